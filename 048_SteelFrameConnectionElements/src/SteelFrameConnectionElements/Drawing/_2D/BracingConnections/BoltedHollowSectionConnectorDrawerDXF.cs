/*
 * Draws the side view of bolted hollow-section brace end connectors into a DXF drawing, with
 * optional dimensions, bolt and plate descriptions and weld symbols. Callers first add each
 * connector keyed by its total slope angle, then call DrawLateralView. For each connector,
 * DrawLateralView shifts to the connector's vertical origin, rotates by the angle and picks the
 * tee, slotted or cover-plate parts from ConnectionType. Dimensions go through the same shift and
 * rotation so they land on the geometry. All output goes through the shared IDxf, whose transform
 * and attributes are saved by Push calls and restored by Pop calls around each part; values go out
 * through the TOnDxfVariable callback with a location and a numeric id.
 */
using ConnectionDesignFramework.Framework;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Drawing.BoltInfo;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Geometry;
using SteelFrameConnectionElements.Drawing.WeldedPlate;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;
using System;
using System.Collections.Generic;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Drawing._2D.BracingConnections
{
    public class BoltedHollowSectionConnectorDrawerDXF
    {
        /// <summary>
        /// Shared drawing target; every method here changes its transform or attribute state and
        /// relies on balanced Push/Pop calls to undo it.
        /// </summary>
        private readonly IDxf m_dxf;
        /// <summary>
        /// Callback passed on to the dimension, leader and weld helpers; DxfVariablesForBraceBolts
        /// checks it for null before calling it.
        /// </summary>
        private readonly TOnDxfVariable m_onDxfVariable;

        /// <summary>
        /// Starts with an empty connector dictionary, so drawing before any AddConnector call
        /// outputs nothing.
        /// </summary>
        public BoltedHollowSectionConnectorDrawerDXF(IDxf dxf, TOnDxfVariable onDXFVariable)
        {
            this.m_dxf = dxf;
            m_onDxfVariable = onDXFVariable;
            // Keyed by slope angle, so Dictionary.Add throws ArgumentException when a second
            // connector has the same angle as one already added.
            this.m_connectors = new Dictionary<double, BoltedHollowSectionDrawingInfo>();
        }

        // Dictionary stores brace angle with respect to the bracing system to make the drawing of connectors
        // inclined according to braces inclination
        private Dictionary<double, BoltedHollowSectionDrawingInfo> m_connectors;
        /// <summary>
        /// ADD CONNECTION DESIGN TO CONNECTORS DICTIONARY
        /// </summary>
        /// <param name="data">connector</param>
        public void AddConnector(BoltedHollowSectionDrawingInfo data, double totalSlopeAngle) { this.m_connectors.Add(totalSlopeAngle, data); }

        #region Lateral View
        /// <summary>
        /// DRAW FROM DICTIONARY
        /// </summary>
        public void DrawLateralView(bool includeDimensions, int location)
        {
            // Saves the whole DXF state once for the pass; the finally block restores it even when
            // a connector with an unsupported ConnectionType throws.
            this.m_dxf.PushAll();
            try
            {
                 // Geometry and dimensions for one connector are drawn back to back, and each call
                 // applies its own shift and rotation, so connectors do not affect one another's
                 // frame.
                 foreach (KeyValuePair<double, BoltedHollowSectionDrawingInfo> data in m_connectors)
                {
                    this.DrawConnectorLateralView(data.Key, data.Value);
                    // The location value only matters for dimensions, where it is added to the
                    // command and variable ids so that several views can be told apart.
                    if (includeDimensions)
                    {
                        DrawConnectorDimensionsLateralView(data.Key, data.Value, location);
                    }
                }
            }
            finally
            {
                this.m_dxf.PopAll();
            }
        }
        /// <summary>
        /// Geometry-only shortcut: no dimensions, and location 0, which is never used when
        /// dimensions are off.
        /// </summary>
        public void DrawLateralView()
        {
            this.DrawLateralView(false, 0);
        }

        /// <summary>
        /// Switches to the connector geometry style before drawing, so the rectangle is centred on
        /// the current origin; callers translate to the plate centre first.
        /// </summary>
        private void DrawPlateLateralView(double length, double width)
        {
            this.m_dxf.PushAll();
            this.m_dxf.ConnectorGeometry();
            this.m_dxf.cdxfGeneralPlate(length, width);
            this.m_dxf.PopAll();
        }

        /// <summary>
        /// Bolt positions are relative to InsertionPoint in the current frame, which is already
        /// shifted and rotated by the caller, so the group follows the brace slope.
        /// </summary>
        private void DrawBoltGroupLateralView(RBoltsGroup bolts)
        {
            this.m_dxf.PushAll();
            try
            {
                this.m_dxf.Translate(bolts.InsertionPoint.x, bolts.InsertionPoint.y);
                TDxfBolted cBoltPlateSpaLeh = new TDxfBolted(this.m_dxf);
                // The bolt grid is rows by columns, with vertical spacing between rows and
                // horizontal spacing between columns, each drawn as a circle of the bolt diameter.
                cBoltPlateSpaLeh.dxfCircularBolts(bolts.RowCount, bolts.ColumnCount, bolts.VerticalSpacing, bolts.HorizontalSpacing, bolts.Diameter);
            }
            finally
            {
                this.m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Draws one weld on each face of the branch, at plus and minus half the in-plane depth,
        /// each starting at the branch setback.
        /// </summary>
        private void DrawSlottedWeldsLateralView(BoltedHollowSectionDrawingInfo connector)
        {
            this.m_dxf.PushAll();
            // Centring at setback plus half the weld length makes the weld begin at the setback;
            // for example, setback 10 and length 6 give a centre at 13 and a span from 10 to 16.
            this.m_dxf.Translate(connector.BranchTotalSetback + connector.WeldsToBrace.Length / 2, connector.BranchInPlaneDepth / 2);
            this.m_dxf.cdxfWeld(connector.WeldsToBrace.Length, connector.WeldsToBrace.Size);
            this.m_dxf.PopAll();
            // Pushed again so the bottom weld's translation is measured from the same frame as the
            // top weld's, not added to it.
            this.m_dxf.PushAll();
            this.m_dxf.Translate(connector.BranchTotalSetback + connector.WeldsToBrace.Length / 2, -connector.BranchInPlaneDepth / 2);
            this.m_dxf.cdxfWeld(connector.WeldsToBrace.Length, connector.WeldsToBrace.Size);
            this.m_dxf.PopAll();
        }

        /// <summary>
        /// The stem plate's near edge sits at ConnectorOffset plus the extra offset, because the
        /// rectangle is centred half a length further along.
        /// </summary>
        private void DrawStemPlateLateralView(BoltedHollowSectionDrawingInfo connector, double longitudinalExtraOffset)
        {
            this.m_dxf.PushAll();
            this.m_dxf.Translate(connector.ConnectorOffset + connector.StemPlate.Length / 2 + longitudinalExtraOffset, 0);
            this.DrawPlateLateralView(connector.StemPlate.Length, connector.StemPlate.Width);
            this.m_dxf.PopAll();
        }

        /// <summary>
        /// Centring at setback minus half the cap length puts the cap plate's far edge exactly at
        /// the branch setback, where the cap-to-brace weld is drawn.
        /// </summary>
        private void DrawCapPlateLateralView(BoltedHollowSectionDrawingInfo connector)
        {
            this.m_dxf.PushAll();
            this.m_dxf.Translate(connector.BranchTotalSetback - connector.CapPlate.Length / 2, 0);
            this.DrawPlateLateralView(connector.CapPlate.Length, connector.CapPlate.Width);
            this.m_dxf.PopAll();
        }

        /// <summary>
        /// Only fillet welds are drawn in this view; a full-penetration weld, or any other type,
        /// adds nothing.
        /// </summary>
        private void DrawStemToCapWeldsLateralView(BoltedHollowSectionDrawingInfo connector)
        {
            this.m_dxf.PushMatrix();
            switch (connector.WeldsStemToCap.Type)
            {
                case WeldTypeDraw.Fillet:
                    this.m_dxf.PushMatrix();
                    // After the quarter turn the local y offset lies along the brace axis, so the
                    // vertical weld sits half its size beyond the cap plate face on the stem side
                    // (setback minus cap length).
                    this.m_dxf.Rotate(90);
                    this.m_dxf.Translate(0, -connector.BranchTotalSetback + connector.CapPlate.Length + connector.WeldsStemToCap.Size / 2);
                    this.m_dxf.cdxfWeld(connector.WeldsStemToCap.Length, connector.WeldsStemToCap.Size);
                    this.m_dxf.PopMatrix();
                    break;
                case WeldTypeDraw.FullPenetration:
                    break;
            }
            this.m_dxf.PopMatrix();
        }

        private void DrawCapToBraceWeldsLateralView(BoltedHollowSectionDrawingInfo connector)
        {
            this.m_dxf.PushMatrix();
            // Same quarter turn, but the offset places the weld half its size past the setback, on
            // the brace side of the cap plate, and its length covers the full branch depth.
            this.m_dxf.Rotate(90);
            this.m_dxf.Translate(0, -connector.BranchTotalSetback - connector.WeldsToBrace.Size / 2);
            this.m_dxf.cdxfWeld(connector.BranchInPlaneDepth, connector.WeldsToBrace.Size);
            this.m_dxf.PopMatrix();
        }


        /// <summary>
        /// A tee is the stem plate, the cap plate, then the two weld lines; only the stem takes the
        /// extra longitudinal offset, since the cap and welds are placed from the branch setback.
        /// </summary>
        private void DrawTeeConnectorLateralView(BoltedHollowSectionDrawingInfo connector, double longitudinalExtraOffset)
        {
            this.m_dxf.PushAll();
            try
            {
                this.DrawStemPlateLateralView(connector, longitudinalExtraOffset);
                this.DrawCapPlateLateralView(connector);
                this.DrawStemToCapWeldsLateralView(connector);
                this.DrawCapToBraceWeldsLateralView(connector);
            }
            finally
            {
                this.m_dxf.PopAll();
            }
        }

        /// <summary>
        /// A slotted connector has no cap plate: the stem plate goes into the branch and is held by
        /// the two longitudinal welds from DrawSlottedWeldsLateralView.
        /// </summary>
        private void DrawSlottedPlateConnectorLateralView(BoltedHollowSectionDrawingInfo connector, double longitudinalExtraOffset)
        {
            this.m_dxf.PushAll();
            try
            {
                this.DrawStemPlateLateralView(connector, longitudinalExtraOffset);
                this.DrawSlottedWeldsLateralView(connector);
            }
            finally
            {
                this.m_dxf.PopAll();
            }
        }

        /// <summary>
        /// The cover-plate bolt group uses its own insertion point, not the main connector's, and
        /// is drawn on top of the cover plate outline.
        /// </summary>
        private void DrawCoverPlatesBoltGroupLateralView(BoltedCoverPlatesDrawingInfo coverPlates)
        {
            this.m_dxf.PushAll();
            this.DrawBoltGroupLateralView(coverPlates.Bolts);
            this.m_dxf.PopAll();
        }

        private void DrawCoverPlatesLateralView(BoltedHollowSectionDrawingInfo connector)
        {
            this.m_dxf.PushAll();
            // Cover plates start at ConnectorOffset without the longitudinal offset, while the
            // main stem is pushed along by LongitudinalOffsetForMainConnector in the cover-plate
            // cases.
            this.m_dxf.Translate(connector.ConnectorOffset + connector.CoverPlates.Length / 2, 0);
            this.DrawPlateLateralView(connector.CoverPlates.Length, connector.CoverPlates.Width);
            this.m_dxf.PopAll();
        }

        private void DrawCoverPlateConnectorLateralView(BoltedHollowSectionDrawingInfo connector)
        {
            // With WithCoverPlates false nothing is drawn, even when the connection type names
            // cover plates.
            if (connector.WithCoverPlates)
            {
                this.m_dxf.PushAll();
                try
                {
                    this.DrawCoverPlatesLateralView(connector);
                    this.DrawCoverPlatesBoltGroupLateralView(connector.CoverPlates);
                }
                finally
                {
                    this.m_dxf.PopAll();
                }
            }
        }
        private void DrawFlattenedConnectorLateralView()
        {
        }
        /// <summary>
        /// Applies the connector's vertical shift and then the slope rotation, in the same order as
        /// DrawConnectorDimensionsLateralView, so dimensions sit on the geometry; the main bolt
        /// group is drawn before the type-specific parts.
        /// </summary>
        private void DrawConnectorLateralView(double totalSlopeAngle, BoltedHollowSectionDrawingInfo connector)
        {
            this.m_dxf.PushAll();
            this.m_dxf.Translate(0, connector.OffsetToOriginY);
            this.m_dxf.Rotate(totalSlopeAngle);
            this.DrawBoltGroupLateralView(connector.Bolts);
            switch (connector.ConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                    this.DrawTeeConnectorLateralView(connector, 0);
                    break;
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                    this.DrawTeeConnectorLateralView(connector, 0);
                    break;
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    {
                        // The stem is shifted only when cover plates are present; otherwise it is
                        // drawn from ConnectorOffset as in the plain tee case.
                        double longitudinalOffset = (connector.WithCoverPlates ? connector.CoverPlates.LongitudinalOffsetForMainConnector : 0);
                        this.DrawTeeConnectorLateralView(connector, longitudinalOffset);
                        this.DrawCoverPlateConnectorLateralView(connector);
                        break;
                    }
                case HollowSectionEndConnectionType.Slotted:
                    this.DrawSlottedPlateConnectorLateralView(connector, 0);
                    break;
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    this.DrawSlottedPlateConnectorLateralView(connector, 0);
                    break;
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    {
                        double longitudinalOffset = (connector.WithCoverPlates ? connector.CoverPlates.LongitudinalOffsetForMainConnector : 0);
                        this.DrawSlottedPlateConnectorLateralView(connector, longitudinalOffset);
                        this.DrawCoverPlateConnectorLateralView(connector);
                        break;
                    }
                case HollowSectionEndConnectionType.Flattened:
                    this.DrawFlattenedConnectorLateralView();
                    break;
                default:
                    // Any value not listed above throws; the PopAll below is skipped, but the
                    // finally block in DrawLateralView restores the state.
                    throw new InvalidOperationException("ConnectionType should be Tee or Slotted");
            }
            this.m_dxf.PopAll();
        }

        /// <summary>
        /// Adds the location to a base id so that parallel views get separate ids; for example,
        /// base 9 at location 100 gives 109.
        /// </summary>
        private int GetCompleteCommandID(int Id, int location)
        {
            return Id + location;
        }

        #region Dimensions
        /// <summary>
        /// Distance from the first to the last bolt line: 3 columns at 3 in spacing give (3-1)*3 =
        /// 6 in, and a single line gives 0.
        /// </summary>
        private double GetConnectedLength(int nrows, double spacing)
        {
            return (nrows - 1) * spacing;
        }

        private void DrawBoltGroupDimensionsDetailDxf(BoltedHollowSectionDrawingInfo connector, int location, double longitudinalExtraOffset)
        {
            this.m_dxf.PushAll();
            try
            {
                this.DrawBoltGroupDescription(connector, location, longitudinalExtraOffset);
                this.DrawBoltGroupSpaVDimension(connector, location);
                this.DrawBoltGroupSpaHDimension(connector, location);
                this.DrawBoltGroupLehDimension(connector, location);
            }
            finally
            {
                this.m_dxf.PopAll();
            }
        }
        /// <summary>
        /// Does nothing when no callback is set; otherwise it reports the bolt count joined with
        /// the bolts label under id 234, and the hole-type label under id 235, for the given
        /// location.
        /// </summary>
        private void DxfVariablesForBraceBolts(object sender, int boltsCount, int location)
        {
            if (this.m_onDxfVariable is null)
            {
                return;
            }
            this.m_onDxfVariable(location, 234,
                boltsCount + LanguageDXF.Bolts, string.Empty);
            this.m_onDxfVariable(location, 235,
                LanguageDXF.ConnectorHoleType, string.Empty);
        }

        private void DrawBoltGroupDescription(BoltedHollowSectionDrawingInfo connector, int location, double longitudinalExtraOffset)
        {
            this.m_dxf.PushAll();
            try
            {
                // The leader starts at the last bolt column, so the span of all columns is added
                // to the insertion x together with the cover-plate shift.
                double sSupoMEdia = this.GetConnectedLength(connector.Bolts.ColumnCount, connector.Bolts.HorizontalSpacing);
                xyz primerPto = new xyz(connector.Bolts.InsertionPoint.x + sSupoMEdia + longitudinalExtraOffset, connector.Bolts.InsertionPoint.y);
                // The text offset runs a quarter of the bolt span along the plate and drops below
                // the bolts by the plate width over rows plus one, plus 1.75 in; an 8 in plate
                // with 3 rows gives 2 in + 1.75 in.
                xyz nuevoUs = new xyz(0.25 * (sSupoMEdia), -(connector.StemPlate.Width / (connector.Bolts.RowCount + 1) + 1.75 * GlobalUnitSystem.UnitSystem.Length.In)) - xyz.ZERO;
                this.m_dxf.ConnectorDimension();
                // The total bolt count passed to Draw is columns times rows, and the info drawer
                // sends it back through OnDxfVariablesInfo so DxfVariablesForBraceBolts can report
                // it.
                new TDxfBoltedInfo(this.m_dxf, location)
                {
                    OnDxfVariablesInfo = (Sender, BoltsCount) =>
                    {
                        this.DxfVariablesForBraceBolts(Sender, BoltsCount, location);
                    }
                }.Draw(3, primerPto, nuevoUs.x, nuevoUs.y, connector.Bolts.ColumnCount * connector.Bolts.RowCount);
            }
            finally
            {
                this.m_dxf.PopAll();
            }
        }

        private void DrawBoltGroupSpaVDimension(BoltedHollowSectionDrawingInfo connector, int location)
        {
            // With fewer than two rows there is no spacing to measure, so no vertical dimension is
            // drawn.
            if (connector.Bolts.RowCount < 2)
            {
                return;
            }
            this.m_dxf.PushAll();
            try
            {
                this.m_dxf.ConnectorDimension();
                xyz primerPto = new xyz(connector.Bolts.InsertionPoint.x, connector.Bolts.InsertionPoint.y);
                xyz nuevoUs = new xyz(0, connector.Bolts.VerticalSpacing);
                // Measures a single row spacing upward from the insertion point and sets the
                // dimension line left by the edge distance plus 2 in, clear of the plate edge.
                this.m_dxf.dxfConnectionDim(this.m_onDxfVariable, this.GetCompleteCommandID(9, location), location,
                    231, primerPto, nuevoUs,
                    -connector.StemPlate.Leh - 2 * GlobalUnitSystem.UnitSystem.Length.In);
            }
            finally
            {
                this.m_dxf.PopAll();
            }
        }

        private void DrawBoltGroupSpaHDimension(BoltedHollowSectionDrawingInfo connector, int location)
        {
            // With fewer than two columns there is no horizontal spacing to measure.
            if (connector.Bolts.ColumnCount < 2)
            {
                return;
            }
            this.m_dxf.PushAll();
            try
            {
                this.m_dxf.ConnectorDimension();
                xyz primerPto = new xyz(connector.Bolts.InsertionPoint.x, connector.Bolts.InsertionPoint.y);
                xyz nuevoUs = new xyz(connector.Bolts.HorizontalSpacing, 0);
                double sDista = 1 * GlobalUnitSystem.UnitSystem.Length.In;
                this.m_dxf.dxfConnectionDim(this.m_onDxfVariable, this.GetCompleteCommandID(9, location), location,
                    230, primerPto, nuevoUs, 2 * sDista);
            }
            finally
            {
                this.m_dxf.PopAll();
            }
        }

        private void DrawBoltGroupLehDimension(BoltedHollowSectionDrawingInfo connector, int location)
        {
            this.m_dxf.PushAll();
            try
            {
                this.m_dxf.ConnectorDimension();
                // Runs from the stem plate edge to the first bolt column, so it measures the edge
                // distance Leh back from the insertion point.
                xyz primerPto = new xyz(-connector.StemPlate.Leh + connector.Bolts.InsertionPoint.x, connector.Bolts.InsertionPoint.y);
                xyz nuevoUs = new xyz(connector.StemPlate.Leh, 0);
                this.m_dxf.dxfConnectionDim(this.m_onDxfVariable, this.GetCompleteCommandID(9, location), location,
                    233, primerPto, nuevoUs, 
                    3 * GlobalUnitSystem.UnitSystem.Length.In);
            }
            finally
            {
                this.m_dxf.PopAll();
            }
        }

        private void DrawCapPlateDimensions(BoltedHollowSectionDrawingInfo connector, int location, double longitudinalExtraOffset)
        {
            this.m_dxf.PushAll();
            this.m_dxf.ConnectorDimension();
            xyz primerPto = new xyz(connector.ConnectorOffset + connector.StemPlate.Length + longitudinalExtraOffset, -connector.StemPlate.Width / 2);
            xyz nuevoUs = new xyz(connector.CapPlate.Length, 0);
            this.m_dxf.dxfConnectionDim(this.m_onDxfVariable, this.GetCompleteCommandID(9, location), location,
                274, primerPto, nuevoUs, 
                0.1 * this.GetSpacingDimension());
            this.m_dxf.PopAll();
        }


        /// <summary>
        /// Base spacing of 10 in; each dimension uses a fraction of it, such as 0.25 for 2.5 in or
        /// 0.4 for 4 in.
        /// </summary>
        private double GetSpacingDimension()
        {
            return 10 * GlobalUnitSystem.Length.In;
        }


        private void DrawStemPlateDimensions(BoltedHollowSectionDrawingInfo connector, int location, double longutudinalExtraOffset)
        {
            this.m_dxf.PushAll();
            this.m_dxf.ConnectorDimension();

            // The length dimension runs along the top edge (half the width above the axis), from
            // the shifted start of the stem plate.
            RDimensionValues X = new RDimensionValues(this.m_dxf, this.GetCompleteCommandID(4, location),
                connector.ConnectorOffset + longutudinalExtraOffset, (connector.StemPlate.Width) / 2.0);
            X.DrawInX(connector.StemPlate.Length, 0.25 * this.GetSpacingDimension());

            // The width dimension runs up the lower-left corner at ConnectorOffset, set 4 in (0.4
            // x 10 in) to the side.
            RDimensionValues Y = new RDimensionValues(this.m_dxf, this.GetCompleteCommandID(4, location),
                connector.ConnectorOffset, -(connector.StemPlate.Width) / 2.0);
            Y.DrawInY(connector.StemPlate.Width, 0.4 * this.GetSpacingDimension());
            this.m_dxf.PopAll();
        }

        private void DrawCoverPlatesDimensions(BoltedHollowSectionDrawingInfo connector, int location)
        {
            this.m_dxf.PushAll();
            this.m_dxf.ConnectorDimension();

            RDimensionValues X = new RDimensionValues(this.m_dxf,
                this.GetCompleteCommandID(4, location),
                connector.ConnectorOffset, (connector.StemPlate.Width) / 2.0);
            // Measured along the stem plate's top edge from ConnectorOffset, with a 1.5 in offset
            // so it stays clear of the 2.5 in stem length dimension.
            X.DrawInX(connector.CoverPlates.Length, 0.15 * this.GetSpacingDimension());
            this.m_dxf.PopAll();
        }
    

        /// <summary>
        /// Thin wrapper that builds the description text from the dimensions, in the order passed
        /// by the caller.
        /// </summary>
        private string GetPlateDescription(double length, double width, double thickness)
        {
            return PlateTools.BuildPlateDescription(length, width, thickness);
        }

        private void DrawStemPlateDescription(BoltedHollowSectionDrawingInfo connector, int location, double longitudinalExtraOffset)
        {
            this.m_dxf.PushAll();
            // The leader starts at mid-length, 45% of the width below the axis, and drops by the
            // plate width over rows plus one, plus 3 in, which sits lower than the 1.75 in drop
            // used for the bolt text.
            m_dxf.cdxfLeaderHyphen(
                this.GetCompleteCommandID(1, location),
                new xyz(connector.ConnectorOffset + 0.5 * connector.StemPlate.Length + longitudinalExtraOffset, -0.45 * connector.StemPlate.Width),
                0.5 * connector.StemPlate.Width,
                -(connector.StemPlate.Width / (connector.Bolts.RowCount + 1) + 3 * GlobalUnitSystem.UnitSystem.Length.In),
                m_onDxfVariable, new int[] { }, new int[] { }, GetPlateDescription(connector.StemPlate.Length, connector.StemPlate.Width, connector.StemPlate.Thickness));
            this.m_dxf.PopAll();
        }
        private void DrawCapPlateDescription(BoltedHollowSectionDrawingInfo connector, int location, double longutudinalExtraOffset)
        {
            this.m_dxf.PushAll();
            // The cap plate leader is anchored at the middle of the cap plate, just past the stem
            // end, and the text is placed using fixed fractions of the stem width instead of the
            // row count.
            this.m_dxf.cdxfLeaderHyphen(
                this.GetCompleteCommandID(1, location),
                new xyz(connector.ConnectorOffset + connector.StemPlate.Length + 0.5 * connector.CapPlate.Length + longutudinalExtraOffset, -0.4 * connector.StemPlate.Width),
                0.65 * connector.StemPlate.Width,
                -0.25 * connector.StemPlate.Width, m_onDxfVariable, new int[] { }, new int[] { }, GetPlateDescription(connector.CapPlate.Thickness, connector.CapPlate.Width, connector.CapPlate.Length));
            this.m_dxf.PopAll();
        }
    


        private void DrawCoverPlatesDescription(BoltedHollowSectionDrawingInfo connector, int location)
        {
            this.m_dxf.PushAll();
            // Anchored at the same place and with the same drop as the stem plate leader, but
            // without the longitudinal offset, and labelled with the cover plate sizes.
            this.m_dxf.cdxfLeaderHyphen(
                this.GetCompleteCommandID(1, location),
                new xyz(connector.ConnectorOffset + 0.5 * connector.StemPlate.Length, -0.45 * connector.StemPlate.Width),
                0.5 * connector.StemPlate.Width,
                -(connector.StemPlate.Width / (connector.Bolts.RowCount + 1) + 3 * GlobalUnitSystem.UnitSystem.Length.In), m_onDxfVariable, new int[] { }, new int[] { }, GetPlateDescription(connector.CoverPlates.Length, connector.CoverPlates.Width, connector.CoverPlates.Thickness));
            this.m_dxf.PopAll();
        }
      

        private void DrawPlatesDimensionsDxf(BoltedHollowSectionDrawingInfo connector, int location, double longitudinalExtraOffset)
        {
            this.m_dxf.PushAll();
            try
            {
                // Tee types get stem and cap plate labels, slotted types get only the stem plate,
                // cover-plate types also get the cover plates, and Flattened gets nothing; any
                // other value throws ArgumentException.
                switch (connector.ConnectionType)
                {
                    case HollowSectionEndConnectionType.Tee:
                    case HollowSectionEndConnectionType.TeeWithForkPlates:
                        this.DrawStemPlateDescription(connector, location, longitudinalExtraOffset);
                        this.DrawStemPlateDimensions(connector, location, longitudinalExtraOffset);
                        this.DrawCapPlateDescription(connector, location, longitudinalExtraOffset);
                        this.DrawCapPlateDimensions(connector, location, longitudinalExtraOffset);
                        break;
                    case HollowSectionEndConnectionType.TeeWithCoverPlates:
                        this.DrawStemPlateDescription(connector, location, longitudinalExtraOffset);
                        this.DrawStemPlateDimensions(connector, location, longitudinalExtraOffset);
                        this.DrawCapPlateDescription(connector, location, longitudinalExtraOffset);
                        this.DrawCapPlateDimensions(connector, location, longitudinalExtraOffset);
                        this.DrawCoverPlatesDescription(connector, location);
                        this.DrawCoverPlatesDimensions(connector, location);
                        break;
                    case HollowSectionEndConnectionType.Slotted:
                    case HollowSectionEndConnectionType.SlottedWithForkPlates:
                        this.DrawStemPlateDescription(connector, location, longitudinalExtraOffset);
                        this.DrawStemPlateDimensions(connector, location, longitudinalExtraOffset);
                        break;
                    case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                        this.DrawStemPlateDescription(connector, location, longitudinalExtraOffset);
                        this.DrawStemPlateDimensions(connector, location, longitudinalExtraOffset);
                        this.DrawCoverPlatesDescription(connector, location);
                        this.DrawCoverPlatesDimensions(connector, location);
                        break;
                    case HollowSectionEndConnectionType.Flattened:
                        break;
                    default:
                        throw new ArgumentException();
                }
            }
            finally
            {
                this.m_dxf.PopAll();
            }
        }

        private void DrawWeldsDimensionsDxf(BoltedHollowSectionDrawingInfo connector, int location)
        {
            this.m_dxf.PushAll();
            try
            {
                // Weld annotations depend only on the tee or slotted family; the fork and
                // cover-plate variants reuse the base drawing.
                switch (connector.ConnectionType)
                {
                    case HollowSectionEndConnectionType.Tee:
                    case HollowSectionEndConnectionType.TeeWithForkPlates:
                    case HollowSectionEndConnectionType.TeeWithCoverPlates:
                        this.DrawTeeConnectorWeldsDimensions(connector, location);
                        break;
                    case HollowSectionEndConnectionType.Slotted:
                    case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                        this.DrawSlottedWeldsDimensions(connector, location);
                        break;
                    case HollowSectionEndConnectionType.Flattened:
                        break;
                    default:
                        throw new ArgumentException();
                }
            }
            finally
            {
                this.m_dxf.PopAll();
            }
        }


        private xyz[] DrawDxfLateralDimension_GetSlottedWeldSizePoints(BoltedHollowSectionDrawingInfo connector)
        {
            // Three-point leader: starts at two thirds of the weld length on the top face, goes
            // diagonally up, then a short tail of depth/8; a 6 in weld and 4 in depth give (4,2),
            // (6,4.6), (6.5,4.6).
            xyz[] points = new xyz[3];
            points[0] = new xyz(2 * connector.WeldsToBrace.Length / 3, connector.BranchInPlaneDepth / 2);
            points[1] = points[0] + new xyz(connector.BranchInPlaneDepth / 2, 0.65 * connector.BranchInPlaneDepth);
            points[2] = points[1] + new xyz(connector.BranchInPlaneDepth / 8, 0);
            return points;
        }

        private xyz[] DrawDxfLateralDimension_GetSlottedWeldElectrodePoints(BoltedHollowSectionDrawingInfo connector)
        {
            xyz[] points = new xyz[3];
            // Built backwards from the anchor in points[2] at one third of the weld length, so the
            // array runs from the text tail to the weld; the anchor is set apart from the size
            // leader at two thirds.
            points[2] = new xyz(connector.WeldsToBrace.Length / 3, 0.5 * connector.BranchInPlaneDepth);
            points[1] = points[2] + new xyz(-connector.BranchInPlaneDepth / 3.3, 1.25 * connector.BranchInPlaneDepth);
            points[0] = points[1] + new xyz(-connector.BranchInPlaneDepth / 6, 0);
            return points;
        }

        private xyz[] DrawDxfLateralDimension_GetTeeStemToFlangeWeldSizePoints(BoltedHollowSectionDrawingInfo connector)
        {
            xyz[] points = new xyz[3];
            // The coordinates are relative to the branch setback, so -CapPlate.Length puts the
            // anchor on the stem side face of the cap plate.
            points[0] = new xyz(-connector.CapPlate.Length, connector.BranchInPlaneDepth / 2);
            points[1] = points[0] + new xyz(connector.BranchInPlaneDepth / 2, 6 * GlobalUnitSystem.Length.In);
            points[2] = points[1] + new xyz(connector.BranchInPlaneDepth / 8, 0);
            return points;
        }

        private xyz[] DrawDxfLateralDimension_GetTeeFlangeToBranchWeldSizePoints(BoltedHollowSectionDrawingInfo connector)
        {
            xyz[] points = new xyz[3];
            // Anchored one weld size past the setback, on the brace side, with a 3 in rise so it
            // stays below the 6 in rise of the stem-to-cap leader.
            points[0] = new xyz(connector.WeldsToBrace.Size, connector.BranchInPlaneDepth / 2);
            points[1] = points[0] + new xyz(connector.BranchInPlaneDepth / 2, 3 * GlobalUnitSystem.Length.In);
            points[2] = points[1] + new xyz(connector.BranchInPlaneDepth / 8, 0);
            return points;
        }


        private xyz[] DrawDxfLateralDimension_GetTeeStemToFlangeWeldElectrodePoints(BoltedHollowSectionDrawingInfo connector)
        {
            xyz[] points = new xyz[3];
            // The anchor sits one weld size beyond the cap plate on the stem side, matching where
            // DrawStemToCapWeldsLateralView draws that weld.
            points[2] = new xyz(-connector.CapPlate.Length - connector.WeldsStemToCap.Size, 0.5 * connector.BranchInPlaneDepth);
            points[1] = points[2] + new xyz(-connector.BranchInPlaneDepth / 3.3, 1.25 * connector.BranchInPlaneDepth);
            points[0] = points[1] + new xyz(-connector.BranchInPlaneDepth / 6, 0);
            return points;
        }

        private void WeldFilletBasic(xyz[] points, int location, int varName, int symbol)
        {
            // Attributes are saved around the weld symbol so that its layer or style settings do
            // not carry over to later drawing.
            TDxfWelded tDxfWelded = new TDxfWelded(m_dxf, symbol, m_onDxfVariable);
            m_dxf.PushAttrib();
            tDxfWelded.dxfWeldFilletWithLeader(points, location, varName);
            m_dxf.PopAttrib();
        }

        private void DrawSlottedWeldsDimensions(BoltedHollowSectionDrawingInfo connector, int location)
        {
            this.m_dxf.PushMatrix();
            try
            {
                // All weld annotations here are placed relative to the branch setback, which is
                // the start of the slotted welds.
                this.m_dxf.Translate(connector.BranchTotalSetback, 0);
                this.m_dxf.ConnectorDimension();


                this.m_dxf.PushAll();
                // Fillet size leader with symbol 5, reported under variable id 260 at this
                // location.
                this.WeldFilletBasic(DrawDxfLateralDimension_GetSlottedWeldSizePoints(connector),
                    location, 260, 5);
                this.m_dxf.PopAll();

                this.m_dxf.PushAll();
                // Electrode leader whose text comes from variable id 261 for this location.
                this.m_dxf.cdxfLeaderHyphen(GetCompleteCommandID(21, location),
                    DrawDxfLateralDimension_GetSlottedWeldElectrodePoints(connector), m_onDxfVariable,
                    new int[] { location },
                    new int[] { 261 });
                m_dxf.PopMatrix();

                this.m_dxf.PushAll();
                this.m_dxf.Translate(0, connector.BranchInPlaneDepth / 2);
                // Top weld length dimension, set 1.5 in above the branch face and reported as id
                // 262.
                m_dxf.cdxfDimensionInX(
                    GetCompleteCommandID(230, location),
                    connector.WeldsToBrace.Length, 0.15 * GetSpacingDimension(),
                    m_onDxfVariable, location, 262
                );
                this.m_dxf.PopAll();

                this.m_dxf.PushAll();
                this.m_dxf.Translate(0, -connector.BranchInPlaneDepth / 2);

                // Bottom weld length, mirrored 1.5 in below the lower face and reported as id 263.
                m_dxf.cdxfDimensionInX(
                    GetCompleteCommandID(230, location),
                    connector.WeldsToBrace.Length, -0.15 * GetSpacingDimension(),
                    m_onDxfVariable, location, 263
                );
                this.m_dxf.PopAll();
            }
            finally
            {
                this.m_dxf.PopAll();
            }
        }

        private void DrawTeeConnectorWeldsDimensions(BoltedHollowSectionDrawingInfo connector, int location)
        {
            this.m_dxf.PushMatrix();
            try
            {
                // Tee weld leaders are placed from the setback, where the cap plate meets the
                // brace.
                this.m_dxf.Translate(connector.BranchTotalSetback, 0);
                this.m_dxf.ConnectorDimension();

                this.m_dxf.PushAll();
                // Stem-to-cap weld size under id 275, and the cap-to-branch weld under 260, the
                // same id used for the slotted weld size.
                this.WeldFilletBasic(
                    DrawDxfLateralDimension_GetTeeStemToFlangeWeldSizePoints(connector), location,
                    275, 5);
                this.m_dxf.PopAll();
                
                this.m_dxf.PushAll();
                this.WeldFilletBasic(
                    DrawDxfLateralDimension_GetTeeFlangeToBranchWeldSizePoints(connector), location, 
                    260, 5);
                this.m_dxf.PopAll();

                this.m_dxf.PushAll();
                this.m_dxf.cdxfLeaderHyphen(GetCompleteCommandID(21, location),
                    DrawDxfLateralDimension_GetTeeStemToFlangeWeldElectrodePoints(connector), m_onDxfVariable,
                    new int[] { location }, 
                    new int[] { 261 });
                this.m_dxf.PopMatrix();
            }
            finally
            {
                this.m_dxf.PopAll();
            }
        }

        /// <summary>
        /// The dimensions use the same vertical origin as the geometry and are rotated by the slope
        /// angle about it. The cover plate offset is worked out the same way as in
        /// DrawConnectorLateralView so that the dimensions follow the shifted stem.
        /// </summary>
        private void DrawConnectorDimensionsLateralView(double totalSlopeAngle, BoltedHollowSectionDrawingInfo connector, int location)
        {
            this.m_dxf.PushAll();
            try
            {
                this.m_dxf.Translate(0, connector.OffsetToOriginY);
                this.m_dxf.Rotate(totalSlopeAngle);
                // The stem shift is worked out here so the bolt and plate dimensions follow the
                // shifted stem; the weld dimensions below do not use it because they are placed
                // from the setback.
                double longitudinalOffset = (connector.WithCoverPlates ? connector.CoverPlates.LongitudinalOffsetForMainConnector : 0);
                this.DrawBoltGroupDimensionsDetailDxf(connector, location, longitudinalOffset);
                this.DrawPlatesDimensionsDxf(connector, location, longitudinalOffset);
                this.DrawWeldsDimensionsDxf(connector, location);
            }
            finally
            {
                this.m_dxf.PopAll();
            }
        }
        #endregion
        #endregion
    }
}
