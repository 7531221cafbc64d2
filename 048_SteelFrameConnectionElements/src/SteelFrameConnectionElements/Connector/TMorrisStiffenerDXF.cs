/*
 * Draws a stiffener pair into a DXF in two views, with all geometry taken from
 * RMorrisStiffenerDrawingInfo plus the separation, flange thickness and vertical offset given to
 * the constructor. The lateral view is one six-point outline with a sloped leg. The top view draws
 * two corner-clipped plates mirrored about the x axis. The top dimension adds fillet weld leaders
 * at three computed points. Front and detailing hooks draw nothing, and each view's placement
 * comes from the supplied view positions.
 */
using System;
using MathExtensions.XYZ;
using MathExtensions;
using General.Core.Drawing;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Plate;
using SteelFrameConnectionElements.Drawing.WeldedPlate;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Definitions.Graphics;
using ConnectionDesignFramework.Framework;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// It draws a plate with a rectuangular plates welded to it
    /// simulating a zed transversal section with a midle flange with multiple holes.
    /// </summary>
    public class TMorrisStiffenerDXF : TConnectorTemplateDXF
    {
        private readonly IDxf m_dxf;
        private RViewPositionsDXF m_viewPositions;

        private RMorrisStiffenerDrawingInfo m_drawingInfo;
        private readonly double m_separation;
        private readonly double m_flangeThickness;
        private readonly double m_verticalOffset;
        private readonly TOnDxfVariable m_onDXFVariable;

        protected override void DrawDetailingConnectorView() { }

        protected override void DrawDetailingCustomView() { }

        protected override void DrawDetailingDimension() { }

        protected override void DrawFrontConnectorView() { }

        protected override void DrawFrontCustomView() { }

        protected override void DrawFrontDimension() { }

        /// <summary>
        /// The outline runs left along the horizontal part, down the sloped leg to (-TotalDepth,
        /// -VerticalDim), and back along the inner edge offset by Thickness. The cos(90 - slope)
        /// and sin(90 - slope) terms spread that offset across the leg. At slope 90 they are 1 and
        /// 0, so the inner edge sits exactly Thickness to the right of a vertical leg. The shape is
        /// then moved left by the flange thickness and vertically by the offset.
        /// </summary>
        protected override void DrawLateralConnectorView()
        {
            xyz[] plijon = new xyz[6];
            plijon[0] = new xyz(0, 0);
            plijon[1] = new xyz(-m_drawingInfo.HorizontalLength, 0);
            plijon[2] = new xyz(-m_drawingInfo.TotalDepth, -m_drawingInfo.VerticalDim);
            plijon[3] = new xyz(-m_drawingInfo.TotalDepth + m_drawingInfo.Thickness * Math.Cos(MathEx.DegToRad(90 - m_drawingInfo.SlopeAngle)),-m_drawingInfo.VerticalDim - m_drawingInfo.Thickness * Math.Sin(MathEx.DegToRad(90 - m_drawingInfo.SlopeAngle)));
            plijon[4] = new xyz(-m_drawingInfo.HorizontalLength + m_drawingInfo.Thickness * Math.Cos(MathEx.DegToRad(90 - m_drawingInfo.SlopeAngle)), -m_drawingInfo.Thickness);
            plijon[5] = new xyz(0, -m_drawingInfo.Thickness);
           
            m_dxf.PushMatrix();
            m_dxf.Translate(-m_flangeThickness, m_verticalOffset);
            m_dxf.cdxfPlate(plijon);
            m_dxf.PopMatrix();
        }

        protected override void DrawLateralCustomView() { }

        protected override void DrawLateralDimension() { }

        /// <summary>
        /// Moves down half the separation, then to the plate centre, and draws the clipped plate.
        /// Half the width back up, it adds a line whose x position is TotalDepth / 2 -
        /// HorizontalLength.
        /// </summary>
        protected void DrawTopConnectorView_DrawStiffener()
        {
            TRectangularPlateWithCornerClipsDXF StiffenerDrawDxf = new TRectangularPlateWithCornerClipsDXF( m_dxf,
                m_drawingInfo.Thickness,
                m_drawingInfo.Width,
                m_drawingInfo.TotalDepth,
                m_drawingInfo.CornerClip,
                m_drawingInfo.CornerClip, CornerClip.Both);
            m_dxf.PushMatrix();
            m_dxf.Translate(0, -m_separation / 2);
            m_dxf.Translate(-m_drawingInfo.TotalDepth / 2, -m_drawingInfo.Width / 2);

            StiffenerDrawDxf.Draw(ViewType.Top);
            m_dxf.Translate(0, m_drawingInfo.Width / 2);
            m_dxf.cdxfVerticalLine(-m_drawingInfo.Width, m_drawingInfo.TotalDepth / 2 - m_drawingInfo.HorizontalLength, 0, false);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// The second stiffener is the first one mirrored by the vertical flip, so the pair sits
        /// symmetrically about y = 0, one separation apart.
        /// </summary>
        protected override void DrawTopConnectorView()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(-m_flangeThickness, 0);
            DrawTopConnectorView_DrawStiffener();
            m_dxf.FlipVertical();
            DrawTopConnectorView_DrawStiffener();
            m_dxf.PopMatrix();
        }

        protected override void DrawTopCustomView() { }

        /// <summary>
        /// Returns the three points where the weld leaders start. With flange 20, horizontal length
        /// 100, separation 50, width 80 and total depth 150 they are (-70, 25), (-120, 185) and
        /// (-150, 185); the third point does not include the flange thickness.
        /// </summary>
        protected xyz[] DrawTopDimension_GetArrowsOrigin()
        {
            xyz[] ArrowsOrigin = new xyz[3];
            ArrowsOrigin[0] = new xyz(-m_flangeThickness - m_drawingInfo.HorizontalLength / 2, m_separation / 2);
            ArrowsOrigin[1] = new xyz(-m_flangeThickness - m_drawingInfo.HorizontalLength, m_separation / 2 + 2 * m_drawingInfo.Width);
            ArrowsOrigin[2] = new xyz(-m_drawingInfo.TotalDepth, m_separation / 2 + 2 * m_drawingInfo.Width);
            return ArrowsOrigin;
        }

        /// <summary>
        /// Layer and colour are set between PushAttrib and PopAttrib, so the weld styling does not
        /// carry over to later drawing.
        /// </summary>
        protected override void DrawTopDimension()
        {
            TDxfWelded weldedDrawDXF = new TDxfWelded(m_dxf, 3, m_onDXFVariable);
            m_dxf.PushAttrib();
            m_dxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
            m_dxf.Layer(LanguageDXF.DxfLayerWelds);
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_WELD_DIMS);
            weldedDrawDXF.dxfWeldFilletWithLeader(DrawTopDimension_GetArrowsOrigin(), 0, 73);
            m_dxf.PopAttrib();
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
        /// Adds no vertical eccentricity; placement comes only from m_viewPositions.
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

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="Dxf"></param>
        /// <param name="DrawingInfo"></param>
        /// <param name="Separation">Separation between the two zeds.</param>
        /// <param name="FlangeThickness">Terminal beam flange thickness.</param>
        /// <param name="VerticalOffset">Vertical position for the top view. The reference line is the column flange center.</param>
        /// <param name="viewPositions"></param>
        /// <param name="OnDXFVariable"></param>
        public TMorrisStiffenerDXF(IDxf Dxf, RMorrisStiffenerDrawingInfo DrawingInfo, double Separation, double FlangeThickness, double VerticalOffset, RViewPositionsDXF viewPositions, TOnDxfVariable OnDXFVariable)
            : base(Dxf)
        {
            // Only stores its inputs; nothing is drawn until the base class calls the view
            // methods.
            m_dxf = Dxf;

            m_viewPositions = viewPositions;
            m_drawingInfo = DrawingInfo;
            m_separation = Separation;
            m_flangeThickness = FlangeThickness;
            m_verticalOffset = VerticalOffset;
            m_onDXFVariable = OnDXFVariable;
        }
    }
}
