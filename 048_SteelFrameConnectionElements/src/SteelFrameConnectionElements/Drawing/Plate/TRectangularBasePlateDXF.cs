namespace SteelFrameConnectionElements.Drawing.Plate
{
    using SteelFrameConnectionElements.Drawing.Dxf;
    using General.Core.Drawing;

    /// <summary>
    /// Draws a rectangular base plate
    /// </summary>
    public class TRectangularBasePlateDXF
    {
        /// <summary>
        /// Rectangle dimensions per view: top Width×Length, lateral Width×Thickness, front
        /// Length×Thickness.
        /// </summary>
        private readonly IDxf mDxf;
        private readonly double FThickness;
        private readonly double FWidth;
        private readonly double FLength;

        private TDxfRectangle CreateDrawer(ViewType View)
        {
            switch (View)
            {
                case ViewType.Top: return new TDxfRectangle(mDxf, FWidth, FLength, true);
                case ViewType.Lateral: return new TDxfRectangle(mDxf, FWidth, FThickness, true);
                case ViewType.Front: return new TDxfRectangle(mDxf, FLength, FThickness, true);
                // An unknown view yields null and Draw then throws.
                default: return null;
            }
        }

        public TRectangularBasePlateDXF(IDxf Dxf,double Thickness, double Width, double Length)
        {
            this.mDxf = Dxf;
            this.FThickness = Thickness;
            this.FWidth = Width;
            this.FLength = Length;
        }

        /// <summary>
        /// Drawn the rectangular base plate according with 
        /// the specified view
        /// </summary>
        /// <param name="View">
        /// Top, Lateral or Front view
        /// </param>
        public void Draw(ViewType View)
        {
            // Set DXF-attributes
            mDxf.PushAttrib();
            // Color and line width are set inside PushAttrib so they do not leak to later drawing.
            mDxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTIONS);
            mDxf.LineWidth(LineWidth.Normal);

            TDxfRectangle DxfRct = CreateDrawer(View);
            DxfRct.Draw();

            // Restore DXF-attributes
            mDxf.PopAttrib();
        }

        /// <summary>
        /// Drawn the rectangular base plate according with 
        /// the specified view
        /// </summary>
        /// <param name="View">
        /// Top, Lateral or Front view
        /// </param>
        public void DrawDashed(ViewType View)
        {
            // Set DXF-attributes
            mDxf.PushAttrib();
            // The dashed style is pushed before Draw, whose own push/pop keeps it, then is removed
            // here.
            mDxf.LineStyle(LineStyles.Dashed);
            Draw(View);
            mDxf.PopAttrib();
        }
    }
}
