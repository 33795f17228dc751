// Stand-in for a 3D face in a drawing open in AutoCAD.
using System;

namespace AutoCADStandIn
{
    /// <summary>
    /// A 3D face and its four corners.
    /// </summary>
    public class Face3D
    {
        public String Name { get; set; }
        public String LayerName { get; set; }
        public int Color { get; set; }
        public Vertex[] Corners { get; } = new Vertex[4];
    }
}
