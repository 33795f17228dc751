namespace SelvatroToCivil3DPlugin
{
    /// <summary>
    /// One vertex of a TIN surface as Surface_GetVertices hands them back: the north, east and
    /// height that Surface_GetVertex returns for that vertex.
    /// </summary>
    public class TinSurfaceVertex
    {
        public double North { get; set; }
        public double East { get; set; }
        public double Height { get; set; }
    }
}
