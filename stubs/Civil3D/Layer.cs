// Stand-in for a layer in a drawing open in AutoCAD.
using System;

namespace AutoCADStandIn
{
    /// <summary>
    /// A layer.
    /// </summary>
    public class Layer
    {
        public String Name { get; set; }
        public int Color { get; set; }
        public int LineStyle { get; set; }
        public int LineWidth { get; set; }
        public int PointSymbol { get; set; }
        public int AreaFillStyle { get; set; }
        public int AreaTransparency { get; set; }
        public bool IsHidden { get; set; }
    }
}
