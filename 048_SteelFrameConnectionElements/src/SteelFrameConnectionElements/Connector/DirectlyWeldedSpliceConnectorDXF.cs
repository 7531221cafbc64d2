/*
 * Produces the DXF drawing for a directly welded splice, where the only item drawn is a
 * full-penetration weld callout in the lateral view. The base template calls these overrides. The
 * eccentricity methods place each view from the shared view positions, and every other view, title
 * and dimension hook is left empty. The member depth and the column-or-beam flag decide where on
 * the member the weld leader starts.
 */
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using MathExtensions.XYZ;
using Bentley.Structural.Units;
using General.Core.Drawing;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Drawing template for a splice with no plates or bolts, so nearly all of its output comes
    /// from DrawLateralDimension.
    /// </summary>
    class DirectlyWeldedSpliceConnectorDXF : TConnectorTemplateDXF
    {
        #region VARIABLES

        private readonly IDxf m_dxf;
        private readonly RViewPositionsDXF m_viewPositions;

        /// <summary>
        /// Stored from the constructor but not read by any drawing method here.
        /// </summary>
        private readonly int m_location;
        /// <summary>
        /// Depth of the spliced member, used to place the weld leader and to size it.
        /// </summary>
        private readonly double m_memberSectionDepth;
        private readonly bool m_isColumnSplice;
        #endregion

        #region DXF

        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            X = m_viewPositions.TopViewX;
            Y = m_viewPositions.TopViewY;
        }

        protected override void GetDxfEccentricityBottomView(out double X, out double Y)
        {
            X = m_viewPositions.FrontViewX;
            Y = m_viewPositions.TopViewY;
        }

        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            X = m_viewPositions.LateralViewX;
            Y = m_viewPositions.LateralViewY;
        }

        protected override void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            X = m_viewPositions.FrontViewX;
            Y = m_viewPositions.FrontViewY;
        }

        protected override void GetDxfEccentricityDetailingView(out double X, out double Y)
        {
            // The detailing view is moved 35 inches to the left of its stored position, in the
            // global length unit.
            X = m_viewPositions.DetailingTopViewX - 35 * GlobalUnitSystem.Length.In;
            Y = m_viewPositions.DetailingTopViewY;
        } // GetDxfEccentricityDetailingView

        protected override string GetTopConnectorTitle() { return string.Empty; }
        protected override string GetLateralConnectorTitle() { return string.Empty; }
        protected override string GetFrontConnectorTitle() { return string.Empty; }
        protected override string GetBottomConnectorTitle() { return string.Empty; }
        #endregion

        #region GENERAL DRAWINGS

        /// <summary>
        /// Returns zero, so no vertical offset is applied to this connector.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity() { return 0; }

        #endregion

        #region DRAW TOP VIEW

        protected override void DrawTopConnectorView() { }

        protected override void DrawTopCustomView() { }

        protected override void DrawTopDimension() { }

        #endregion

        #region DRAW LATERAL VIEW

        protected override void DrawLateralConnectorView() { }

        protected override void DrawLateralCustomView() { }

        /// <summary>
        /// Draws one leader from the member's outer face to a full-penetration weld symbol, on the
        /// weld layer with the weld-dimension colour.
        /// </summary>
        protected override void DrawLateralDimension()
        {
            // PushAll is matched by PopAll in the finally block, so the layer, colour and
            // translation set below are undone even if a drawing call throws.
            m_dxf.PushAll();
            try
            {
                m_dxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
                m_dxf.Layer(LanguageDXF.DxfLayerWelds);
                m_dxf.Color(dxfConnectionConstants.DXF_COLOR_WELD_DIMS);
                
                // A column splice moves half the depth along x and a beam splice moves it along y,
                // so the leader starts at the member face in either orientation.
                if (m_isColumnSplice)
                    m_dxf.Translate(m_memberSectionDepth / 2, 0);
                else
                    m_dxf.Translate(0, m_memberSectionDepth / 2);

                // The leader runs diagonally by a quarter of the depth on each axis. For a 20 in
                // member the start moves 10 in and the leader ends at (5, 5) from there.
                xyz[] leaderPoints = { xyz.ZERO,
                                       new xyz(m_memberSectionDepth / 4, m_memberSectionDepth / 4) };

                m_dxf.cdxfLeader(leaderPoints);                
                // The weld symbol is anchored at the leader's far end, not at the member face.
                m_dxf.dxfWeldFullPenetration(leaderPoints[1], true);
            }
            finally
            { m_dxf.PopAll(); }
        }
        #endregion

        #region DRAW FRONT VIEW
        protected override void DrawFrontConnectorView() { }
        protected override void DrawFrontCustomView() { }
        protected override void DrawFrontDimension() { }
        #endregion
        #region DRAW DETAILING VIEW
        protected override void DrawDetailingConnectorView()
        {            
        }      

        protected override void DrawDetailingCustomView() { }

        protected override void DrawDetailingDimension() { }

        #endregion

        #region INSTANCE

        /// <summary>
        /// Keeps the drawing target and view positions for the eccentricity methods, plus the
        /// member depth and orientation flag for the weld leader.
        /// </summary>
        public DirectlyWeldedSpliceConnectorDXF(IDxf dxf, RViewPositionsDXF viewPosition,
                                                  int location, double memberDepth, bool isColumnSplice) : base(dxf)
        {
            m_dxf = dxf;
            m_viewPositions = viewPosition;

            m_location = location;
            m_memberSectionDepth = memberDepth;
            m_isColumnSplice = isColumnSplice;
        } // DirectlyWeldedSpliceConnectorDXF

        #endregion
    }
}
