/*
 * Draws the bolt groups of bolted brace connectors in a DXF lateral view, optionally with their
 * bolt-count callout and spacing and edge-distance dimensions. Callers register each connector
 * with AddConnector under its total slope angle, then call DrawLateralView. For each connector,
 * DrawLateralView draws the bolts and then, if asked, the dimensions. Both passes translate to the
 * connector's OffsetToOriginY and rotate by the angle. Each helper wraps its drawing in
 * PushAll/PopAll inside try/finally, so the shared IDxf transform and attribute state is the same
 * after every step. Variable values for the dimensions reach the caller through the TOnDxfVariable
 * callback, using command ids offset by location.
 */
using System.Collections.Generic;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Drawing.BoltInfo;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Geometry;
using SteelFrameConnectionElements.LanguageStrings;

namespace SteelFrameConnectionElements.Drawing._2D.BracingConnections
{
    public class DirectlyBoltedConnectorDrawerDXF
    {

        private readonly IDxf m_dxf;
        private readonly TOnDxfVariable m_onDxfVariable;

        /// <summary>
        /// Keyed by total slope angle. Dictionary.Add throws if a second connector is added at the
        /// same angle, so each angle holds at most one connector.
        /// </summary>
        private readonly Dictionary<double, DirectlyBoltedConnectorDrawingInfo> m_connectors = new Dictionary<double, DirectlyBoltedConnectorDrawingInfo>();


        /// <summary>
        /// Distance between the first and last of nrows bolts. For example, 4 bolts at 3 in spacing
        /// give 3 × 3 = 9 in. A single bolt gives 0.
        /// </summary>
        private double GetConnectedLength(int nrows, double spacing)
        {
            return (nrows - 1) * spacing;
        }

        /// <summary>
        /// Offsets a base command id by the drawing location. For example, base 9 at location 2
        /// gives 11.
        /// </summary>
        private int GetCompleteCommandID(int Id, int location)
        {
            return Id + location;
        }

 

        #region LateralView

       

        /// <summary>
        /// Dimensions are shifted and rotated to the brace slope the same way as the bolts.
        /// </summary>
        private void DrawBoltGroupDimensionsLateralView(double angle, DirectlyBoltedConnectorDrawingInfo connector, int location, bool flip)
        {
            m_dxf.PushAll();
            try
            {
                m_dxf.Translate(0, connector.OffsetToOriginY);
                m_dxf.Rotate(angle);
                DrawBoltGroupDimensionsDetailDxf(connector, location, flip);
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Order matters here. The first translation and the rotation set the brace frame, and the
        /// insertion-point translation comes after the rotation, so bolt positions are measured
        /// along and across the brace, not along the sheet axes.
        /// </summary>
        private void DrawBoltGroupLateralView(double angle, DirectlyBoltedConnectorDrawingInfo connector)
        {
            m_dxf.PushAll();
            try
            {
                m_dxf.Translate(0, connector.OffsetToOriginY);
                m_dxf.Rotate(angle);
                m_dxf.Translate(connector.Bolts.InsertionPoint.x, connector.Bolts.InsertionPoint.y);
                new TDxfBolted(m_dxf).dxfCircularBolts(connector.Bolts.RowCount, connector.Bolts.ColumnCount, connector.Bolts.VerticalSpacing, connector.Bolts.HorizontalSpacing, connector.Bolts.Diameter);
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        #endregion LateralView



        /// <summary>
        /// Sends the callout text variables for the bolt description. Variable 234 gets the bolt
        /// count joined with the localized "bolts" text, and 235 gets the hole type text. Nothing
        /// is sent when no callback was supplied.
        /// </summary>
        private void DxfVariablesForBraceBolts(object sender, int boltsCount, int location)
        {
            if (m_onDxfVariable == null) return;
            m_onDxfVariable(location, 234, boltsCount + LanguageDXF.Bolts, string.Empty);
            m_onDxfVariable(location, 235, LanguageDXF.ConnectorHoleType, string.Empty);
        }

        /// <summary>
        /// Draws the bolt callout and the four dimensions in sequence. Each helper restores the DXF
        /// state itself, so reordering them changes only the drawing order.
        /// </summary>
        private void DrawBoltGroupDimensionsDetailDxf(DirectlyBoltedConnectorDrawingInfo connector, int location, bool flip)
        {

            m_dxf.PushAll();
            try
            {
                DrawBoltGroupDescription(connector, location);
                DrawBoltGroupSpaVDimension(connector, location);
                DrawBoltGroupSpaHDimension(connector, location);
                DrawBoltGroupLevDimension(connector, location, flip);
                DrawBoltGroupLehDimension(connector, location, flip);
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        private void DrawBoltGroupDescription(DirectlyBoltedConnectorDrawingInfo connector, int location)
        {
          
            m_dxf.PushAll();
            try
            {
                // Uses the column count with the horizontal spacing, which gives the group's
                // extent along the brace.
                var connectedLength = GetConnectedLength(connector.Bolts.ColumnCount, connector.Bolts.HorizontalSpacing);

                // The reference point sits at the last column, on the insertion point's row.
                var configRefPoint = new xyz(
                    connector.Bolts.InsertionPoint.x + connectedLength,
                    connector.Bolts.InsertionPoint.y);

                // The callout is offset right and down in proportion to the group length. For
                // example, a connected length of 9 in gives (2.25, -(2.25 + 2)) = (2.25, -4.25)
                // in.
                var offsetFromRefPoint = new xyz(
                    0.25 * connectedLength,
                    -(0.25 * connectedLength + 2 * GlobalUnitSystem.UnitSystem.Length.In))
                    - xyz.ZERO;

                m_dxf.ConnectorDimension();

                // The lambda binds this drawer's location, so the callout's variables go to the
                // same location as the dimensions. The count drawn is rows × columns.
                new TDxfBoltedInfo(m_dxf, location)
                {
                    OnDxfVariablesInfo = (Sender, BoltsCount) => DxfVariablesForBraceBolts(Sender, BoltsCount, location)
                }.Draw(3,
                    configRefPoint,
                    offsetFromRefPoint.x,
                    offsetFromRefPoint.y,
                    connector.Bolts.ColumnCount * connector.Bolts.RowCount);
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        private void DrawBoltGroupSpaVDimension(DirectlyBoltedConnectorDrawingInfo connector, int location)
        {
            // A vertical spacing dimension needs at least two rows.
            if (connector.Bolts.RowCount < 2)
                return;

            m_dxf.PushAll();
            try
            {
                m_dxf.ConnectorDimension();

                var refPoint = new xyz(connector.Bolts.InsertionPoint.x, connector.Bolts.InsertionPoint.y);
                var spacingV = new xyz(0, connector.Bolts.VerticalSpacing);
                // Dimensions one VerticalSpacing upward from the insertion point. The dimension
                // line is offset past the horizontal edge distance plus 2 in, on the negative
                // side.
                m_dxf.dxfConnectionDim(m_onDxfVariable, GetCompleteCommandID(9, location), location, 231, refPoint, spacingV, -connector.HorizontalEdgeDistance - 2*GlobalUnitSystem.UnitSystem.Length.In);
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        private void DrawBoltGroupSpaHDimension(DirectlyBoltedConnectorDrawingInfo connector, int location)
        {
            // A horizontal spacing dimension needs at least two columns.
            if (connector.Bolts.ColumnCount < 2)
                return;

            m_dxf.PushAll();

            try
            {
                m_dxf.ConnectorDimension();

                var refPoint = new xyz(connector.Bolts.InsertionPoint.x, connector.Bolts.InsertionPoint.y);
                var spacingH = new xyz(connector.Bolts.HorizontalSpacing, 0);
                // When no vertical edge distance is known, 1 in is used, so the dimension line
                // sits 2 in off the bolts.
                var endDistanceDim = connector.VerticalEdgeDistance ?? 1 * GlobalUnitSystem.UnitSystem.Length.In;
                m_dxf.dxfConnectionDim(m_onDxfVariable, GetCompleteCommandID(9, location), location, 230, refPoint, spacingH, 2 * endDistanceDim);
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        private void DrawBoltGroupLevDimension(DirectlyBoltedConnectorDrawingInfo connector, int location, bool flip)
        {
            // The Lev dimension is drawn only when a vertical edge distance exists.
            if (connector.VerticalEdgeDistance == null)
                return;
            
            m_dxf.PushAll();
            try
            {
                m_dxf.ConnectorDimension();

                // Flipping mirrors the dimension across the brace centerline, moving it to the
                // other branch edge.
                var sign = flip ? -1.0 : 1.0;

                // Y of the branch edge. For a depth of 8 in without flip, this is -4 in.
                var centerlineOffset = - sign * connector.BranchDepth / 2.0;

                // The point sits at the bolt line, Lev inside the edge, horizontally level with
                // the branch end at the insertion x minus Leh. For depth 8 and Lev 1.5 without
                // flip, y = -4 + 1.5 = -2.5, and the direction (0, -1.5) runs back to the edge at
                // -4.
                var refPoint = new xyz(
                    -connector.HorizontalEdgeDistance + connector.Bolts.InsertionPoint.x,
                    centerlineOffset + sign * connector.VerticalEdgeDistance.Value);

                var directionUnitXYZ = new xyz(0, -sign * connector.VerticalEdgeDistance.Value);
                var height = sign * (connector.HorizontalEdgeDistance + 1.25 * GlobalUnitSystem.UnitSystem.Length.In);
                m_dxf.dxfConnectionDim(m_onDxfVariable, GetCompleteCommandID(9, location), location, 232, refPoint, directionUnitXYZ, height);
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        private void DrawBoltGroupLehDimension(DirectlyBoltedConnectorDrawingInfo connector, int location, bool flip)
        {
            // Unlike Lev, the Leh dimension is always drawn.
            m_dxf.PushAll();
            try
            {
                m_dxf.ConnectorDimension();

                var sign = flip ? -1.0 : 1.0;

                var centerlineOffset = - sign * connector.BranchDepth / 2.0;

                var refPoint = new xyz(
                    -connector.HorizontalEdgeDistance + connector.Bolts.InsertionPoint.x,
                    centerlineOffset );
                
                // Measures from the branch end at the edge across Leh, to the insertion point's x.
                var directionUnitXYZ = new xyz(connector.HorizontalEdgeDistance, 0);
                var height = sign * (2 * GlobalUnitSystem.UnitSystem.Length.In);
                m_dxf.dxfConnectionDim(m_onDxfVariable,
                    GetCompleteCommandID(9, location), location,
                    233, refPoint, directionUnitXYZ, height);
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// A null callback is accepted: DxfVariablesForBraceBolts then sends nothing.
        /// </summary>
        public DirectlyBoltedConnectorDrawerDXF(IDxf dxf, TOnDxfVariable onDXFVariable)
        {
            m_dxf = dxf;
            m_onDxfVariable = onDXFVariable;
        }

        public void AddConnector(DirectlyBoltedConnectorDrawingInfo data, double totalSlopeAngle)
        {
            // Throws on a duplicate slope angle, as described for m_connectors.
            m_connectors.Add(totalSlopeAngle, data);
        }

        /// <summary>
        /// Draws connectors in the dictionary's enumeration order. Every connector uses the same
        /// location and flip.
        /// </summary>
        public void DrawLateralView(bool includeDimensions, int location, bool flip)
        {
            m_dxf.PushAll();
            try
            {
                foreach (var kpair in m_connectors)
                {
                    DrawBoltGroupLateralView(kpair.Key, kpair.Value);

                    if (includeDimensions)
                        DrawBoltGroupDimensionsLateralView(kpair.Key, kpair.Value, location, flip);
                }
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Bolts only: no dimensions, location 0 and no flip.
        /// </summary>
        public void DrawLateralView()
        {
            DrawLateralView(false, 0, false);
        }
    }
}
