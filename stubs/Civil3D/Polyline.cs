// Stand-in for a polyline in a drawing open in AutoCAD.
using System;
using System.Collections.Generic;

namespace AutoCADStandIn
{
    /// <summary>
    /// A 2D or 3D polyline and its vertices.
    /// </summary>
    public class Polyline
    {
        public String Name { get; set; }
        public String LayerName { get; set; }
        public int Color { get; set; }
        public int Style { get; set; }
        public int Width { get; set; }
        public bool Is3d { get; set; }
        public bool IsClosed { get; set; }
        public List<PolylineVertex> Vertices { get; } = new List<PolylineVertex>();
    }
}
