/*
 * Draws filler plates for a flange-plate splice into DXF top, lateral and front views through the
 * TConnectorTemplateDXF hooks, using the stiffener colour. Only the lateral view gets dimensions,
 * and the detailing views stay empty. The top FillersDrawingInfo supplies a symmetric pair of
 * outer fillers. The bottom one supplies left and right inner fillers, which are drawn only when
 * considerInnerPlate is true. Each drawing method applies its colour and translations between
 * PushAll and PopAll, with the pop in a finally block. The gap separates the top fillers, above
 * the axis, from the bottom fillers below it.
 */
using MathExtensions.XYZ;
using Bentley.Structural.Units;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    internal class FlangePlateFillersDXF : TConnectorTemplateDXF
    {
        readonly IDxf             m_dxf;
        readonly RViewPositionsDXF m_viewPositions;
        /// <summary>
        /// Added to base command IDs and passed as the location of each DXF variable.
        /// </summary>
        readonly int               m_location;

        /// <summary>
        /// Space between the top and bottom fillers in elevation. Each set is moved half of this
        /// value away from the axis.
        /// </summary>
        readonly double m_gap;
        readonly FillersDrawingInfo m_topInfo;
        readonly FillersDrawingInfo m_bottomInfo;
        readonly bool   m_considerInnerPlate;
        readonly double m_innerPlateWidth;

        /// <summary>
        /// Shifts a base command ID by the location, so 412 at location 1000 becomes 1412.
        /// </summary>
        private int GetCompleteCommandID(int id)
        {
            return id + m_location;
        }
        #region Loads the template virtual functions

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
            // The detailing view origin sits 35 inches left of the stored position, with the
            // inches converted through the global unit system.
            X = m_viewPositions.DetailingTopViewX - 35 * GlobalUnitSystem.Length.In;
            Y = m_viewPositions.DetailingTopViewY;
        }

        protected override string GetTopConnectorTitle()
        {
            return string.Empty;
        }
        protected override string GetLateralConnectorTitle()
        {
            return string.Empty;
        }
        protected override string GetFrontConnectorTitle()
        {
            return string.Empty;
        }
        protected override string GetBottomConnectorTitle()
        {
            return string.Empty;
        }

        protected override double GeConnectorVerticalEccentricity()
        {
            return 0.0;
        }

        // Top view
        protected override void DrawTopConnectorView()
        {
            m_dxf.PushAll();
            try
            {
                m_dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
                // Only outer fillers appear in the top view; with none, the method draws nothing
                // but still restores state.
                if (m_topInfo.HasOuterFillers)
                {
                    // The outer fillers are symmetric. Thickness 0.5 and offset 3 put the first
                    // centre at -3.25; the second translate of 3.5 puts the next at 3.25, leaving
                    // inner faces at plus and minus 3.
                    m_dxf.Translate(-m_topInfo.OuterThickness / 2 - m_topInfo.OuterOffset, 0);
                    m_dxf.cdxfGeneralPlate(m_topInfo.OuterThickness, m_topInfo.Width);
                    m_dxf.Translate(m_topInfo.OuterThickness + 2 * m_topInfo.OuterOffset, 0);
                    m_dxf.cdxfGeneralPlate(m_topInfo.OuterThickness, m_topInfo.Width);
                }
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        protected override void DrawTopCustomView()
        {
            // dummy
        }

        protected override void DrawTopDimension()
        {
            // dummy
        }

        /// <summary>
        /// Inner fillers sit below the axis. Each is centred half its length plus half the gap
        /// down, so its upper end is gap/2 below the axis.
        /// </summary>
        private void DrawLateralInnerFillers()
        {
            if (m_bottomInfo.HasLeftInnerFillers)
            {
                m_dxf.PushAll();
                try
                {
                    m_dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
                    // The left filler's face toward positive x lies at LeftInnerOffset. The right
                    // filler below uses the same rule with the offset negated, so its face lies at
                    // -RightInnerOffset.
                    m_dxf.Translate(m_bottomInfo.LeftInnerOffset - m_bottomInfo.LeftInnerThickness / 2,
                                    -m_bottomInfo.Length / 2 - m_gap / 2);
                    m_dxf.cdxfGeneralPlate(m_bottomInfo.LeftInnerThickness, m_bottomInfo.Length);
                }
                finally
                {
                    m_dxf.PopAll();
                }
            }
            if (m_bottomInfo.HasRightInnerFillers)
            {
                m_dxf.PushAll();
                try
                {
                    m_dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
                    m_dxf.Translate(-m_bottomInfo.RightInnerOffset + m_bottomInfo.RightInnerThickness / 2,
                                    -m_bottomInfo.Length / 2 - m_gap / 2);
                    m_dxf.cdxfGeneralPlate(m_bottomInfo.RightInnerThickness, m_bottomInfo.Length);
                }
                finally
                {
                    m_dxf.PopAll();
                }
            }
        }

        /// <summary>
        /// Draws plate-description leaders for both outer fillers, anchored at height Length with x
        /// mirrored across the axis. Both descriptions use the same length, width and thickness, so
        /// their texts match.
        /// </summary>
        private void DrawLateralViewTopOuterFillersDimension()
        {
            string description = PlateTools.BuildPlateDescription(m_topInfo.Length, m_topInfo.Width, m_topInfo.OuterThickness);
            m_dxf.cdxfLeaderHyphen(GetCompleteCommandID(412),
                new xyz(-m_topInfo.OuterThickness / 2 - m_topInfo.OuterOffset, m_topInfo.Length), -m_topInfo.Length / 2,
                m_topInfo.Length / 2, OnDxfVariable, new int[1], new[] { 54 }, description);
            description = PlateTools.BuildPlateDescription(m_topInfo.Length, m_topInfo.Width, m_topInfo.OuterThickness);
            m_dxf.cdxfLeaderHyphen(GetCompleteCommandID(412),
                new xyz(m_topInfo.OuterThickness / 2 + m_topInfo.OuterOffset, m_topInfo.Length), m_topInfo.Length / 2,
                m_topInfo.Length / 2, OnDxfVariable, new int[1], new[] { 54 }, description);
        }

        /// <summary>
        /// Draws leaders for whichever inner fillers exist, anchored at -Length below the axis. The
        /// descriptions use the bottom record's length and width with each filler's own thickness.
        /// </summary>
        private void DrawLateralViewBottomInnerFillersDimension()
        {
            if (m_bottomInfo.HasLeftInnerFillers)
            {
                string description = PlateTools.BuildPlateDescription(m_bottomInfo.Length, m_bottomInfo.Width,
                                                                       m_bottomInfo.LeftInnerThickness);
                m_dxf.cdxfLeaderHyphen(GetCompleteCommandID(412), new xyz(
                                           -m_bottomInfo.LeftInnerThickness / 2 + m_bottomInfo.LeftInnerOffset,
                                           -m_bottomInfo.Length), m_bottomInfo.Length / 2, -m_bottomInfo.Length / 2,
                                       OnDxfVariable, new int[1], new[] { 54 }, description);
            }
            if (m_bottomInfo.HasRightInnerFillers)
            {
                string description = PlateTools.BuildPlateDescription(m_bottomInfo.Length, m_bottomInfo.Width,
                                                                       m_bottomInfo.RightInnerThickness);
                m_dxf.cdxfLeaderHyphen(GetCompleteCommandID(412), new xyz(
                                           m_bottomInfo.RightInnerThickness / 2 - m_bottomInfo.RightInnerOffset,
                                           -m_bottomInfo.Length), -m_bottomInfo.Length / 2, -m_bottomInfo.Length / 2,
                                       OnDxfVariable, new int[1], new[] { 54 }, description);
            }
        }
        // Lateral view.
        protected override void DrawLateralConnectorView()
        {
            m_dxf.PushAll();
            try
            {
                m_dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
                if (m_topInfo.HasOuterFillers)
                {
                    // Outer fillers sit above the axis, centred half their length plus half the
                    // gap up. Their x placement matches the top view.
                    m_dxf.Translate(-m_topInfo.OuterThickness / 2 - m_topInfo.OuterOffset, (m_topInfo.Length + m_gap) / 2);
                    m_dxf.cdxfGeneralPlate(m_topInfo.OuterThickness, m_topInfo.Length);
                    m_dxf.Translate(m_topInfo.OuterThickness + 2 * m_topInfo.OuterOffset, 0);
                    m_dxf.cdxfGeneralPlate(m_topInfo.OuterThickness, m_topInfo.Length);
                }
            }
            finally
            {
                m_dxf.PopAll();
            }

            // Inner fillers are skipped unless the constructor enabled them, even when the bottom
            // record reports them.
            if (!m_considerInnerPlate)
                return;
            DrawLateralInnerFillers();
        }

        protected override void DrawLateralCustomView()
        {
            // dummy
        }

        protected override void DrawLateralDimension()
        {
            // Outer-filler leaders need outer fillers; inner-filler leaders also need the
            // constructor's flag.
            if (m_topInfo.HasOuterFillers)
                DrawLateralViewTopOuterFillersDimension();
            if (!m_considerInnerPlate)
                return;
            DrawLateralViewBottomInnerFillersDimension();
        }

        // Front view
        protected override void DrawFrontConnectorView()
        {
            m_dxf.PushAll();
            try
            {
                m_dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
                if (m_topInfo.HasOuterFillers)
                {
                    // In the front view, the outer fillers show as a single block of width by
                    // length above the gap.
                    m_dxf.Translate(0, (m_topInfo.Length + m_gap) / 2);
                    m_dxf.cdxfGeneralPlate(m_topInfo.Width, m_topInfo.Length);
                }
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        protected override void DrawFrontCustomView()
        {
            // dummy
        }

        protected override void DrawFrontDimension()
        {
            // dummy
        }

        // Detailing view
        protected override void DrawDetailingConnectorView()
        {
            // dummy
        }

        protected override void DrawDetailingCustomView()
        {
            // dummy
        }

        protected override void DrawDetailingDimension()
        {
            // dummy
        }

        #endregion Loads the template virtual functions

        /// <summary>
        /// The bottom record is the first FillersDrawingInfo parameter and the top record is the
        /// second. The bottom record feeds only the inner fillers and the top record only the outer
        /// ones.
        /// </summary>
        public FlangePlateFillersDXF(IDxf dxf,
                                     RViewPositionsDXF viewPosition,
                                     int location,
                                     FillersDrawingInfo bottomMember, FillersDrawingInfo topMember,
                                     bool considerInnerPlate, double innerPlateWidth, double gap)
            : base(dxf)
        {
            m_dxf = dxf;
            m_viewPositions = viewPosition;
            m_location = location;
            
            m_gap = gap;
            m_considerInnerPlate = considerInnerPlate;
            m_innerPlateWidth = innerPlateWidth;
            m_bottomInfo = bottomMember;
            m_topInfo = topMember;
        }
    }
}
