namespace General.DesktopControls.Drawing
{
    /// <summary>
    /// Valores para ajustar le dibujo completamente al canvas, respetando la relación de proporciones del dibujo
    /// </summary>
    public struct FitValues
    {
        /// <summary>
        /// Chaining to this() is needed so the auto-property backing fields are assigned before the
        /// setters are used in the struct constructor.
        /// </summary>
        public FitValues(double scale, double xOffset, double yOffset) : this()
        {
            Scale = scale;
            XOffset = xOffset;
            YOffset = yOffset;
        }

        public double Scale { get; private set; }

        public double XOffset { get; private set; }

        public double YOffset { get; private set; }
    }
}
