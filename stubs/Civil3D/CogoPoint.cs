// Stand-in for a COGO point in a drawing open in AutoCAD.
using System;

namespace AutoCADStandIn
{
    /// <summary>
    /// A Civil 3D COGO point.
    /// </summary>
    public class CogoPoint
    {
        public String Name { get; set; }
        public String LayerName { get; set; }
        public Vertex Position { get; set; }
        public String RawDescription { get; set; }
    }
}
