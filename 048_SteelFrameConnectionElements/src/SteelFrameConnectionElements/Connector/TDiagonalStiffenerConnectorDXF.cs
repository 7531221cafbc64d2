/*
 * Draws a diagonal stiffener connector into a DXF by plugging into the connector template. Only
 * the top and lateral connector views produce geometry, and both hand off to
 * TDiagonalStiffenerConnectorData.DXFDraw; every other draw hook is empty and the view titles are
 * blank. Callers set view positions through AssingWiewLocations and stiffener offsets through
 * AssingStiffenersOffsetData before drawing, and until then those fields are zero. The positions
 * become the per-view eccentricities that the template applies as translations, while the vertical
 * eccentricity is zero.
 */
#region

using MathExtensions;
using SteelFrameConnectionElements.Drawing.Dxf;

#endregion

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    ///     Clase Template de Connector.
    /// </summary>
    public class TDiagonalStiffenerConnectorDXF : TConnectorTemplateDXF
    {
        private readonly IDxf mDxf;

        private readonly TDiagonalStiffenerConnectorData FDiagonalStiffenerConnectorData;

        private double FPositionLeft;

        private double FPositionRight;

        private double FPositionTop;

        private double FPositionBottom;

        /// <summary>
        /// Slope angle in degrees, as required by SinDeg and CosDeg; it is also given to the data
        /// object.
        /// </summary>
        private readonly double FSlopeAngle;

        private double FTransverseSeparation;

        private double FLeverArmDistance;

        private double FLongitudinalOffset;

        /// <summary>
        /// Forwards the base class's current OnDxfVariable, so a value assigned to it before
        /// drawing reaches the data object; the last argument is always zero.
        /// </summary>
        private void DrawDiagonalStiffenerConnector(ViewType View)
        {
            FDiagonalStiffenerConnectorData.DXFDraw(mDxf, View, OnDxfVariable, 0); 
        }

        /// <summary>
        /// The top and lateral views share the left position and differ only in their vertical
        /// position.
        /// </summary>
        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            X = FPositionLeft;
            Y = FPositionTop;
        }

        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            X = FPositionLeft;
            Y = FPositionBottom;
        }

        protected override void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            X = FPositionRight;
            Y = FPositionBottom;
        }

        protected override double GeConnectorVerticalEccentricity()
        {
            return 0;
        }

        protected override string GetFrontConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetLateralConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetTopConnectorTitle()
        {
            return string.Empty;
        }

        protected override void DrawTopCustomView()
        {
        }

        protected override void DrawTopConnectorView()
        {
            mDxf.PushMatrix();

            // Shifts left by half the plate's projection along the slope (length times sine plus
            // thickness times cosine) plus the longitudinal offset, and down by half of plate
            // width plus separation. For example, at 90° with length 200 and thickness 10, the x
            // shift is -(200 + 0) / 2 = -100 before the offset.
            mDxf.Translate((-FDiagonalStiffenerConnectorData.PlateLength * MathEx.SinDeg(FSlopeAngle) - FDiagonalStiffenerConnectorData.PlateThickness * MathEx.CosDeg(FSlopeAngle)) / 2 - FLongitudinalOffset, -(FDiagonalStiffenerConnectorData.PlateWidth + FTransverseSeparation) / 2);

            DrawDiagonalStiffenerConnector(ViewType.Top);

            mDxf.PopMatrix();

            mDxf.PushMatrix();

            // Draws a second copy mirrored about the x axis; because the translation follows the
            // flip, the copy sits on the opposite side, and the two are spaced by plate width plus
            // transverse separation.
            mDxf.FlipVertical();

            mDxf.Translate((-FDiagonalStiffenerConnectorData.PlateLength * MathEx.SinDeg(FSlopeAngle) - FDiagonalStiffenerConnectorData.PlateThickness * MathEx.CosDeg(FSlopeAngle)) / 2 - FLongitudinalOffset, -(FDiagonalStiffenerConnectorData.PlateWidth + FTransverseSeparation) / 2);

            DrawDiagonalStiffenerConnector(ViewType.Top);

            mDxf.PopMatrix();
        }

        protected override void DrawTopDimension()
        {
        }

        protected override void DrawLateralCustomView()
        {
        }

        protected override void DrawLateralConnectorView()
        {
            mDxf.PushMatrix();

            // Places the stiffener half the lever arm distance below the view origin, shifted back
            // by the longitudinal offset.
            mDxf.Translate(-FLongitudinalOffset, -FLeverArmDistance / 2);

            DrawDiagonalStiffenerConnector(ViewType.Lateral);

            mDxf.PopMatrix();
        }

        protected override void DrawLateralDimension()
        {
        }

        protected override void DrawFrontCustomView()
        {
        }

        protected override void DrawFrontConnectorView()
        {
        }

        protected override void DrawFrontDimension()
        {
        }

        protected override void DrawDetailingCustomView()
        {
        }

        protected override void DrawDetailingConnectorView()
        {
        }

        protected override void DrawDetailingDimension()
        {
        }

        public TDiagonalStiffenerConnectorDXF(IDxf Dxf, double Length, double Width, double Thickness,
            double CornerClipLength, double CornerClipWidth, double SlopeAngle) : base(Dxf)
        {
            mDxf = Dxf;

            // Geometry inputs go to the data object, which does the drawing; only the slope angle
            // is also kept here for the top-view offset.
            FDiagonalStiffenerConnectorData = new TDiagonalStiffenerConnectorData(Length, Width, Thickness,
                CornerClipLength, CornerClipWidth, SlopeAngle);

            FSlopeAngle = SlopeAngle;
        }

        /// <summary>
        /// Positions are read at draw time by the eccentricity overrides, so they can be set or
        /// changed at any point before DrawDxf.
        /// </summary>
        public void AssingWiewLocations(double PositionLeft, double PositionRight,
            double PositionTop, double PositionBottom)
        {
            FPositionLeft = PositionLeft;
            FPositionRight = PositionRight;
            FPositionTop = PositionTop;
            FPositionBottom = PositionBottom;
        }

        public void AssingStiffenersOffsetData(double TransverseSeparation, double LeverArmDistance, double LongitudinalOffset )
        {
            FTransverseSeparation = TransverseSeparation;
            FLeverArmDistance = LeverArmDistance;
            FLongitudinalOffset = LongitudinalOffset;
        }

    } //TDiagonalStiffenerConnectorDXF
} //namespace
