/*
 * Draws a knee stiffener plate as a DXF connector, and only the lateral view produces geometry;
 * the other views, dimensions and titles draw nothing, return empty strings or return zero. The
 * constructor builds one corner-clipped plate from the stiffener geometry and attaches the weld
 * definition, and both lateral placements reuse that plate. DrawLateralConnectorView chooses the
 * placement from the plate alignment. Vertical plates are placed from the geometry's insertion
 * point. Horizontal plates are placed at the given eccentricities and rotated by 90 degrees plus
 * the stiffener angle. Each placement is bracketed by PushAll and PopAll, so its transforms are
 * discarded before any later drawing.
 */
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Plate;
using SteelFrameConnectionElements.Plates;
using ConnectionDesignFramework.Framework;
using MathExtensions;

namespace SteelFrameConnectionElements.Connector
{
    public class TStiffenerKneeDXF : TConnectorTemplateDXF
    {
        private readonly IDxf m_dxf;
        private readonly TRectangularPlateWithCornerClips m_stiffenerPlate;
        /// <summary>
        /// Supplies the per-view offsets returned by the three GetDxfEccentricity overrides.
        /// </summary>
        private RViewPositionsDXF m_viewPositions;
        private RStiffenerGeometry m_stiffenerGeometry;
        /// <summary>
        /// Only Horizontal selects the rotated placement; any other value falls through to the
        /// vertical placement.
        /// </summary>
        private readonly PlateDirection m_plateAlignment;
        /// <summary>
        /// Read only by the horizontal placement; the vertical placement positions the plate from
        /// the insertion point instead.
        /// </summary>
        private readonly double m_horizontalEccentricity, m_verticalEccentricity;

        private void DrawLateralViewForVerticalMomentPlate()
        {
            m_dxf.PushAll();
            m_dxf.Translate(m_stiffenerGeometry.InsertionPoint.x, m_stiffenerGeometry.InsertionPoint.y);
            // The vertical placement applies no rotation, so this half-thickness shift moves
            // straight along y after the move to the insertion point.
            m_dxf.Translate(0, m_stiffenerGeometry.Thickness / 2);
            DrawLateralViewForVerticalMomentPlate_DrawStifeneer();
            m_dxf.PopAll();
        }
        private void DrawLateralViewForHorizontalMomentPlate()
        {
            m_dxf.PushAll();
            // These three translations add up to the eccentricity point minus half the thickness
            // along the stiffener angle: for thickness 20 at angle 30, x is -10 + 1.34 = -8.66
            // (that is, -10·cos 30) and y is -5 (that is, -10·sin 30).
            m_dxf.Translate(-m_stiffenerGeometry.Thickness / 2, 0);
            m_dxf.Translate(m_horizontalEccentricity, m_verticalEccentricity);
            m_dxf.Translate(DrawLateralViewForHorizontalMomentPlate_GetStiffenerSlopeOffsetX(), DrawLateralViewForHorizontalMomentPlate_GetStiffenerSlopeOffsetY());
            // The plate is turned a quarter turn and then by the stiffener angle; at angle 0 both
            // slope offsets are zero and only the half-thickness x shift remains.
            m_dxf.Rotate(90);
            m_dxf.Rotate(m_stiffenerGeometry.Angle);
            DrawLateralViewForHorizontalMomentPlate_DrawStifeneer();
            m_dxf.PopAll();
        }
        private void DrawLateralViewForVerticalMomentPlate_DrawStifeneer()
        {
           var stiffenerDrawer = new TRectangularPlateWithCornerDXFDrawer(m_dxf, m_stiffenerPlate, 0, ViewType.Lateral, 70, OnDxfVariable, 0);
            stiffenerDrawer.Draw();
        }

        /// <summary>
        /// Half the thickness times (1 - cos angle): this is zero at 0 degrees, half the thickness
        /// at 90 and the full thickness at 180.
        /// </summary>
        private double DrawLateralViewForHorizontalMomentPlate_GetStiffenerSlopeOffsetX() {
            return m_stiffenerGeometry.Thickness / 2 - m_stiffenerGeometry.Thickness / 2 * MathEx.CosDeg(m_stiffenerGeometry.Angle);
        }

        /// <summary>
        /// Minus half the thickness times sin angle: this is -t/2 at 90 degrees and zero at 0 and
        /// 180.
        /// </summary>
        private double DrawLateralViewForHorizontalMomentPlate_GetStiffenerSlopeOffsetY() {
            return -m_stiffenerGeometry.Thickness / 2 * MathEx.SinDeg(m_stiffenerGeometry.Angle);
        }

        private void DrawLateralViewForHorizontalMomentPlate_DrawStifeneer() {
            var stiffenerDrawer = new TRectangularPlateWithCornerDXFDrawer(m_dxf, m_stiffenerPlate, 0, ViewType.Lateral, 70, OnDxfVariable, 0);
            stiffenerDrawer.Draw();
        }

        protected override void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            X = m_viewPositions.FrontViewX;
            Y = m_viewPositions.FrontViewY;
        }

        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            X = m_viewPositions.LateralViewX;
            Y = m_viewPositions.LateralViewY;
        }

        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            X = m_viewPositions.TopViewX;
            Y = m_viewPositions.TopViewY;
        }

        /// <summary>
        /// No extra vertical offset is applied to this connector.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0;
        }

        protected override string GetBottomConnectorTitle()
        {
            return string.Empty;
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

        protected override void DrawDetailingConnectorView()
        {

        }

        protected override void DrawDetailingCustomView()
        {

        }

        protected override void DrawDetailingDimension()
        {

        }

        protected override void DrawFrontConnectorView()
        {

        }

        protected override void DrawFrontCustomView()
        {

        }

        protected override void DrawFrontDimension()
        {

        }

        protected override void DrawLateralConnectorView()
        {
            if (m_plateAlignment == PlateDirection.Horizontal)
            {
                DrawLateralViewForHorizontalMomentPlate();
                return;
            }
            DrawLateralViewForVerticalMomentPlate();
        }

        protected override void DrawLateralCustomView()
        {

        }

        protected override void DrawLateralDimension()
        {

        }

        protected override void DrawTopConnectorView()
        {

        }

        protected override void DrawTopCustomView()
        {

        }

        protected override void DrawTopDimension()
        {

        }

        public TStiffenerKneeDXF(IDxf Dxf, RStiffenerGeometry StiffenerGeometry, RWeldInfo WeldDefinition, PlateDirection PlateAlignment, double HorizontalEccentricity, double VerticalEccentricity, RViewPositionsDXF viewPositions) : base(Dxf)
        {
            m_dxf = Dxf;
            m_stiffenerGeometry = StiffenerGeometry;
            m_viewPositions = viewPositions;
            m_plateAlignment = PlateAlignment;
            m_horizontalEccentricity = HorizontalEccentricity;
            m_verticalEccentricity = VerticalEccentricity;
            // The plate is built once here from the unprojected length, so both lateral placements
            // draw the same full-size plate.
            m_stiffenerPlate = new TRectangularPlateWithCornerClips(StiffenerGeometry.Length, StiffenerGeometry.Width, StiffenerGeometry.Thickness, StiffenerGeometry.CornerClipLength, StiffenerGeometry.CornerClipWidth, StiffenerGeometry.ClipType);
            // Weld data is attached here, so it is already on the plate when either lateral
            // placement hands the plate to the drawer.
            m_stiffenerPlate.AssignWeldInformation(WeldDefinition);
        }
    }
}
