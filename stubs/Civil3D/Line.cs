// Stand-in for a line in a drawing open in AutoCAD.
using System;

namespace AutoCADStandIn
{
    /// <summary>
    /// A line.
    /// </summary>
    public class Line
    {
        public String Name { get; set; }
        public String LayerName { get; set; }
        public Vertex Start { get; set; }
        public Vertex End { get; set; }
        public int Color { get; set; }
        public int Style { get; set; }
        public int Width { get; set; }
    }
}
