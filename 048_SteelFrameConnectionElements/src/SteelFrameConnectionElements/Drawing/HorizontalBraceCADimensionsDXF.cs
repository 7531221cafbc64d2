/*
 * Writes the bolt, dimension and weld annotations of a horizontal brace angle connection into a
 * DXF target, one side at a time. The constructor fixes the target, the variable callback, the
 * angle data, the location and the connected part thickness, which DrawBeamSide and
 * DrawSupportSide both read. Each side draws a bolt pattern with spacing and edge dimensions when
 * it is bolted, and otherwise a fillet weld with two leaders. Command ids and written variables
 * are keyed by the location. Each side's drawing runs between PushAll and a PopAll in a finally
 * block, so the pop happens even when drawing throws.
 */
using ConnectionDesignFramework.Framework;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using Bentley.Structural.Units;
using SteelFrameConnectionElements.Drawing.BoltInfo;
using dxfConnectionConstants = SteelFrameConnectionElements.Drawing.Dxf.dxfConnectionConstants;
using SteelFrameConnectionElements.LanguageStrings;

namespace SteelFrameConnectionElements.Drawing
{
    internal class HorizontalBraceCADimensionsDXF
    {
        // private members
        //-----------------------------------------------------------------------
        private TOnDxfVariable m_onDXFVariable;
        /// <summary>
        /// The target that receives all drawing calls. Unlike the callback, it is used without a
        /// null check.
        /// </summary>
        private IDxf m_dxf;
        /// <summary>
        /// Source of every length, edge distance, spacing, bolt count and connection type used by
        /// both sides.
        /// </summary>
        private HorizontalGussetBeamCAData m_angle;
        /// <summary>
        /// Added to every base command id and passed with every variable, which keeps one
        /// connection location's ids and texts apart from another's.
        /// </summary>
        private int m_location;
        /// <summary>
        /// Moves the bolt and weld positions away from the axis along y by the thickness of the
        /// part the angle connects to.
        /// </summary>
        private double m_connectedPartThickness;
        //-----------------------------------------------------------------------

        private int GetCompleteCommandID(int Id, int location)
        {
            // A plain sum of the two values. For example, base id 8 at location 100 gives 108.
            return Id + location;
        }

        /// <summary>
        /// Passed to the beam-side bolt pattern as its info callback. It writes the bolt count text
        /// and the hole-type and slot-direction labels under keys 6 to 10 for this location.
        /// </summary>
        private void DxfVariablesForInfoBoltBeam(object Sender, int BoltsCount)
        {
            // With no callback supplied, this returns without writing, and the drawing itself
            // still proceeds.
            if (m_onDXFVariable == null) { return; }
            //----------------------------------------------
            m_onDXFVariable(m_location, 6, BoltsCount + LanguageDXF.Bolts, string.Empty);

            // Keys 9 and 10 carry the connector's labels and keys 7 and 8 the beam's. Both slot
            // keys receive the same direction text.
            m_onDXFVariable(m_location, 9, LanguageDXF.ConnectorHoleType, string.Empty);
            m_onDXFVariable(m_location, 10, LanguageDXF.DirectionSlot, string.Empty);

            m_onDXFVariable(m_location, 7, LanguageDXF.BeamHoleType, string.Empty);
            m_onDXFVariable(m_location, 8, LanguageDXF.DirectionSlot, string.Empty);
        }

        /// <summary>
        /// The support-side counterpart, using keys 30 to 34 so that beam and support texts at one
        /// location do not share keys.
        /// </summary>
        private void DxfVariablesForInfoBoltSupport(object Sender, int BoltsCount)
        {
            if (m_onDXFVariable == null) { return; }
            //----------------------------------------------
            m_onDXFVariable(m_location, 30, BoltsCount + LanguageDXF.Bolts, string.Empty);

            m_onDXFVariable(m_location, 33, LanguageDXF.ConnectorHoleType, string.Empty);
            m_onDXFVariable(m_location, 34, LanguageDXF.DirectionSlot, string.Empty);

            m_onDXFVariable(m_location, 31, LanguageDXF.BeamHoleType, string.Empty);
            m_onDXFVariable(m_location, 32, LanguageDXF.DirectionSlot, string.Empty);
        }

        public HorizontalBraceCADimensionsDXF(IDxf dxf, TOnDxfVariable onDXFVariable, HorizontalGussetBeamCAData angle, int location, double connectedPartThickness)
        {
            m_dxf = dxf;
            m_onDXFVariable = onDXFVariable;
            m_angle = angle;
            m_location = location;
            m_connectedPartThickness = connectedPartThickness;
        }

        #region Draw Beam Side

        public void DrawBeamSide()
        {
            // Every drawing-state change below happens after this push and is matched by the
            // PopAll in finally.
            m_dxf.PushAll();
            try
            {
                // Any connection type other than Bolted goes to the weld branch.
                if (m_angle.BeamSideConnectionType == ConnectionTypes.Bolted)
                {
                    xyz position;
                    xyz align;
                    xyz offset;

                    //bolt group
                    position = new xyz((m_angle.CalculatedLength / 2.0) - m_angle.BeamSideBoltsAngleLeV, m_connectedPartThickness + m_angle.LegOnBeamLength - m_angle.BeamSideBoltsAngleLeH);
                    // The pattern starts at the right end of the angle, inset by the vertical edge
                    // distance, at the beam leg's top less the horizontal edge distance. For
                    // example, CalculatedLength 300, LeV 40, thickness 10, leg 100 and LeH 35 give
                    // position (110, 75) and alignment (40, 70).
                    align = new xyz(m_angle.BeamSideBoltsAngleLeV, (m_angle.BeamSideBoltsAngleLeH * 2.0)) - xyz.ZERO;
                    // Switches to dimension settings before the pattern. On the beam side this
                    // happens only in the bolted branch.
                    m_dxf.ConnectorDimension();

                    TDxfBoltedInfo BoltsPattern = new TDxfBoltedInfo(m_dxf, m_location)
                    {
                        OnDxfVariablesInfo = (Sender, BoltsCount) => DxfVariablesForInfoBoltBeam(Sender, BoltsCount)
                    };

                    // Draws BeamBoltsNumber bolts from the position using the alignment
                    // components. The pattern reports its bolt count back through
                    // DxfVariablesForInfoBoltBeam.
                    BoltsPattern.Draw(0x03, position, align.x, align.y, m_angle.BeamBoltsNumber);

                    //-------------------------------------------------------
                    //bolt group space vertical
                    position = new xyz(-m_angle.CalculatedLength / 2.0 + m_angle.BeamSideBoltsAngleLeV,
                                                m_connectedPartThickness + m_angle.LegOnBeamLength - m_angle.BeamSideBoltsAngleLeH);
                    // This dimension and the next share the left-end point mirrored from the
                    // pattern start, (-110, 75) in the example. They differ in offset, style
                    // number, base distance and base id (8 and 9).
                    offset = new xyz(m_angle.BeamSideBoltsSpaV, 0);
                    m_dxf.dxfConnectionDim(m_onDXFVariable, GetCompleteCommandID(8, m_location), m_location,
                    1, position, offset, -2.0 * m_angle.BeamSideBoltsAngleLeH);
                    //-------------------------------------------------------

                    //-------------------------------------------------------
                    //bolt group end distance horizontal
                    position = new xyz(-m_angle.CalculatedLength / 2.0 + m_angle.BeamSideBoltsAngleLeV,
                                                m_connectedPartThickness + m_angle.LegOnBeamLength - m_angle.BeamSideBoltsAngleLeH);
                    offset = new xyz(-m_angle.BeamSideBoltsAngleLeV, 0);
                    m_dxf.dxfConnectionDim(m_onDXFVariable, GetCompleteCommandID(9, m_location), m_location,
                    4, position, offset, 2.0 * m_angle.BeamSideBoltsAngleLeH);
                    //-------------------------------------------------------

                    //-------------------------------------------------------
                    //bolt group spacing vertical dimension
                    position = new xyz(-m_angle.CalculatedLength / 2.0 + m_angle.BeamSideBoltsAngleLeV,
                                                m_connectedPartThickness + m_angle.LegOnBeamLength);
                    // This one starts at the leg top without subtracting the edge distance and
                    // measures down by it, with base id 10.
                    offset = new xyz(0, -m_angle.BeamSideBoltsAngleLeH);
                    m_dxf.dxfConnectionDim(m_onDXFVariable, GetCompleteCommandID(10, m_location), m_location,
                    5, position, offset, 2.0 * m_angle.BeamSideBoltsAngleLeV);
                    //-------------------------------------------------------

                    //-------------------------------------------------------
                    //bolt group end distance vertical
                    if (m_angle.BeamSideBoltNcols > 1)
                    {
                        // A horizontal spacing exists only with more than one bolt column, and it
                        // is measured from the right end of the pattern with base id 11.
                        position = new xyz(m_angle.CalculatedLength / 2.0 - m_angle.BeamSideBoltsAngleLeV,
                                                    m_connectedPartThickness + m_angle.LegOnBeamLength - m_angle.BeamSideBoltsAngleLeH);
                        offset = new xyz(0, -m_angle.BeamSideBoltsSpaH);
                        m_dxf.dxfConnectionDim(m_onDXFVariable, GetCompleteCommandID(11, m_location), m_location,
                        2, position, offset, -2.0 * m_angle.BeamSideBoltsAngleLeH);
                    }
                    //-------------------------------------------------------
                }
                else
                {
                    xyz[] supportWeldPoints = new xyz[2];
                    // The weld line runs from x = 0 below the support leg and connected part out
                    // to the angle's full Length, one and a half leg depths down. For example, leg
                    // 100 and thickness 10 give (0, -110) to (Length, -160).
                    supportWeldPoints[0] = new xyz(0.0, (-m_angle.LegOnSupportLength - m_connectedPartThickness));
                    supportWeldPoints[1] = new xyz(m_angle.Length, (-1.5 * m_angle.LegOnSupportLength - m_connectedPartThickness));

                    DrawCompoundDXF drawCompoundDXF = new DrawCompoundDXF(m_dxf, m_onDXFVariable);

                    // The weld uses base id 11 on this side, while the support side uses 37 for
                    // the same geometry.
                    drawCompoundDXF.dxfWeldFilletBasic(supportWeldPoints, m_location, 11, 1);

                    // The leaders go on the weld layer within the geometry group, in the weld
                    // dimension colour. These settings are undone by the PopAll in finally.
                    m_dxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
                    m_dxf.Layer(LanguageDXF.DxfLayerWelds);
                    m_dxf.Color(dxfConnectionConstants.DXF_COLOR_WELD_DIMS);
                    xyz[] leaderPoints = new xyz[2];
                    // Two leaders start at either end of the angle at half the leg depth and meet
                    // at the same end point as the weld line.
                    leaderPoints[0] = new xyz(-m_angle.CalculatedLength / 2.0, (-m_angle.LegOnSupportLength / 2.0));
                    leaderPoints[1] = new xyz(m_angle.Length, (-1.5 * m_angle.LegOnSupportLength - m_connectedPartThickness));
                    m_dxf.cdxfLeader(leaderPoints);

                    xyz[] leaderPoints2 = new xyz[2];
                    leaderPoints2[0] = new xyz(m_angle.CalculatedLength / 2.0, (-m_angle.LegOnSupportLength / 2.0));
                    leaderPoints2[1] = new xyz(m_angle.Length, (-1.5 * m_angle.LegOnSupportLength - m_connectedPartThickness));
                    m_dxf.cdxfLeader(leaderPoints2);
                }
            }
            finally
            {
                m_dxf.PopAll();
            }
        }
        #endregion

        #region Draw Support Side

        public void DrawSupportSide()
        {
            // Unlike the beam side, dimension settings are switched on before the branch, so they
            // also apply to the weld branch.
            m_dxf.PushAll();
            try
            {


                //-------------------------------------------------------
                m_dxf.ConnectorDimension();
                // ... bolts group
                //---------------------------------------------------------------------------
                if (m_angle.SupportSideConnectionType == ConnectionTypes.Bolted)
                {
                    xyz position;
                    xyz align;
                    xyz offset;

                    //bolt group
                    double y1 = -(m_connectedPartThickness + m_angle.LegOnSupportLength - m_angle.SupportSideBoltsAngleLeH);
                    // Mirrors the beam-side layout below the axis, so y1 and the alignment's y are
                    // negative. For example, thickness 10, support leg 100, LeH 35,
                    // CalculatedLength 300 and LeV 40 give (110, -75) and alignment (40, -70).
                    double x1 = (m_angle.CalculatedLength / 2.0) - m_angle.SupportSideBoltsAngleLeV;
                    position = new xyz(x1, y1);
                    align = new xyz(m_angle.SupportSideBoltsAngleLeV, -m_angle.SupportSideBoltsAngleLeH * 2.0) - xyz.ZERO;

                    TDxfBoltedInfo BoltsPattern = new TDxfBoltedInfo(m_dxf, m_location)
                    {
                        OnDxfVariablesInfo = (Sender, BoltsCount) => DxfVariablesForInfoBoltSupport(Sender, BoltsCount)
                    };

                    // Uses SupportBoltsNumber, and the pattern reports back through the
                    // support-side variable writer.
                    BoltsPattern.Draw(0x03, position, align.x, align.y, m_angle.SupportBoltsNumber);

                    //bolt group space vertical
                    position = new xyz(-x1, y1);
                    // The spacing offset reads the support-side vertical spacing.
                    offset = new xyz(m_angle.SupportSideBoltsSpaV, 0);
                    // Base ids 12 to 15 on this side follow the beam side's 8 to 11, so both sides
                    // drawn at one location get different command ids.
                    m_dxf.dxfConnectionDim(m_onDXFVariable, GetCompleteCommandID(12, m_location), m_location,
                    25, position, offset, 2.0 * m_angle.SupportSideBoltsAngleLeH);

                    //bolt group end distance horizontal
                    position = new xyz(-x1, y1);
                    offset = new xyz(-m_angle.SupportSideBoltsAngleLeV, 0);
                    m_dxf.dxfConnectionDim(m_onDXFVariable, GetCompleteCommandID(13, m_location), m_location,
                    28, position, offset, -2.0 * m_angle.SupportSideBoltsAngleLeH);

                    //bolt group spacing vertical dimension
                    position = new xyz(-x1, -m_connectedPartThickness - m_angle.LegOnSupportLength);
                    // Starts at the bottom of the support leg and measures upward by the edge
                    // distance, with base id 14.
                    offset = new xyz(0, m_angle.SupportSideBoltsAngleLeH);
                    m_dxf.dxfConnectionDim(m_onDXFVariable, GetCompleteCommandID(14, m_location), m_location,
                   29, position, offset, -2.0 * m_angle.SupportSideBoltsAngleLeV);

                    //bolt group end distance vertical
                    if (m_angle.SupportSideBoltNcols > 1)
                    {
                        // The horizontal spacing is dimensioned only with more than one support
                        // bolt column, from the right end of the pattern.
                        position = new xyz(x1, y1);
                        offset = new xyz(0, m_angle.SupportSideBoltsSpaH);
                        m_dxf.dxfConnectionDim(m_onDXFVariable, GetCompleteCommandID(15, m_location), m_location,
                   26, position, offset, 2.0 * m_angle.SupportSideBoltsAngleLeH);
                    }
                }
                else
                {
                    xyz[] supportWeldPoints = new xyz[2];
                    supportWeldPoints[0] = new xyz(0.0, (-m_angle.LegOnSupportLength - m_connectedPartThickness));
                    supportWeldPoints[1] = new xyz(m_angle.Length, (-1.5 * m_angle.LegOnSupportLength - m_connectedPartThickness));

                    DrawCompoundDXF drawCompoundDXF = new DrawCompoundDXF(m_dxf, m_onDXFVariable);

                    // Same weld points as the beam side, but with base id 37.
                    drawCompoundDXF.dxfWeldFilletBasic(supportWeldPoints, m_location, 37, 1);

                    m_dxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
                    m_dxf.Layer(LanguageDXF.DxfLayerWelds);
                    m_dxf.Color(dxfConnectionConstants.DXF_COLOR_WELD_DIMS);
                    xyz[] leaderPoints = new xyz[2];
                    leaderPoints[0] = new xyz(-m_angle.CalculatedLength / 2.0, (-m_angle.LegOnSupportLength / 2.0));
                    leaderPoints[1] = new xyz(m_angle.Length, (-1.5 * m_angle.LegOnSupportLength - m_connectedPartThickness));
                    m_dxf.cdxfLeader(leaderPoints);

                    xyz[] leaderPoints2 = new xyz[2];
                    leaderPoints2[0] = new xyz(m_angle.CalculatedLength / 2.0, (-m_angle.LegOnSupportLength / 2.0));
                    leaderPoints2[1] = new xyz(m_angle.Length, (-1.5 * m_angle.LegOnSupportLength - m_connectedPartThickness));
                    m_dxf.cdxfLeader(leaderPoints2);
                }

                // Drawn after either branch, so this leader appears for both bolted and welded
                // support sides. Its length uses SupportSideBoltsAngleLeH in both cases, and its
                // texts go to keys 53 and 54 at this location.
                m_dxf.cdxfLeaderHyphen(GetCompleteCommandID(4, m_location), new xyz(m_angle.CalculatedLength / 2.0, (-m_angle.LegOnSupportLength / 2.5)), (2.0 * m_angle.SupportSideBoltsAngleLeH), (0.0), m_onDXFVariable,
                                        new int[] { m_location, m_location }, new int[] { 53, 54 });
            }
            finally
            {
                m_dxf.PopAll();
            }
        }
        #endregion
    }
}
