// Stand-in for a point in a drawing open in AutoCAD.
using System;

namespace AutoCADStandIn
{
    /// <summary>
    /// A point entity.
    /// </summary>
    public class Point
    {
        public String Name { get; set; }
        public String LayerName { get; set; }
        public Vertex Position { get; set; }
        public int Color { get; set; }
    }
}
