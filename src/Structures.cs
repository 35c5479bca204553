namespace WindowsFormsApplication1
{
    /// <summary>
    /// Centre of one core of a hexagonal lattice. A value type, so array elements are written in
    /// place.
    /// </summary>
    public struct Hex_Coordinate
    {
        public double Xc;
        public double Yc;
    }

    /// <summary>
    /// One LP mode: its propagation constant and its azimuthal order L.
    /// </summary>
    public struct Mode
    {
        public double Beta;
        public int L;
    }
}
