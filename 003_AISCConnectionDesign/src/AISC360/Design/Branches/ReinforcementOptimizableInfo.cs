namespace AISCConnectionDesign.AISC360.Design.Branches
{
    /// <summary>
    /// Structure with all the optimizable parameters of a branch reinforcement in the AISC360
    /// </summary>
    public struct ReinforcementOptimizableInfo
    {
        /// <summary>
        /// No range check is done, so zero values are stored as given.
        /// </summary>
        public ReinforcementOptimizableInfo(double thickness, double width, double weldLength)
        {
            Thickness = thickness;
            Width = width;
            WeldLength = weldLength;
        }

        public double Thickness { get; private set; }

        public double Width { get; private set; }

        public double WeldLength { get; private set; }
    }
}
