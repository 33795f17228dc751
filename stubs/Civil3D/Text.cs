// Stand-in for a text in a drawing open in AutoCAD.
using System;

namespace AutoCADStandIn
{
    /// <summary>
    /// A single-line text.
    /// </summary>
    public class Text
    {
        public String Contents { get; set; }
        public String LayerName { get; set; }
        public Vertex Position { get; set; }
        public double TextHeight { get; set; }
        public double RotationAngle { get; set; }
        public int InsertionStyle { get; set; }
        public int Color { get; set; }
    }
}
