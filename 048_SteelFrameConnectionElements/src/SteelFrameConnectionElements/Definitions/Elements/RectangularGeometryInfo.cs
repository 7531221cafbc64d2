namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// RectangularGeometryInfo — immutable plate geometry (value-only)
    /// Holds physical dimensions as plain scalars.
    /// </summary>
    public struct RectangularGeometryInfo
    {
        private readonly double mLength;
        private readonly double mWidth;
        private readonly double mThickness;

        /// <summary>
        /// Values are stored as given with no range checks; a default instance has every dimension
        /// at zero.
        /// </summary>
        public RectangularGeometryInfo(double Length, double Width, double Thickness)
        {
            mLength = Length;
            mWidth = Width;
            mThickness = Thickness;
        }

        // ---------- Geometry dims (scalars only) ----------
        public double Length => mLength;
        public double Width => mWidth;
        public double Thickness => mThickness;
    }
}
