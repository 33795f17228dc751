// Stand-in for an arc in a drawing open in AutoCAD.
using System;

namespace AutoCADStandIn
{
    /// <summary>
    /// An arc.
    /// </summary>
    public class Arc
    {
        public String Name { get; set; }
        public String LayerName { get; set; }
        public Vertex Center { get; set; }
        public double StartAngle { get; set; }
        public double EndAngle { get; set; }
        public double Radius { get; set; }
        public int Color { get; set; }
        public int Style { get; set; }
        public int Width { get; set; }
    }
}
