/*
 * Draws a rectangular plate with clipped corners in the top or lateral view by calling the
 * clipped-plate routines of IDxf, always between PushAttrib and PopAttrib. The top view passes
 * length, width and both clip sizes together with the clip location converted through
 * Utilities.ToCornerClipType. The lateral view chooses one of two routines by clip location. The
 * front view and any other view draw nothing.
 */
namespace SteelFrameConnectionElements.Drawing.Plate
{
    using SteelFrameConnectionElements.Drawing.Dxf;
    using General.Core.Drawing;

    public class TRectangularPlateWithCornerClipsDXF
    {
        private readonly IDxf mDxf;
        private readonly double FThickness;
        private readonly double FWidth;
        private readonly double FLength;
        private readonly double FCornerClipLength;
        private readonly double FCornerClipWidth;
        private readonly CornerClip FCornerClipLocation;

        private void DrawPlateLateralView()
        {
            // For Both, length 10 and clip length 2 pass -2 and -8 as the two clip arguments; Left
            // and Right call the corner routine with the clip length positive or negated. Any
            // other location draws nothing here.
            switch (FCornerClipLocation)
            {
                case CornerClip.Both:
                    mDxf.cdxfGeneralPlate(FLength, FThickness, -FCornerClipLength, FCornerClipLength - FLength, false, true);
                    break;
                case CornerClip.Left:
                    mDxf.cdxfGeneralPlateFromCorner(FLength, FThickness, FCornerClipLength, false);
                    break;
                case CornerClip.Right:
                    mDxf.cdxfGeneralPlateFromCorner(FLength, FThickness, -FCornerClipLength, false);
                    break;
            }
        }

        public TRectangularPlateWithCornerClipsDXF(IDxf Dxf, double Thickness, 
            double Width, double Length, double CornerClipLength, double CornerClipWidth, CornerClip CornerClipLocation)
        {
            this.mDxf = Dxf;
            this.FThickness = Thickness;
            this.FWidth = Width;
            this.FLength = Length;
            this.FCornerClipLength = CornerClipLength;
            this.FCornerClipWidth = CornerClipWidth;
            this.FCornerClipLocation = CornerClipLocation;
        }

        /// <summary>
        /// Drawn the rectangular plate according with 
        /// the specified view
        /// </summary>
        /// <param name="View">
        /// Top or Lateral view
        /// </param>
        public void Draw(ViewType View)
        {
            mDxf.PushAttrib();
            switch (View)
            {
                case ViewType.Top: mDxf.cdxfGeneralPlateWithCornerTop(FLength, FWidth, FCornerClipLength, FCornerClipWidth, Utilities.ToCornerClipType(FCornerClipLocation)); break;
                case ViewType.Lateral: DrawPlateLateralView(); break;
            }
            mDxf.PopAttrib();
        }

        public void DrawDashed(int View)
        {
           
        }
    }
}
