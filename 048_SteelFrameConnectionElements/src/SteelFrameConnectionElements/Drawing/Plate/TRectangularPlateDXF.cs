namespace SteelFrameConnectionElements.Drawing.Plate
{
    using SteelFrameConnectionElements.Drawing.Dxf;
    using General.Core.Drawing;

    /// <summary>
    /// Contains methods that draws a plate rectangular object
    /// </summary>
    public class TRectangularPlateDXF
    {
        /// <summary>
        /// Rectangle per view: top -Thickness×Width, lateral -Thickness×Length, front Width×Length;
        /// a negative thickness draws it on the other side of the origin.
        /// </summary>
        private readonly IDxf mDxf;
        private readonly double FThickness;
        private readonly double FWidth;
        private readonly double FLength;
        private bool FDrawFromCorner;

        private TDxfRectangle CreateDrawer(ViewType View)
        {
            switch (View)
            {
                // Z X
                case ViewType.Top: return new TDxfRectangle(mDxf, -FThickness, FWidth, FDrawFromCorner);
                // Y X
                case ViewType.Lateral: return new TDxfRectangle(mDxf, -FThickness, FLength, FDrawFromCorner);
                // Y Z
                case ViewType.Front: return new TDxfRectangle(mDxf, FWidth, FLength, FDrawFromCorner);
                // An unknown view yields null and Draw throws.
                default: return null;
            }
        }
        public TRectangularPlateDXF(IDxf Dxf, double Thickness, double Width, double Length)
        {
            this.mDxf = Dxf;
            this.FThickness = Thickness;
            this.FWidth = Width;
            this.FLength = Length;
            // Drawn from the corner by default; when false, TDxfRectangle receives false for that
            // flag.
            this.FDrawFromCorner = true;
        }

        /// <summary>
        /// Drawn the rectangular plate according with 
        /// the specified view
        /// </summary>
        /// <param name="View">
        /// Top, Lateral or Front view
        /// </param>
        public void Draw(ViewType View)
        {
            TDxfRectangle DxfRct = CreateDrawer(View);
            DxfRct.Draw();    
        }

        /// <summary>
        /// Drawn the rectangular plate according with 
        /// the specified view
        /// </summary>
        /// <param name="View">
        /// Top, Lateral or Front view
        /// </param>
        public void DrawDashed(ViewType View)
        {
            mDxf.PushAttrib();
            // The dashed style lives between PushAttrib and PopAttrib, so it only affects this
            // plate.
            mDxf.LineStyle(LineStyles.Dashed);
            Draw(View);
            mDxf.PopAttrib();
        }



        public bool DrawFromCorner
        {
            get { return FDrawFromCorner; }
            set { FDrawFromCorner = value; }
        }
    }
}
