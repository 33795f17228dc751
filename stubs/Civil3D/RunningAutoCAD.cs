// Stand-in for the running AutoCAD: the drawings open in it, and the loading of plugins by ProgID.
using System;
using System.Collections.Generic;
using System.Linq;

namespace AutoCADStandIn
{
    /// <summary>
    /// The running AutoCAD with the drawings open in it, by document name.
    /// </summary>
    public class RunningAutoCAD : Autodesk.AutoCAD.Interop.AcadApplication
    {
        public Dictionary<String, Drawing> Documents { get; } = new Dictionary<String, Drawing>();

        #region public methods
        /// <summary>
        /// Creates the class whose full name is the ProgID among the loaded assemblies, ignoring
        /// case as COM's registry does; an unknown ProgID throws.
        /// </summary>
        public object GetInterfaceObject(string ProgID)
        {
            Type type = AppDomain.CurrentDomain.GetAssemblies()
                .Select(assembly => assembly.GetType(ProgID, false, true))
                .FirstOrDefault(found => found != null);
            if (type == null)
                throw new ArgumentException(String.Format("No class is registered as {0}", ProgID));

            return Activator.CreateInstance(type);
        }
        #endregion
    }
}
