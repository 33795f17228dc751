// Stand-in for a drawing open in AutoCAD with Civil 3D: its settings, layers and entities.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace AutoCADStandIn
{
    /// <summary>
    /// A drawing: its units and text size, and its layers and entities under their handles.
    /// </summary>
    public class Drawing
    {
        public int DistanceUnits { get; set; }
        public int AngleUnits { get; set; }
        public double TextSize { get; set; }
        public Dictionary<long, object> Objects { get; } = new Dictionary<long, object>();

        #region public methods
        /// <summary>
        /// An enumerator over the handles (boxed long) of the objects of kind T.
        /// </summary>
        public IEnumerator Handles<T>()
        {
            return Objects.Where(item => item.Value is T).Select(item => (object)item.Key).ToList().GetEnumerator();
        }

        /// <summary>
        /// The object of kind T under the handle; an unknown handle throws.
        /// </summary>
        public T Get<T>(long handle)
        {
            return (T)Objects[handle];
        }
        #endregion
    }
}
