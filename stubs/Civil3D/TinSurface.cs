// Stand-in for a TIN surface in a drawing open in AutoCAD.
using System;
using System.Collections.Generic;
using SelvatroToCivil3DPlugin;

namespace AutoCADStandIn
{
    /// <summary>
    /// A Civil 3D TIN surface and its vertices.
    /// </summary>
    public class TinSurface
    {
        public String Name { get; set; }
        public String LayerName { get; set; }
        public List<TinSurfaceVertex> Vertices { get; } = new List<TinSurfaceVertex>();
    }
}
