/*
 * Draws a panel web extension into a DXF output in three views (top, lateral and front), using
 * vertex arrays and sizes copied from the coordinate and data objects given to the constructor.
 * Each public DrawDXF method brackets its work in PushAll/PopAll and selects member geometry
 * styling, so its transforms and attributes end with the call. The top and front views exclude
 * each other: the top panel is drawn only when the moment end plate alignment is not Horizontal,
 * and the front panel only when it is. The lateral view draws the plates and then a vertical and a
 * horizontal dimension, which read panel vertices 0 to 3 and top flange vertices 2 and 3.
 */
using System;
using ConnectionDesignFramework.Framework;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Connector
{
    public class TPanelWebExtensionDXF
    {
        private readonly IDxf m_dxf;
        /// <summary>
        /// Indexed 0 to 3 by every helper below, so it must hold at least four points.
        /// </summary>
        private readonly xyz[] m_panelCoordinates;
        private readonly xyz[] m_topFlangeCoordinates;
        private readonly xyz[] m_lateralFlangeCoordinates;
        private readonly double m_panelWebThickness;
        private readonly double m_columnWidth;
        private readonly double m_columnFlangeThickness;
        private readonly double m_feamWidth;
        private readonly double m_feamFlangeThickness;
        private readonly double m_slopeBeamAngle;
        /// <summary>
        /// Set from the panel data's TaperedBothSides flag; when true, the lateral flange is not
        /// drawn and the column flange thickness is left out of the offsets and the top panel
        /// projected length.
        /// </summary>
        private readonly bool m_hasOppositeMember;
        private readonly PlateDirection m_momentEndPlateAlignment;
        private readonly double m_momentEndPlateHorizontalEccentricity;
        /// <summary>
        /// Unlike GetTopPanelProjectedLength, this always adds the column flange thickness,
        /// whatever m_hasOppositeMember is.
        /// </summary>
        private double GetTopPlateLength()
        {
            return m_panelCoordinates[3].DistanceToPoint(m_panelCoordinates[2]) + m_columnFlangeThickness;
        }
        private double GetLateralPlateLength()
        {
            return m_panelCoordinates[0].DistanceToPoint(m_panelCoordinates[3]);
        }
        private double GetBotLength()
        {
            return m_panelCoordinates[0].DistanceToPoint(m_panelCoordinates[1]);
        }
        private double GetPanelWebExtensionBottomWidth()
        {
            return m_panelCoordinates[1].DistanceToPoint(m_panelCoordinates[0]);
        }
        private double GetTopPlateAngle()
        {
            return m_hasOppositeMember ? 0 : m_slopeBeamAngle;
        }
        private double GetHorizontalEccentricityTopPlate()
        {
            return m_panelCoordinates[3].x;
        }
        private double GetVerticalEccentricityTopPlate()
        {
            return m_panelCoordinates[3].y + m_feamFlangeThickness / 2 / MathEx.CosDeg(GetTopPlateAngle());
        }

        private int GetCompleteDimensionID(int Id)
        {
            return Id;
        }

        private void DrawDxfTopPanel()
        {
            // A Horizontal alignment is drawn by DrawDxfFrontPanel instead.
            if (m_momentEndPlateAlignment == PlateDirection.Horizontal)
                return;

            m_dxf.PushMatrix();
            // Shifts by the eccentricity before the flip, so the flip acts in the already shifted
            // frame.
            m_dxf.Translate(m_momentEndPlateHorizontalEccentricity, 0);
            m_dxf.FlipHorizontal();
            // Draws the T web at 70% of the top plate length, for example a 10.25 plate length
            // gives 7.175.
            m_dxf.dxfMemberBeamTWeb(GetTopPlateLength() * 0.7, m_feamWidth, m_panelWebThickness, true);
            m_dxf.PopMatrix();
        }

        private void DrawDxfTopPanelDimension()
        {
        }

        private void DrawDxfLateralPanel()
        {
            //base
            this.m_dxf.cdxfPlate(m_panelCoordinates);
            // The panel and top flange are always drawn; the lateral flange only when there is no
            // opposite member.
            this.m_dxf.cdxfPlate(m_topFlangeCoordinates);
            if (!m_hasOppositeMember)
                this.m_dxf.cdxfPlate(m_lateralFlangeCoordinates);
        }

        private void DrawDxfLateralPanelDimension()
        {
            GetLateralPanelDimensionVerticalPanelDimension();
            GetLateralPanelDimensionHorizontalPanelDimension();
        }

        private void DrawDxfFrontPanel()
        {
            if (m_momentEndPlateAlignment != PlateDirection.Horizontal)
                return;
            this.m_dxf.PushMatrix();
            // Rotates the frame 90 degrees so the T web is drawn upright in the front view.
            this.m_dxf.Rotate(90);

            m_dxf.dxfMemberBeamTWeb(GetFrontPanelFrontPanelLength() * 0.7, this.m_columnWidth, this.m_panelWebThickness, false);

            this.m_dxf.PopMatrix();
        }

        private void DrawDxfFrontPanelDimension()
        {
        }

        /// <summary>
        /// Edge 2 to 3 of the panel, plus the column flange thickness when there is no opposite
        /// member, for example 10 + 0.75 = 10.75.
        /// </summary>
        public double GetTopPanelProjectedLength()
        {
            double projectedLength = m_panelCoordinates[2].DistanceToPoint(m_panelCoordinates[3]);
            if (!m_hasOppositeMember)
            {
                projectedLength += m_columnFlangeThickness;
            }
            return projectedLength;
        }

        public double GetLateralPanelDimensionPlateProjectedLength()
        {
             // Vertical span of the panel between vertices 0 and 3, measured in the frame that
             // DrawDXFLateral has shifted.
             return m_panelCoordinates[3].y - m_panelCoordinates[0].y;
        }

        public double GetLateralPanelDimensionVerticalStartOffset()
        {
            return m_hasOppositeMember ? 0 : m_columnFlangeThickness;
        }

        public double GetLateralPanelDimensionVerticalEndOffset()
        {
            // If vertices 3 and 0 share an x within MathEx.ZERO, the end offset equals the start
            // offset; otherwise it adds their x gap, for example a start of 0.5 with x0 = 2 and x3
            // = 0 gives 2.5.
            return Math.Abs( m_panelCoordinates[3].x - m_panelCoordinates[0].x) < MathEx.ZERO ? this.GetLateralPanelDimensionVerticalStartOffset() :
                    this.GetLateralPanelDimensionVerticalStartOffset() + (m_panelCoordinates[0].x - m_panelCoordinates[3].x);
        }

        public double GetLateralPanelDimensionVerticalPanelDimensionDimSize()
        {
            // Places the dimension line beyond the larger offset by four column flange
            // thicknesses, for example max(0.5, 2.5) + 4 × 0.5 = 4.5.
            return Math.Max(GetLateralPanelDimensionVerticalStartOffset(), GetLateralPanelDimensionVerticalEndOffset()) + (m_columnFlangeThickness * 4);
        }

        public double GetLateralPanelDimensionHorizontalPanelDimensionDistanceX()
        {
            // Together with DistanceY, this gives the vector from vertex 2 to vertex 3, so the
            // horizontal dimension follows that edge even when it is sloped.
            return m_panelCoordinates[3].x - m_panelCoordinates[2].x;
        }

        public double GetLateralPanelDimensionHorizontalPanelDimensionDistanceY()
        {
            return m_panelCoordinates[3].y - m_panelCoordinates[2].y;
        }
        public double GetLateralPanelDimensionHorizontalPanelDimensionDimSize()
        {
            return Math.Max(m_columnFlangeThickness, m_feamFlangeThickness) * 4;
        }

        public double GetFrontPanelFrontPanelLength()
        {
            // The higher of the y values of top flange vertices 2 and 3, less panel vertex 0's y,
            // for example max(12, 12.4) − 0 = 12.4.
            return Math.Max(m_topFlangeCoordinates[2].y, m_topFlangeCoordinates[3].y) -  m_panelCoordinates[0].y;
        }

        /// <summary>
        /// Saves only the matrix, so the font size, arrow head size and dimension style set here
        /// stay in force until the PopAll in DrawDXFLateral.
        /// </summary>
        public void GetLateralPanelDimensionVerticalPanelDimension()
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.FontSize(1 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            this.m_dxf.ArrowHeadSize(1 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            this.m_dxf.MemberDimension();
            // Dimension ID 87 passes through GetCompleteDimensionID unchanged, and the horizontal
            // dimension uses the same ID.
            RDimensionValues values = new RDimensionValues(m_dxf, GetCompleteDimensionID(87), 0, 0);
            values.StartOffset = GetLateralPanelDimensionVerticalStartOffset();
            values.EndOffset = GetLateralPanelDimensionVerticalEndOffset();
            values.DrawInY(GetLateralPanelDimensionPlateProjectedLength(), GetLateralPanelDimensionVerticalPanelDimensionDimSize());
            
            this.m_dxf.PopMatrix();
        }

        public void GetLateralPanelDimensionHorizontalPanelDimension()
        {
            this.m_dxf.PushMatrix();
            this.m_dxf.FontSize(1 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            this.m_dxf.ArrowHeadSize(1 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            this.m_dxf.MemberDimension();
            // Anchored at panel vertex 2, with the beam flange thickness as the offset at both
            // ends.
            RDimensionValues values = new RDimensionValues(m_dxf, GetCompleteDimensionID(87), m_panelCoordinates[2].x, m_panelCoordinates[2].y);
            values.StartOffset = this.m_feamFlangeThickness;
            values.EndOffset = this.m_feamFlangeThickness;
            // The size is negated, which puts the dimension line on the opposite side from a
            // positive size, for example max(0.5, 0.625) × 4 = 2.5 is passed as −2.5.
            values.DrawIn(GetLateralPanelDimensionHorizontalPanelDimensionDistanceX(), GetLateralPanelDimensionHorizontalPanelDimensionDistanceY(), -GetLateralPanelDimensionHorizontalPanelDimensionDimSize());
            this.m_dxf.PopMatrix();
        }

        /// <summary>
        /// Keeps the vertex array references without copying them, so changes made to those arrays
        /// afterwards show up in later drawing calls.
        /// </summary>
        public TPanelWebExtensionDXF(IDxf Dxf, RDrawingPanelWebExtensionCoordinates Vertices, RDrawingPanelWebExtensionData Panel)
        {
            m_dxf = Dxf;
            m_panelCoordinates = Vertices.PanelCoordinates;
            m_lateralFlangeCoordinates = Vertices.LateralPlateCoordinates;
            m_topFlangeCoordinates = Vertices.TopPlateCoordinates;
            m_panelWebThickness = Panel.PanelWebThickness;
            m_columnWidth = Panel.ColumnWidth;
            m_columnFlangeThickness = Panel.ColumnFlangeThickness;
            m_feamWidth = Panel.BeamWidth;
            m_feamFlangeThickness = Panel.BeamFlangeThickness;
            m_slopeBeamAngle = Panel.SlopeBeamAngle;
            m_hasOppositeMember = Panel.TaperedBothSides;
            m_momentEndPlateAlignment = Panel.MomentEndPlateAlignment;
            m_momentEndPlateHorizontalEccentricity = Panel.MomentEndPlateHorizontalEccentricity;
        }


        public void DrawDXFTop()
        {
            this.m_dxf.PushAll();
            this.m_dxf.MemberGeometry();
            this.DrawDxfTopPanel();
            this.DrawDxfTopPanelDimension();
            this.m_dxf.PopAll();
        }
        public void DrawDXFLateral()
        {
            this.m_dxf.PushAll();
            this.m_dxf.MemberGeometry();
            // Shifts left by the length of the panel's bottom edge (vertices 0 to 1) before the
            // plates and both dimensions are drawn.
            this.m_dxf.Translate(-GetBotLength(), 0.0);
            this.DrawDxfLateralPanel();
            this.DrawDxfLateralPanelDimension();
            this.m_dxf.PopAll();
        }
        public void DrawDXFFront()
        {
            this.m_dxf.PushAll();
            this.m_dxf.MemberGeometry();
            this.DrawDxfFrontPanel();
            this.DrawDxfFrontPanelDimension();
            this.m_dxf.PopAll();
        }

    }
}
