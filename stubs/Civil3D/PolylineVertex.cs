// Stand-in for a polyline vertex in a drawing open in AutoCAD.

namespace AutoCADStandIn
{
    /// <summary>
    /// A polyline vertex: its position and the bulge of the segment that starts there.
    /// </summary>
    public class PolylineVertex : Vertex
    {
        public double Bulge { get; set; }
    }
}
