/*
 * Draws the side (lateral) view of bolted tie-rod connectors into a DXF sink, with optional
 * dimensions, descriptions and weld callouts. Callers build the drawer with an IDxf and an
 * optional variable callback, register connectors with AddConnector keyed by slope angle, then
 * call DrawLateralView. For each connector the geometry pass and the dimension pass both shift the
 * origin by OffsetToOriginY and rotate by the slope, so annotations land on the rotated geometry.
 * All helpers share the IDxf transform and attribute stack and bracket their own shifts in
 * push/pop pairs so that no translation or rotation leaks into the next step.
 */
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.BoltInfo;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Geometry;
using SteelFrameConnectionElements.Drawing.WeldedPlate;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;
using System.Collections.Generic;
using Units = Bentley.Structural.Units;
using XYZ = MathExtensions.XYZ.xyz;

namespace SteelFrameConnectionElements.Drawing._2D.BracingConnections
{
    /// <summary>
    /// Holds no drawing state of its own besides the registered connectors; every coordinate is
    /// emitted through m_dxf in the current transform.
    /// </summary>
    public class BoltedTieRodConnectorDrawerDXF {
        #region Fields

        /// <summary>
        /// Output target and the owner of the transform and attribute stack that every method
        /// pushes and pops.
        /// </summary>
        private readonly IDxf m_dxf;
        /// <summary>
        /// Optional callback that receives dimension and description variables by location and
        /// variable id; it may be null, which only DxfVariablesForBraceBolts checks before use.
        /// </summary>
        private readonly TOnDxfVariable m_onDxfVariable;
        /// <summary>
        /// Keyed by total slope angle, so two connectors registered with the same angle cannot
        /// coexist: Dictionary.Add throws on the duplicate key.
        /// </summary>
        private readonly Dictionary<double, BoltedTieRodDrawingInfo> m_connectors = new Dictionary<double, BoltedTieRodDrawingInfo>();

        #endregion

        #region 03 Lateral Draw

        /// <summary>
        /// Draws a plain plate outline of the given length and width with connector geometry
        /// attributes, restoring attributes and transform afterwards.
        /// </summary>
        private void DrawPlateLateralView(double length, double width)
        {
            m_dxf.PushAll();
            m_dxf.ConnectorGeometry();
            m_dxf.cdxfGeneralPlate(length, width);
            m_dxf.PopAll();
        }

        /// <summary>
        /// Moves to the bolt group's insertion point and draws RowCount by ColumnCount circular
        /// bolts at the group's spacings; the finally block restores the transform even if drawing
        /// throws.
        /// </summary>
        private void DrawBoltGroupLateralView(RBoltsGroup bolts)
        {
            m_dxf.PushAll();
            try
            {
                m_dxf.Translate(bolts.InsertionPoint.x, bolts.InsertionPoint.y);
                TDxfBolted TDxfBolt = new TDxfBolted(m_dxf);
                TDxfBolt.dxfCircularBolts(bolts.RowCount, bolts.ColumnCount, bolts.VerticalSpacing, bolts.HorizontalSpacing, bolts.Diameter);
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Draws the stem plate outline after shifting x by ConnectorOffset plus half the plate
        /// length, e.g. offset 2 and length 10 move the origin to x = 7.
        /// </summary>
        private void DrawStemPlateLateralView(BoltedTieRodDrawingInfo connector)
        {
            m_dxf.PushAll();
            m_dxf.Translate((connector.ConnectorOffset + connector.StemPlate.Length / 2), 0);
            DrawPlateLateralView(connector.StemPlate.Length, connector.StemPlate.Width);
            m_dxf.PopAll();
        }

        /// <summary>
        /// Draws the two welds joining the stem plate to the brace, one on each face of the brace.
        /// </summary>
        private void DrawSlottedWeldsLateralView(BoltedTieRodDrawingInfo connector)
        {
            m_dxf.PushAll();
            // Both welds sit at the same x, the setback plus half the weld length, and at y =
            // ±BranchInPlaneDepth/2; a depth of 4 puts them at y = 2 and y = -2.
            m_dxf.Translate((connector.BranchTotalSetback + connector.WeldsToBrace.Length / 2), (connector.BranchInPlaneDepth / 2));
            m_dxf.cdxfWeld(connector.WeldsToBrace.Length, connector.WeldsToBrace.Size);
            m_dxf.PopAll();

            m_dxf.PushAll();
            m_dxf.Translate((connector.BranchTotalSetback + connector.WeldsToBrace.Length / 2), (-1 * connector.BranchInPlaneDepth / 2));
            m_dxf.cdxfWeld(connector.WeldsToBrace.Length, connector.WeldsToBrace.Size);
            m_dxf.PopAll();
        }

        /// <summary>
        /// Groups the stem plate and its welds so that both share one saved state that is restored
        /// in finally.
        /// </summary>
        private void DrawAttachedPlateConnectorLateralView(BoltedTieRodDrawingInfo connector)
        {
            m_dxf.PushAll();
            try
            {
                DrawStemPlateLateralView(connector);
                DrawSlottedWeldsLateralView(connector);
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// The shift by OffsetToOriginY comes before the rotation, so the connector rotates about
        /// its shifted origin; the dimension pass repeats the same two steps so its annotations
        /// line up.
        /// </summary>
        private void DrawConnectorLateralView(double totalSlopeAngle, BoltedTieRodDrawingInfo connector)
        {
            m_dxf.PushAll();
            m_dxf.Translate(0, connector.OffsetToOriginY);
            m_dxf.Rotate(totalSlopeAngle);
            DrawBoltGroupLateralView(connector.Bolts);
            DrawAttachedPlateConnectorLateralView(connector);
            m_dxf.PopAll();
        }

        #endregion

        #region 01 Dimension and Description

        #region 01.1 Utils

        /// <summary>
        /// Combines a fixed command base with the drawing location by addition, e.g. base 9 at
        /// location 100 gives 109.
        /// </summary>
        private int GetCompleteCommandID(int Id, int location)
        {
            return Id + location;
        }

        /// <summary>
        /// Distance from the first to the last bolt along one direction: 3 bolts at spacing 3 span
        /// (3 - 1) * 3 = 6. A count of 1 gives 0, and a count of 0 gives a negative value.
        /// </summary>
        private double GetConnectedLength(int nrows, double spacing)
        {
            return (nrows - 1) * spacing;
        }

        #endregion

        #region 01.2 Bolt Group

        /// <summary>
        /// Adds the bolt group's description, its vertical and horizontal spacing dimensions and
        /// its edge-distance dimension, all in the current connector transform.
        /// </summary>
        private void DrawBoltGroupDimensionsDetailDxf(BoltedTieRodDrawingInfo connector, int location)
        {
            m_dxf.PushAll();
            try
            {
                DrawBoltGroupDescription(connector, location);
                DrawBoltGroupSpaVDimension(connector, location);
                DrawBoltGroupSpaHDimension(connector, location);
                DrawBoltGroupLehDimension(connector, location);
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Reports the bolt count text and the hole type text as variables for this location when
        /// TDxfBoltedInfo raises its variables event.
        /// </summary>
        private void DxfVariablesForBraceBolts(object sender, int boltsCount, int location)
        {
            // Without a callback there is nowhere to send the variables, so nothing is reported.
            if (m_onDxfVariable == null)
            {
                return;
            }
            m_onDxfVariable(location, (int)BracedConnectorDxfVariableNames.BoltsAmountBrace, boltsCount.ToString() + LanguageDXF.Bolts, string.Empty);
            m_onDxfVariable(location, (int)BracedConnectorDxfVariableNames.ConnectedLengthBrace, LanguageDXF.ConnectorHoleType, string.Empty);
        }

        private void DrawBoltGroupDescription(BoltedTieRodDrawingInfo connector, int location)
        {
            m_dxf.PushAll();
            try
            {
                // The column count and horizontal spacing give the group's length along the
                // connector; the description is anchored at the last bolt column.
                double connectorLength = GetConnectedLength(connector.Bolts.ColumnCount, connector.Bolts.HorizontalSpacing);
                XYZ boltInsertionPoint = new XYZ(connector.Bolts.InsertionPoint.x + connectorLength, connector.Bolts.InsertionPoint.y);
                // Offsets the description label right and down in proportion to the group length
                // plus two inches: a length of 6 with 1-inch units gives (1.5, -3.5).
                XYZ descriptionOffset = new XYZ(0.25 * connectorLength, -1 * ((0.25 * connectorLength) + 2 * Units.GlobalUnitSystem.UnitSystem.Length.In)) - XYZ.ZERO;
                m_dxf.ConnectorDimension();
                // The handler captures location so that the reported variables go to the same
                // location as the drawing.
                TDxfBoltedInfo TDxfBoltedInfo = new TDxfBoltedInfo(m_dxf, location)
                {
                    OnDxfVariablesInfo = (Sender, BoltsCount) => DxfVariablesForBraceBolts(Sender, BoltsCount, location)
                };
                // The total bolt count passed on is columns times rows, e.g. 2 x 3 = 6.
                TDxfBoltedInfo.Draw(3, boltInsertionPoint, descriptionOffset.x, descriptionOffset.y, connector.Bolts.ColumnCount * connector.Bolts.RowCount);
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Dimensions one vertical bolt spacing, starting at the insertion point.
        /// </summary>
        private void DrawBoltGroupSpaVDimension(BoltedTieRodDrawingInfo connector, int location)
        {
            // With fewer than two rows there is no spacing to dimension, so nothing is drawn.
            if (connector.Bolts.RowCount < 2)
            {
                return;
            }
            m_dxf.PushAll();
            try
            {
                m_dxf.ConnectorDimension();
                XYZ dimensionPoint = new XYZ(connector.Bolts.InsertionPoint.x, connector.Bolts.InsertionPoint.y);
                XYZ spacingOffset = new XYZ(0, connector.Bolts.VerticalSpacing);
                // The dimension line sits left of the bolts by the stem plate edge distance plus
                // two inches, clear of the plate edge.
                m_dxf.dxfConnectionDim(m_onDxfVariable, GetCompleteCommandID(9, location), location, (int)BracedConnectorDxfVariableNames.BoltsVerticalSpacingBrace, dimensionPoint, spacingOffset, -connector.StemPlate.Leh - 2 * Units.GlobalUnitSystem.UnitSystem.Length.In);
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Dimensions one horizontal bolt spacing; it is skipped when there are fewer than two
        /// columns.
        /// </summary>
        private void DrawBoltGroupSpaHDimension(BoltedTieRodDrawingInfo connector, int location)
        {
            if (connector.Bolts.ColumnCount < 2)
            {
                return;
            }
            m_dxf.PushAll();
            try
            {
                m_dxf.ConnectorDimension();
                XYZ dimensionPoint = new XYZ(connector.Bolts.InsertionPoint.x, connector.Bolts.InsertionPoint.y);
                XYZ spacingOffset = new XYZ(connector.Bolts.HorizontalSpacing, 0);
                double verticalOffset = 1 * Units.GlobalUnitSystem.UnitSystem.Length.In;
                // The dimension is placed two inches from the bolts, twice verticalOffset.
                m_dxf.dxfConnectionDim(m_onDxfVariable, GetCompleteCommandID(9, location), location, (int)BracedConnectorDxfVariableNames.BoltsHorizontalSpacingBrace, dimensionPoint, spacingOffset, 2 * verticalOffset);
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Dimensions the stem plate edge distance Leh, from Leh left of the first bolt up to the
        /// bolt.
        /// </summary>
        private void DrawBoltGroupLehDimension(BoltedTieRodDrawingInfo connector, int location)
        {
            m_dxf.PushAll();
            try
            {
                m_dxf.ConnectorDimension();
                // With the insertion point at (5, 0) and Leh 1.5, the dimension runs from x = 3.5
                // to x = 5.
                XYZ dimensionPoint = new XYZ(-connector.StemPlate.Leh + connector.Bolts.InsertionPoint.x, connector.Bolts.InsertionPoint.y);
                XYZ leh = new XYZ(connector.StemPlate.Leh, 0);
                m_dxf.dxfConnectionDim(m_onDxfVariable, GetCompleteCommandID(9, location), location, (int)BracedConnectorDxfVariableNames.BoltLengthOnGussetBrace, dimensionPoint, leh, 3 * Units.GlobalUnitSystem.UnitSystem.Length.In);
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        #endregion

        #region 01.3 Plates

        /// <summary>
        /// Base clearance of ten inches used to space plate and weld dimensions from the geometry;
        /// callers pass fractions of it.
        /// </summary>
        private double GetSpacingDimension()
        {
            return 10 * Units.GlobalUnitSystem.Length.In;
        }

        #region Slotted Welds Lateral 

        /// <summary>
        /// Leader points for the weld size callout: starting two thirds of the way along the weld
        /// on the upper brace face, rising above the plate edge, then a short horizontal tail.
        /// </summary>
        private XYZ[] DrawDxfLateralDimension_GetSlottedWeldSizePoints(BoltedTieRodDrawingInfo connector)
        {
            XYZ[] points = new XYZ[3];
            points[0] = new XYZ(2 * connector.WeldsToBrace.Length / 3, connector.BranchInPlaneDepth / 2);
            // With weld length 6, brace depth 4 and plate width 10: points[0] = (4, 2), points[1]
            // = (6, 5.9), points[2] = (6.5, 5.9).
            points[1] = points[0] + new XYZ(connector.BranchInPlaneDepth / 2, 1.3 * (connector.StemPlate.Width / 2 - connector.BranchInPlaneDepth / 2));
            points[2] = points[1] + new XYZ(connector.BranchInPlaneDepth / 8, 0);
            return points;
        }

        /// <summary>
        /// Leader points for the electrode callout, filled in reverse order so the leader ends on
        /// the weld one third of the way along; it leans left of the size callout and reaches
        /// higher.
        /// </summary>
        private XYZ[] DrawDxfLateralDimension_GetSlottedWeldElectrodePoints(BoltedTieRodDrawingInfo connector)
        {
            XYZ[] points = new XYZ[3];
            // With the same sizes: points[2] = (2, 2), points[1] ≈ (0.79, 7.4), points[0] ≈ (0.12,
            // 7.4).
            points[2] = new XYZ(connector.WeldsToBrace.Length / 3, 0.5 * connector.BranchInPlaneDepth);
            points[1] = points[2] + new XYZ(-connector.BranchInPlaneDepth / 3.3, 1.8 * (connector.StemPlate.Width / 2 - connector.BranchInPlaneDepth / 2));
            points[0] = points[1] + new XYZ(-connector.BranchInPlaneDepth / 6, 0);
            return points;
        }
        #endregion

        /// <summary>
        /// Draws a fillet weld symbol with a leader along the given points and reports its variable
        /// through the callback; only attributes are saved around it, so the caller's transform
        /// stays in effect.
        /// </summary>
        private void WeldFilletBasic(XYZ[] points, int location, int varName, int symbol)
        {
            TDxfWelded Tdwld = new TDxfWelded(m_dxf, symbol, m_onDxfVariable);
            m_dxf.PushAttrib();
            Tdwld.dxfWeldFilletWithLeader(points, location, varName);
            m_dxf.PopAttrib();
        }

        private string GetPlateDescription(double length, double width, double thickness)
        {
            return PlateTools.BuildPlateDescription(length, width, thickness);
        }

        /// <summary>
        /// Places a leader below the middle of the stem plate, labelled with the plate's length,
        /// width and thickness description.
        /// </summary>
        private void DrawStemPlateDescription(BoltedTieRodDrawingInfo connector, int location)
        {
            m_dxf.PushAll();
            // The leader's drop grows as bolt rows decrease: width 10 with 3 rows gives -(10/4 + 3
            // in) = -5.5 in with 1-inch units.
            m_dxf.cdxfLeaderHyphen(GetCompleteCommandID(1, location), new XYZ(connector.ConnectorOffset + 0.5 * connector.StemPlate.Length, -0.45 * connector.StemPlate.Width), 0.5 * connector.StemPlate.Width, -1 * (connector.StemPlate.Width / (connector.Bolts.RowCount + 1) + 3 * Units.GlobalUnitSystem.UnitSystem.Length.In), m_onDxfVariable, new int[0], new int[0], GetPlateDescription(connector.StemPlate.Length, connector.StemPlate.Width, connector.StemPlate.Thickness));
            m_dxf.PopAll();
        }

        /// <summary>
        /// Dimensions the stem plate length along its upper edge and its width along its left edge,
        /// both starting at ConnectorOffset.
        /// </summary>
        private void DrawStemPlateDimensions(BoltedTieRodDrawingInfo connector, int location)
        {
            m_dxf.PushAll();
            m_dxf.ConnectorDimension();
            // The length dimension starts at the top edge (y = +Width/2) and is offset by a
            // quarter of the base clearance, 2.5 inches.
            RDimensionValues xProperties = new RDimensionValues(m_dxf, GetCompleteCommandID(4, location), connector.ConnectorOffset, (connector.StemPlate.Width / 2));
            xProperties.DrawInX(connector.StemPlate.Length, 0.25 * GetSpacingDimension());
            // The width dimension starts at the bottom corner (y = -Width/2) and is offset by 0.4
            // of the base clearance, 4 inches.
            RDimensionValues yProperties = new RDimensionValues(m_dxf, GetCompleteCommandID(4, location), connector.ConnectorOffset, (-connector.StemPlate.Width / 2));
            yProperties.DrawInY(connector.StemPlate.Width, 0.4 * GetSpacingDimension());
            m_dxf.PopAll();
        }

        private void DrawPlatesDimensionsDxf(BoltedTieRodDrawingInfo connector, int location)
        {
            m_dxf.PushAll();
            try
            {
                DrawStemPlateDescription(connector, location);
                DrawStemPlateDimensions(connector, location);
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        #endregion

        #region 01.4 Welds 

        /// <summary>
        /// Places the weld size and electrode callouts and the weld length dimension, measured from
        /// the brace setback.
        /// </summary>
        private void DrawWeldsDimensionsDxf(BoltedTieRodDrawingInfo connector, int location)
        {
            m_dxf.PushMatrix();
            try
            {
                // Moves the origin to the start of the brace so the callout points, which are
                // relative to the weld start, land on the weld.
                m_dxf.Translate(connector.BranchTotalSetback, 0);

                m_dxf.ConnectorDimension();

                m_dxf.PushAll();
                WeldFilletBasic(DrawDxfLateralDimension_GetSlottedWeldSizePoints(connector), location, (int)RXDimensionVariableId.SlottedWeldSize, (int)EAWSSymbols.Fillet_2);
                m_dxf.PopAll();

                m_dxf.PushAll();
                // Electrode callout leader along its points, reporting its variable for this
                // location.
                m_dxf.cdxfLeaderHyphen(GetCompleteCommandID(21, location), DrawDxfLateralDimension_GetSlottedWeldElectrodePoints(connector), m_onDxfVariable, new int[] { location }, new int[] { (int)RXDimensionVariableId.SlottedWeldElectrode });
                m_dxf.PopMatrix();

                m_dxf.PushAll();
                // Moves to the lower brace face so the weld length dimension sits below the weld,
                // offset by a quarter of the base clearance.
                m_dxf.Translate(0, -connector.BranchInPlaneDepth / 2);
                m_dxf.cdxfDimensionInX(GetCompleteCommandID(230, location), connector.WeldsToBrace.Length, -0.25 * GetSpacingDimension(), m_onDxfVariable, location, (int)RXDimensionVariableId.SlottedWeldLength);
                m_dxf.PopAll();

            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        #endregion

        #region 01.5 General

        /// <summary>
        /// Annotation counterpart of DrawConnectorLateralView: applies the same shift and slope
        /// rotation, then draws the bolt, plate and weld annotations.
        /// </summary>
        private void DrawConnectorDimensionsLateralView(double totalSlopeAngle, BoltedTieRodDrawingInfo connector, int location)
        {
            m_dxf.PushAll();
            try
            {
                m_dxf.Translate(0, connector.OffsetToOriginY);
                m_dxf.Rotate(totalSlopeAngle);
                DrawBoltGroupDimensionsDetailDxf(connector, location);
                DrawPlatesDimensionsDxf(connector, location);
                DrawWeldsDimensionsDxf(connector, location);
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        #endregion

        #endregion

        #region Public methods

        /// <summary>
        /// The callback may be null; geometry is then still drawn.
        /// </summary>
        public BoltedTieRodConnectorDrawerDXF(IDxf dxf, TOnDxfVariable onDXFVariable)
        {
            m_dxf = dxf;
            m_onDxfVariable = onDXFVariable;
        }

        /// <summary>
        /// Registers a connector for drawing; its slope angle becomes its dictionary key and must
        /// be unique among registered connectors.
        /// </summary>
        public void AddConnector(BoltedTieRodDrawingInfo data, double totalSlopeAngle)
        {
            m_connectors.Add(totalSlopeAngle, data);
        }

        /// <summary>
        /// Draws every registered connector in the dictionary's enumeration order; location is used
        /// only by the dimension pass.
        /// </summary>
        public void DrawLateralView(bool includeDimensions, int location)
        {
            m_dxf.PushAll();
            try
            {
                foreach (KeyValuePair<double, BoltedTieRodDrawingInfo> keyValue in m_connectors)
                {
                    DrawConnectorLateralView(keyValue.Key, keyValue.Value);
                    if (includeDimensions)
                    {
                        // Dimensions are drawn after the connector's geometry, shifted by
                        // OffsetToOriginY and rotated to the slope the same way.
                        DrawConnectorDimensionsLateralView(keyValue.Key, keyValue.Value, location);
                    }
                }
            }
            finally
            {
                m_dxf.PopAll();
            }
        }
        /// <summary>
        /// Geometry-only view: no dimensions, and location 0.
        /// </summary>
        public void DrawLateralView()
        {
            DrawLateralView(false, 0);
        }
        #endregion
    }
}
