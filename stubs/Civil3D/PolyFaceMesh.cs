// Stand-in for a polyface mesh in a drawing open in AutoCAD.
using System;
using System.Collections.Generic;

namespace AutoCADStandIn
{
    /// <summary>
    /// A polyface mesh: its vertices, and its faces as four 0-based vertex indexes each, -1 where a face has no such vertex.
    /// </summary>
    public class PolyFaceMesh
    {
        public String Name { get; set; }
        public String LayerName { get; set; }
        public int Color { get; set; }
        public List<Vertex> Vertices { get; } = new List<Vertex>();
        public List<Int16[]> Faces { get; } = new List<Int16[]>();
    }
}
