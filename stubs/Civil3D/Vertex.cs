// Stand-in for a position in a drawing open in AutoCAD.

namespace AutoCADStandIn
{
    /// <summary>
    /// A position: north, east and height.
    /// </summary>
    public class Vertex
    {
        public double North { get; set; }
        public double East { get; set; }
        public double Height { get; set; }
    }
}
