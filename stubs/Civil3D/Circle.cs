// Stand-in for a circle in a drawing open in AutoCAD.
using System;

namespace AutoCADStandIn
{
    /// <summary>
    /// A circle.
    /// </summary>
    public class Circle
    {
        public String Name { get; set; }
        public String LayerName { get; set; }
        public Vertex Center { get; set; }
        public double Radius { get; set; }
        public int Color { get; set; }
        public int Style { get; set; }
        public int Width { get; set; }
    }
}
