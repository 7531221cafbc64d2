/*
 * Draws a truss gusset joint in two ways: as a 3D model through Id3d, and as a lateral DXF view of
 * the chord, branches, gusset plates, welds and branch connectors. Before drawing, it sizes the
 * gusset plates and the vertical branches' Le from the current branch geometry. Each of the six
 * branch positions (upper right, upper, upper left, lower left, lower, lower right) is drawn only
 * when it exists and uses the matching connection kind. Its part goes to a collector together with
 * that branch's total slope angle, and the collector draws once every branch has been added.
 * Drawing methods save the drawer state and restore it in a finally block, so one method's
 * translations or pen settings don't reach the next.
 */
using System;
using System.Linq;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing._2D.BracingConnections;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Geometry;
using SteelFrameConnectionElements.Drawing.Members;
using SteelFrameConnectionElements.Drawing.WeldedPlate;
using General.Core.Drawing;
using SteelFrameConnectionElements.Drawing._2D;

namespace ConnectionDesignFramework.Joint
{
    public partial class TrussGussetBranchesJoint : SteelFrameJoint
    {
        /// <summary>
        /// Collects the bolted tie-rod connector of every branch that exists and is tie-rod bolted,
        /// then draws them all in one pass.
        /// </summary>
        private void DrawBoltedTieRodConnectors(Id3d d3d)
        {
            // The matrix is saved here and restored in the finally block, so any transform the
            // drawer applies per connector is undone even if drawing throws.
            d3d.PushMatrix();
            try
            {
                // Branches are added in a fixed order: upper right, upper, upper left, then lower
                // left, lower, lower right. The same order appears in every collector in this
                // class. Each branch's slope angle goes with its connector so the drawer can
                // rotate it into place.
                var tieRodConnectors = new BoltedTieRodConnectorDrawer3D(d3d);
                if (HasUpperRightBranch && IsUpperRightBranchTieRodBolted())
                {
                    tieRodConnectors.AddConnector(UpperRightBoltedTieRodConnector(), GetUpperRightBranchTotalSlopeAngle());
                }
                if (HasUpperBranch && IsUpperBranchTieRodBolted())
                {
                    tieRodConnectors.AddConnector(UpperBoltedTieRodConnector(), GetUpperBranchTotalSlopeAngle());
                }
                if (HasUpperLeftBranch && IsUpperLeftBranchTieRodBolted())
                {
                    tieRodConnectors.AddConnector(UpperLeftBoltedTieRodConnector(), GetUpperLeftBranchTotalSlopeAngle());
                }
                if (HasLowerLeftBranch && IsLowerLeftBranchTieRodBolted())
                {
                    tieRodConnectors.AddConnector(LowerLeftBoltedTieRodConnector(), GetLowerLeftBranchTotalSlopeAngle());
                }
                if (HasLowerBranch && IsLowerBranchTieRodBolted())
                {
                    tieRodConnectors.AddConnector(LowerBoltedTieRodConnector(), GetLowerBranchTotalSlopeAngle());
                }
                if (HasLowerRightBranch && IsLowerRightBranchTieRodBolted())
                {
                    tieRodConnectors.AddConnector(LowerRightBoltedTieRodConnector(), GetLowerRightBranchTotalSlopeAngle());
                }
                // Draw runs only after every qualifying branch has been added. If no branch
                // qualifies, the collector is drawn empty.
                tieRodConnectors.Draw();
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the five connector kinds of the branches in a fixed sequence. The tie-rod
        /// connectors come last, inside one saved matrix that all five calls share.
        /// </summary>
        private void DrawConnectorsBranch3D(Id3d d3d)
        {
            d3d.PushMatrix();
            try
            {
                DrawDirectlyBoltedConnectors(d3d);
                DrawDirectlyWeldedFilletConnectors(d3d);
                DrawClawAngleAndSplicePlateConnectors(d3d);
                DrawBoltedHollowSectionConnectors(d3d);
                DrawBoltedTieRodConnectors(d3d);
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the gusset plates, then their connectors, then the branch connectors, all inside
        /// one saved matrix.
        /// </summary>
        private void DrawConnectors3D(Id3d d3d)
        {
            d3d.PushMatrix();
            try
            {
                DrawGusset3D(d3d);
                DrawGussetConnectors3D(d3d);
                DrawConnectorsBranch3D(d3d);
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the members first and the connectors second. This method saves no state of its
        /// own, so it relies on its callees to restore the transform they change.
        /// </summary>
        private void DrawMembersAndConnectors3D(Id3d d3d)
        {
            DrawJoint3D(d3d);
            DrawConnectors3D(d3d);
        }

        /// <summary>
        /// Each of the six offset helpers passes one branch's values to GetOffsetToWorkingPoint:
        /// its Le and L2, its slope angle, the working point Y and chord limit of its side of the
        /// chord, its connected width and length over the gusset, and its in-plane depth. Upper
        /// branches use the upper working point and chord upper limit; lower branches use the lower
        /// ones.
        /// </summary>
        private double GetAdjustManualUpperRightBranchOffsetToWP()
        {
            return GetOffsetToWorkingPoint(UpperRightBranchGussetPlateLe, UpperRightBranchSimpleSlopeAngle, UpperGussetWorkingPointY, GetChordUpperLimit(), GetUpperRightBranchFullWidthConnectedOverGusset(), UpperRightBranchGussetPlateL2, GetUpperRightConnectedLengthOverGusset(),
                    UpperRightBranchVerticalData().InPlaneDepth, false);
        }

        private double GetAdjustManualUpperBranchOffsetToWP()
        {
            // The upper vertical branch passes a fixed 90 in place of a stored slope angle. The
            // lower vertical branch below does the same.
            return GetOffsetToWorkingPoint(UpperBranchGussetPlateLe, 90, UpperGussetWorkingPointY, GetChordUpperLimit(), GetUpperBranchFullWidthConnectedOverGusset(), UpperBranchGussetPlateL2, GetUpperConnectedLengthOverGusset(),
                UpperBranchVerticalData().InPlaneDepth, false);
        }

        private double GetAdjustManualUpperLeftBranchOffsetToWP()
        {
            return GetOffsetToWorkingPoint(UpperLeftBranchGussetPlateLe, UpperLeftBranchSimpleSlopeAngle, UpperGussetWorkingPointY, GetChordUpperLimit(), GetUpperLeftBranchFullWidthConnectedOverGusset(), UpperLeftBranchGussetPlateL2, GetUpperLeftConnectedLengthOverGusset(),
                UpperLeftBranchVerticalData().InPlaneDepth, false);
        }

        private double GetAdjustManualLowerLeftBranchOffsetToWP()
        {
            return GetOffsetToWorkingPoint(LowerLeftBranchGussetPlateLe, LowerLeftBranchSimpleSlopeAngle, LowerGussetWorkingPointY, GetChordLowerLimit(), GetLowerLeftBranchFullWidthConnectedOverGusset(), LowerLeftBranchGussetPlateL2, GetLowerLeftConnectedLengthOverGusset(),
                LowerLeftBranchVerticalData().InPlaneDepth, false);
        }

        private double GetAdjustManualLowerBranchOffsetToWP()
        {
            return GetOffsetToWorkingPoint(LowerBranchGussetPlateLe, 90, LowerGussetWorkingPointY, GetChordLowerLimit(), GetLowerBranchFullWidthConnectedOverGusset(), LowerBranchGussetPlateL2, GetLowerConnectedLengthOverGusset(),
                LowerBranchVerticalData().InPlaneDepth, false);
        }

        private double GetAdjustManualLowerRightBranchOffsetToWP()
        {
            return GetOffsetToWorkingPoint(LowerRightBranchGussetPlateLe, LowerRightBranchSimpleSlopeAngle, LowerGussetWorkingPointY, GetChordLowerLimit(), GetLowerRightBranchFullWidthConnectedOverGusset(), LowerRightBranchGussetPlateL2, GetLowerRightConnectedLengthOverGusset(),
                LowerRightBranchVerticalData().InPlaneDepth, false);
        }

        /// <summary>
        /// Sets first-pass lengths for the upper and lower gusset plates, measured from the chord
        /// face. One branch per side sets the size, chosen in the order right, then left, then
        /// vertical. A side with no branch at all gets a default of 8 in for both depth and width.
        /// </summary>
        private void CalculateInitialAdjustedGussetLength()
        {
            double maxWidth = 0, minWidth = 0, maxDepth = 0;
            // chordDepth is half the chord's in-plane depth, the distance from the chord axis to
            // its face. Depths start there, so the vertical plate length never comes out below
            // zero when a branch drives it.
            double chordDepth = Chord().InPlaneDepth / 2;
            maxDepth = chordDepth;

            if (HasUpperGusset)
            {
                maxWidth = 0;
                minWidth = 0;
                if (HasUpperRightBranch)
                {
                    // Example: half chord depth 6, branch axis meets the gusset at y = 10, branch
                    // depth 4. maxDepth = max(6, 10 + 2) = 12, so the vertical plate length is 12
                    // - 6 = 6. The width is x + 4.
                    maxDepth = Math.Max(maxDepth, GetUpperRightBranchGussetAxisIntersection().y + UpperRightBranchVerticalData().InPlaneDepth / 2);
                    maxWidth = GetUpperRightBranchGussetAxisIntersection().x + UpperRightBranchVerticalData().InPlaneDepth;
                }
                else if (HasUpperLeftBranch)
                {
                    maxDepth = Math.Max(maxDepth, GetUpperLeftBranchGussetAxisIntersection().y + UpperLeftBranchVerticalData().InPlaneDepth / 2);
                    // The left branch lies at negative x, so its absolute x is used. The result
                    // goes into minWidth, and the horizontal length later takes whichever of the
                    // two widths is larger.
                    minWidth = Math.Abs(GetUpperLeftBranchGussetAxisIntersection().x) + UpperLeftBranchVerticalData().InPlaneDepth;
                }
                else if (HasUpperBranch)
                {
                    // For the vertical branch, only the intersection y sets the depth; no half
                    // branch depth is added.
                    maxDepth = Math.Max(maxDepth, GetUpperBranchGussetAxisIntersection().y);
                    maxWidth = HasUpperBranch ? UpperBranchVerticalData().InPlaneDepth : 8 * GlobalUnitSystem.Length.In;
                }
                else
                {
                    maxDepth = 8 * GlobalUnitSystem.Length.In;
                    maxWidth = 8 * GlobalUnitSystem.Length.In;
                }
                // The plate is sized symmetrically about the working point, so the horizontal
                // length is twice the larger half-width. Example: x = 5 and depth 4 give a width
                // of 9 and a plate length of 18.
                UpperGussetPlateHorizontalLength = 2 * Math.Max(maxWidth, minWidth);
                UpperGussetPlateVerticalLength = maxDepth - chordDepth;
            }
            // Both widths are reset because the upper block may have set them, and the lower plate
            // must not inherit upper widths.
            maxWidth = 0;
            minWidth = 0;
            // The lower depth also starts at the chord face, so with no deeper branch the
            // vertical plate length works out to zero.
            maxDepth = chordDepth;
            if (HasLowerGusset)
            {
                if (HasLowerRightBranch)
                {
                    // Lower intersections are taken as absolute values, so the same depth and
                    // width formulas as the upper side work below the chord.
                    maxDepth = Math.Max(maxDepth, Math.Abs(GetLowerRightBranchGussetAxisIntersection().y) + LowerRightBranchVerticalData().InPlaneDepth / 2);
                    maxWidth = GetLowerRightBranchGussetAxisIntersection().x + LowerRightBranchVerticalData().InPlaneDepth;
                }
                else if (HasLowerLeftBranch)
                {
                    maxDepth = Math.Max(maxDepth, Math.Abs(GetLowerLeftBranchGussetAxisIntersection().y) + LowerLeftBranchVerticalData().InPlaneDepth / 2);
                    minWidth = Math.Abs(GetLowerLeftBranchGussetAxisIntersection().x) + LowerLeftBranchVerticalData().InPlaneDepth;
                }
                else if (HasLowerBranch)
                {
                    maxDepth = Math.Max(maxDepth, Math.Abs(GetLowerBranchGussetAxisIntersection().y));
                    maxWidth = HasLowerBranch ? LowerBranchVerticalData().InPlaneDepth : 8 * GlobalUnitSystem.Length.In;
                }
                else
                {
                    maxDepth = 8 * GlobalUnitSystem.Length.In;
                    maxWidth = 8 * GlobalUnitSystem.Length.In;
                }
                LowerGussetPlateHorizontalLength = 2 * Math.Max(maxWidth, minWidth);
                LowerGussetPlateVerticalLength = maxDepth - chordDepth;
            }
        }

        /// <summary>
        /// Repositions the vertical branches. In Manual mode it first recomputes every branch's
        /// offset to the working point and then the gusset lengths. In both modes it then sets the
        /// Le of the upper and lower vertical branches from the gusset outline.
        /// </summary>
        private void AdjustVerticalBranchesPositions()
        {
            if (ManualGeometry == GussetDimensionCalculationMethod.Manual)
            {
                if (HasUpperRightBranch)
                {
                    UpperRightBranchOffsetToWP = GetAdjustManualUpperRightBranchOffsetToWP();
                }
                if (HasUpperBranch)
                {
                    UpperBranchOffsetToWP = GetAdjustManualUpperBranchOffsetToWP();
                }
                if (HasUpperLeftBranch)
                {
                    UpperLeftBranchOffsetToWP = GetAdjustManualUpperLeftBranchOffsetToWP();
                }
                if (HasLowerLeftBranch)
                {
                    LowerLeftBranchOffsetToWP = GetAdjustManualLowerLeftBranchOffsetToWP();
                }
                if (HasLowerBranch)
                {
                    LowerBranchOffsetToWP = GetAdjustManualLowerBranchOffsetToWP();
                }
                if (HasLowerRightBranch)
                {
                    LowerRightBranchOffsetToWP = GetAdjustManualLowerRightBranchOffsetToWP();
                }
                // Runs only after all six offsets have been assigned, so the gusset lengths are
                // computed from the updated branch fields.
                CalculateInitialAdjustedGussetLength();
            }
            // This step runs whatever the geometry method, so Le is always derived from the
            // current upper gusset border points.
            if (HasUpperBranch)
            {
                xyz[] gussetCoordinates = GetUpperGussetBorderCoordinates();
                double minX = 0;
                // Despite its name, minX holds the largest y of the border points. It starts at 0,
                // so a gusset lying wholly below the axis gives 0.
                foreach (var point in gussetCoordinates)
                {
                    minX = Math.Max(minX, point.y);
                }
                double chordDepth = Chord().InPlaneDepth;

                // Le is the part of the plate's top edge that lies beyond the chord face, the
                // chord upper limit and the connected length, clamped at zero. Example: top y 20,
                // chord depth 12, upper limit 2, connected length 8: 20 - 6 - 2 - 8 = 4.
                double lE = Math.Max(minX - chordDepth / 2 + -GetChordUpperLimit() - GetUpperConnectedLengthOverGusset(), 0);

                UpperBranchGussetPlateLe = lE;
            }
            if (HasLowerBranch)
            {
                xyz[] gussetCoordinates = GetLowerGussetBorderCoordinates();
                double minX = 0;
                foreach (var point in gussetCoordinates)
                {
                    // For the lower gusset, minX holds the most negative y, and its absolute value
                    // gives the plate's reach below the axis.
                    minX = Math.Min(minX, point.y);
                }
                double chordDepth = Chord().InPlaneDepth;
                // Mirrors the upper rule. Example: lowest y -18, chord depth 12, lower limit 1,
                // connected length 9: 18 - 6 - 1 - 9 = 2. Any negative result becomes 0.
                double lE = Math.Max(Math.Abs(minX) - chordDepth / 2 - GetChordLowerLimit() - GetLowerConnectedLengthOverGusset(), 0);
                LowerBranchGussetPlateLe = lE;
            }
        }

        private void DrawChordDXF(IDxf dxf, GeometryTrussChord chord, ViewType view)
        {
            switch (chord.Shape)
            {
                case SectionShapes.HSS_CIRC:
                case SectionShapes.HSS_RECT:
                    break;
                case SectionShapes.I:
                    // The I-section chord is drawn with zero eccentricity over its full chord
                    // length, with the flange position used for both the section info and the beam
                    // data.
                    RDrawingBeamData geoBeam = new RDrawingBeamData(new SectionIInfo(ChordSection, Chord().FlangePosition), new REccentricity(0, 0, 0),
                            GetChordLength(), 0, 0, 0, false, 0,
                            PlateDirection.NotConsidered, Chord().FlangePosition
                            );
                    var chordDraw = new SteelFrameConnectionElements.Connector.SectionIBeamDxfDrawing(dxf, geoBeam, OnDxfVariable);
                    chordDraw.ConsiderHalfLengthForDrawing(true);
                    // The chord is shifted horizontally by GetChordDifference. The shift is not
                    // undone here; the caller's PushAll/PopAll restores it.
                    dxf.Translate(GetChordDifference(), 0);
                    switch (view)
                    {
                        case ViewType.Top:
                            {
                                // When the chord section is rotated, the top and lateral drawing
                                // methods swap, because the section is turned 90 degrees relative
                                // to the view.
                                if (ChordSectionRotated)
                                {
                                    chordDraw.DrawDxfContinuousBeamLateralView();
                                    return;
                                }
                                chordDraw.DrawDxfContinuousBeamTopView();
                                return;
                            }
                        case ViewType.Lateral:
                            {

                                if (ChordSectionRotated)
                                {
                                    chordDraw.DrawDxfContinuousBeamTopView();
                                    return;
                                }
                                chordDraw.DrawDxfContinuousBeamLateralView();
                                return;
                            }
                        default:
                            throw new ArgumentException();

                    }
                default:
                    throw new ArgumentException();
            }
            // The HSS chord is shifted left by half its length as well as by the chord difference,
            // so the drawing starts at the chord's left end rather than at its centre.
            dxf.Translate(GetChordDifference() - GetChordLength() / 2, 0);
            var chordHSS = new SteelFrameConnectionElements.Connector.SectionHSSBeamDxfDrawing(dxf, ChordSection, 0, GetChordLength(), ChordSectionRotated, OnDxfVariable);
            // The HSS chord is always drawn in lateral form, whatever view was passed in.
            chordHSS.DrawDXFLateral(false, true);
        }

        /// <summary>
        /// Sets member geometry and draws the chord in lateral view. PushAll/PopAll keep that
        /// setting and the chord translations from reaching later drawing.
        /// </summary>
        private void DrawChordMainDXF(IDxf dxf, bool includeDimensions)
        {
            dxf.PushAll();
            try
            {
                dxf.MemberGeometry();
                DrawChordDXF(dxf, Chord(), ViewType.Lateral);
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Adds the geometry of every existing branch, each with its total slope angle, to one
        /// DxfVerticalBranches collector and draws it in the requested view.
        /// </summary>
        private void DrawBranchesDXF(IDxf dxf, ViewType view)
        {
            dxf.PushAll();
            try
            {
                DxfVerticalBranches branches = new DxfVerticalBranches(dxf, OnDxfVariable);
                if (HasUpperRightBranch)
                {
                    branches.AddBranch(UpperRightBranchGeometry(), GetUpperRightBranchTotalSlopeAngle());
                }
                if (HasUpperBranch)
                {
                    branches.AddBranch(UpperBranchGeometry(), GetUpperBranchTotalSlopeAngle());
                }
                if (HasUpperLeftBranch)
                {
                    branches.AddBranch(UpperLeftBranchGeometry(), GetUpperLeftBranchTotalSlopeAngle());
                }
                if (HasLowerLeftBranch)
                {
                    branches.AddBranch(LowerLeftBranchGeometry(), GetLowerLeftBranchTotalSlopeAngle());
                }
                if (HasLowerBranch)
                {
                    branches.AddBranch(LowerBranchGeometry(), GetLowerBranchTotalSlopeAngle());
                }
                if (HasLowerRightBranch)
                {
                    branches.AddBranch(LowerRightBranchGeometry(), GetLowerRightBranchTotalSlopeAngle());
                }
                branches.DrawLateralView(view);
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Lateral-view entry point: selects member geometry and delegates to the view overload.
        /// The state is wrapped so the member setting ends with this call.
        /// </summary>
        private void DrawBranchesDXF(IDxf dxf)
        {
            dxf.PushAll();
            try
            {
                dxf.MemberGeometry();
                DrawBranchesDXF(dxf, ViewType.Lateral);
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Switches the drawer to connector geometry with a heavy line and the plate colour. The
        /// change stays in effect until the caller pops its saved state, which is why both gusset
        /// drawers call it inside PushAll.
        /// </summary>
        private void SetGussetDrawingColors(IDxf dxf)
        {
            dxf.ConnectorGeometry();
            dxf.LineWidth(LineWidth.Heavy);
            dxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTION_PLATE);
        }

        /// <summary>
        /// Outlines the upper plate from the same border coordinates that
        /// AdjustVerticalBranchesPositions reads to set the upper branch Le.
        /// </summary>
        private void DrawUpperGussetDXF(IDxf dxf, bool includeDimensions)
        {
            dxf.PushAll();
            try
            {
                SetGussetDrawingColors(dxf);
                dxf.cdxfPlate(GetUpperGussetBorderCoordinates());
            }
            finally
            {
                dxf.PopAll();
            }
        }

        private void DrawUpperGussetDXFWelds(IDxf dxf)
        {
            dxf.PushAll();
            try
            {
                // Moves the origin to the chord's top face, raised by half the weld size, so the
                // weld symbol sits centred just above the face.
                dxf.Translate(GetChordUpperDifference(), Chord().InPlaneDepth / 2 + UpperConnectorBeamDirectlyWeldedBeamWeldSize / 2);
                dxf.cdxfWeld(GetUpperGussetWeldLength(), UpperConnectorBeamDirectlyWeldedBeamWeldSize);
            }
            finally
            {
                dxf.PopAll();
            }
        }

        private void DrawLowerGussetDXF(IDxf dxf, bool includeDimensions)
        {
            dxf.PushAll();
            try
            {
                SetGussetDrawingColors(dxf);
                dxf.cdxfPlate(GetLowerGussetBorderCoordinates());
            }
            finally
            {
                dxf.PopAll();
            }
        }

        private void DrawLowerGussetDXFWelds(IDxf dxf)
        {
            dxf.PushAll();
            try
            {
                // Mirror of the upper weld: it moves below the chord's bottom face by half the
                // weld size, so the weld lies on the lower gusset side.
                dxf.Translate(GetChordLowerDifference(),- Chord().InPlaneDepth / 2 - LowerConnectorBeamDirectlyWeldedBeamWeldSize / 2 );
                dxf.cdxfWeld(GetLowerGussetWeldLength(), LowerConnectorBeamDirectlyWeldedBeamWeldSize);
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Returns three leader points for the weld size note. The leader starts on the x axis at
        /// an eighth of the weld length, runs diagonally up (or down when flip is set), then ends
        /// in a short horizontal tail. Example: branch depth 10, weld 16: len = 10, points (2,0),
        /// (7,4), (8.25,4).
        /// </summary>
        private xyz[] DrawDxfLateralDimension_GetSlottedWeldSizePoints(double weldLength, bool flip)
        {
            xyz[] points = new xyz[3];
            double lenMaxFromGroupUnslottedY = Math.Max(GetBranchMaximumSectionDepth(), 4 * GlobalUnitSystem.Length.In);
            // The 0.8 factor makes the diagonal slightly flatter than the electrode leader's 1.
            // The two leaders also point in opposite x directions, so their notes separate.
            double slottedFactor = flip ? -0.8 : 0.8;

            points[0] = new xyz(weldLength / 8,0);
            points[1] = points[0] + new xyz(lenMaxFromGroupUnslottedY / 2,  slottedFactor * lenMaxFromGroupUnslottedY / 2);
            points[2] = points[1] + new xyz(lenMaxFromGroupUnslottedY / 8, 0);

            return points;
        }

        /// <summary>
        /// Builds the electrode leader backwards from its start at a sixteenth of the weld length,
        /// going left. Example: len 10, weld 16: points[2] = (1,0), points[1] = (-4,5), points[0] =
        /// (-5.25,5).
        /// </summary>
        private xyz[] DrawDxfLateralDimension_GetSlottedWeldElectrodePoints(double weldLength, bool flip)
        {
            xyz[] points = new xyz[3];
            double lenMaxFromGroupUnslottedY = Math.Max(GetBranchMaximumSectionDepth(), 4 * GlobalUnitSystem.Length.In);
            double slottedFactor = flip ? -1 : 1;

            points[2] = new xyz(weldLength / 16, 0);
            points[1] = points[2] + new xyz(-lenMaxFromGroupUnslottedY / 2, slottedFactor * lenMaxFromGroupUnslottedY / 2);
            points[0] = points[1] + new xyz(-lenMaxFromGroupUnslottedY / 8, 0);

            return points;
        }

        /// <summary>
        /// Draws one fillet-weld leader with the given symbol. Attributes are saved and restored
        /// around the call so the weld drawer's pen changes stay local to it.
        /// </summary>
        private void WeldFilletBasic(IDxf dxf,xyz[] points,int location, int varName, int symbol)
        {
            TDxfWelded weld = new TDxfWelded(dxf, symbol, OnDxfVariable);
            dxf.PushAttrib();
            weld.dxfWeldFilletWithLeader(points, location, varName);
            dxf.PopAttrib();
        }

        /// <summary>
        /// Forms a command id by adding the location to a base id. Example: base 21 gives 42 for
        /// upper location 21 and 43 for lower location 22, so the two gusset leaders get different
        /// ids.
        /// </summary>
        private int GetCompleteCommandID(int Id, int location)
        {
            return Id + location;
        }

        /// <summary>
        /// Draws the size and electrode leaders for the upper gusset weld. Location 21 and an
        /// unflipped direction place both leaders above the axis.
        /// </summary>
        private void DrawUpperGusetDXFWeldsDimensions(IDxf dxf)
        {
            dxf.PushMatrix();
            try
            {
                // A zero translation leaves the origin where the caller put it. Both leader point
                // sets are measured from that origin.
                dxf.Translate(0, 0);
                dxf.ConnectorDimension();
                dxf.PushAll();
                WeldFilletBasic(dxf, DrawDxfLateralDimension_GetSlottedWeldSizePoints(GetUpperGussetWeldLength(), false), 21, 260, 5);
                dxf.PopAll();
                dxf.PushAll();
                dxf.cdxfLeaderHyphen(GetCompleteCommandID(21, 21), DrawDxfLateralDimension_GetSlottedWeldElectrodePoints(GetUpperGussetWeldLength(), false), OnDxfVariable,
                    new int[] { 21 }, new int[] { 261 });
                dxf.PopMatrix();
            }
            finally
            {
                dxf.PopAll();
            }
        }

        private void DrawLowerGusetDXFWeldsDimensions(IDxf dxf)
        {
            dxf.PushMatrix();
            try
            {
                dxf.Translate(0, 0);
                dxf.ConnectorDimension();
                dxf.PushAll();
                // The lower gusset uses location 22 and flip = true, so both leaders point
                // downward, away from the lower plate.
                WeldFilletBasic(dxf, DrawDxfLateralDimension_GetSlottedWeldSizePoints(GetLowerGussetWeldLength(), true), 22, 260, 5);
                dxf.PopAll();
                dxf.PushAll();
                dxf.cdxfLeaderHyphen(GetCompleteCommandID(21, 22), DrawDxfLateralDimension_GetSlottedWeldElectrodePoints(GetLowerGussetWeldLength(), true), OnDxfVariable,
                    new int[] { 22 }, new int[] { 261 });
                dxf.PopMatrix();
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Draws each gusset that exists, with its plate outline before its weld. Every step saves
        /// and restores its own state, so the upper settings never reach the lower plate.
        /// </summary>
        private void DrawGussetsDXF(IDxf dxf, bool includeDimensions)
        {
            dxf.PushAll();
            try
            {
                if (HasUpperGusset)
                {
                    DrawUpperGussetDXF(dxf, includeDimensions);
                    DrawUpperGussetDXFWelds(dxf);
                }
                if (HasLowerGusset)
                {
                    DrawLowerGussetDXF(dxf, includeDimensions);
                    DrawLowerGussetDXFWelds(dxf);
                }
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Draws the branch connector kinds in this DXF order: bolted, tie rod, bolted hollow
        /// section, welded fillet, claw angle or splice plate. This order differs from the 3D
        /// sequence. Each callee saves and restores its own drawing state.
        /// </summary>
        private void DrawBranchesConnectorsDXF(IDxf dxf, bool includeDimensions)
        {
            DrawDirectlyBoltedConnectorsDXF(dxf, includeDimensions);
            DrawBoltedTieRodConnectorsDXF(dxf, includeDimensions);
            DrawBoltedHollowSectionConnectorsDXF(dxf, includeDimensions);
            DrawDirectlyWeldedFilletConnectorsDXF(dxf, includeDimensions);
            DrawClawAngleAndSplicePlateConnectorsDXF(dxf, includeDimensions);
        }

        /// <summary>
        /// Adds the bolt group of each branch that is directly bolted to the gusset, with its slope
        /// angle, then draws the lateral view once.
        /// </summary>
        private void DrawDirectlyBoltedConnectorsDXF(IDxf dxf, bool includeDimensions)
        {
            dxf.PushAll();
            try
            {
                DirectlyBoltedConnectorDrawerDXF boltedConnector = new DirectlyBoltedConnectorDrawerDXF(dxf, OnDxfVariable);
                if (HasUpperRightBranch && IsUpperRightBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
                {
                    boltedConnector.AddConnector(UpperRightDirectlyBoltedBoltGroup(), GetUpperRightBranchTotalSlopeAngle());
                }
                if (HasUpperBranch && IsUpperBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
                {
                    boltedConnector.AddConnector(UpperDirectlyBoltedBoltGroup(), GetUpperBranchTotalSlopeAngle());
                }
                if (HasUpperLeftBranch && IsUpperLeftBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
                {
                    boltedConnector.AddConnector(UpperLeftDirectlyBoltedBoltGroup(), GetUpperLeftBranchTotalSlopeAngle());
                }
                if (HasLowerLeftBranch && IsLowerLeftBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
                {
                    boltedConnector.AddConnector(LowerLeftDirectlyBoltedBoltGroup(), GetLowerLeftBranchTotalSlopeAngle());
                }
                if (HasLowerBranch && IsLowerBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
                {
                    boltedConnector.AddConnector(LowerDirectlyBoltedBoltGroup(), GetLowerBranchTotalSlopeAngle());
                }
                if (HasLowerRightBranch && IsLowerRightBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
                {
                    boltedConnector.AddConnector(LowerRightDirectlyBoltedBoltGroup(), GetLowerRightBranchTotalSlopeAngle());
                }
                boltedConnector.DrawLateralView();
            }
            finally
            {
                dxf.PopAll();
            }
        }

        /// <summary>
        /// Saves only the matrix, not the full state as the bolted drawer does. Pen or layer
        /// changes made by the welded drawer are therefore not undone here.
        /// </summary>
        private void DrawDirectlyWeldedFilletConnectorsDXF(IDxf dxf, bool includeDimensions)
        {
            dxf.PushMatrix();
            try
            {
                var weldedConnector = new DirectlyWeldedFilletConnectorDrawerDXF(dxf, OnDxfVariable);
                if (HasUpperRightBranch && IsUpperRightBranchDirectlyWeldedToGusset())
                {
                    weldedConnector.AddConnector(UpperRightDirectlyWeldedFillets(), GetUpperRightBranchTotalSlopeAngle());
                }
                if (HasUpperBranch && IsUpperBranchDirectlyWeldedToGusset())
                {
                    weldedConnector.AddConnector(UpperDirectlyWeldedFillets(), GetUpperBranchTotalSlopeAngle());
                }
                if (HasUpperLeftBranch && IsUpperLeftBranchDirectlyWeldedToGusset())
                {
                    weldedConnector.AddConnector(UpperLeftDirectlyWeldedFillets(), GetUpperLeftBranchTotalSlopeAngle());
                }
                if (HasLowerLeftBranch && IsLowerLeftBranchDirectlyWeldedToGusset())
                {
                    weldedConnector.AddConnector(LowerLeftDirectlyWeldedFillets(), GetLowerLeftBranchTotalSlopeAngle());
                }
                if (HasLowerBranch && IsLowerBranchDirectlyWeldedToGusset())
                {
                    weldedConnector.AddConnector(LowerDirectlyWeldedFillets(), GetLowerBranchTotalSlopeAngle());
                }
                if (HasLowerRightBranch && IsLowerRightBranchDirectlyWeldedToGusset())
                {
                    weldedConnector.AddConnector(LowerRightDirectlyWeldedFillets(), GetLowerRightBranchTotalSlopeAngle());
                }
                weldedConnector.DrawLateralView();
            }
            finally
            {
                dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Collects the claw-angle or splice-plate connector of each qualifying branch. As with the
        /// welded drawer, only the transform is saved and restored.
        /// </summary>
        private void DrawClawAngleAndSplicePlateConnectorsDXF(IDxf dxf, bool includeDimensions)
        {
            dxf.PushMatrix();
            try
            {
                ClawAngleAndSplicePlateConnectorDrawerDXF clawSpliceConnector = new ClawAngleAndSplicePlateConnectorDrawerDXF(dxf, OnDxfVariable);
                if (HasUpperRightBranch && IsUpperRightBranchWithClawOrSplicePlate())
                {
                    clawSpliceConnector.AddConnector(UpperRightClawAngleAndSpliceConnector(), GetUpperRightBranchTotalSlopeAngle());
                }
                if (HasUpperBranch && IsUpperBranchWithClawOrSplicePlate())
                {
                    clawSpliceConnector.AddConnector(UpperClawAngleAndSpliceConnector(), GetUpperBranchTotalSlopeAngle());
                }
                if (HasUpperLeftBranch && IsUpperLeftBranchWithClawOrSplicePlate())
                {
                    clawSpliceConnector.AddConnector(UpperLeftClawAngleAndSpliceConnector(), GetUpperLeftBranchTotalSlopeAngle());
                }
                if (HasLowerLeftBranch && IsLowerLeftBranchWithClawOrSplicePlate())
                {
                    clawSpliceConnector.AddConnector(LowerLeftClawAngleAndSpliceConnector(), GetLowerLeftBranchTotalSlopeAngle());
                }
                if (HasLowerBranch && IsLowerBranchWithClawOrSplicePlate())
                {
                    clawSpliceConnector.AddConnector(LowerClawAngleAndSpliceConnector(), GetLowerBranchTotalSlopeAngle());
                }
                if (HasLowerRightBranch && IsLowerRightBranchWithClawOrSplicePlate())
                {
                    clawSpliceConnector.AddConnector(LowerRightClawAngleAndSpliceConnector(), GetLowerRightBranchTotalSlopeAngle());
                }
                clawSpliceConnector.DrawLateralView();
            }
            finally
            {
                dxf.PopMatrix();
            }
        }

        /// <summary>
        /// DXF counterpart of the 3D tie-rod drawing. It picks the same branches with the same
        /// slope angles and draws them in lateral view under a full PushAll/PopAll.
        /// </summary>
        private void DrawBoltedTieRodConnectorsDXF(IDxf dxf, bool includeDimensions)
        {
            dxf.PushAll();
            try
            {
                BoltedTieRodConnectorDrawerDXF dxfTieRodConnectors = new BoltedTieRodConnectorDrawerDXF(dxf, OnDxfVariable);
                if (HasUpperRightBranch && IsUpperRightBranchTieRodBolted())
                {
                    dxfTieRodConnectors.AddConnector(UpperRightBoltedTieRodConnector(), GetUpperRightBranchTotalSlopeAngle());
                }
                if (HasUpperBranch && IsUpperBranchTieRodBolted())
                {
                    dxfTieRodConnectors.AddConnector(UpperBoltedTieRodConnector(), GetUpperBranchTotalSlopeAngle());
                }
                if (HasUpperLeftBranch && IsUpperLeftBranchTieRodBolted())
                {
                    dxfTieRodConnectors.AddConnector(UpperLeftBoltedTieRodConnector(), GetUpperLeftBranchTotalSlopeAngle());
                }
                if (HasLowerLeftBranch && IsLowerLeftBranchTieRodBolted())
                {
                    dxfTieRodConnectors.AddConnector(LowerLeftBoltedTieRodConnector(), GetLowerLeftBranchTotalSlopeAngle());
                }
                if (HasLowerBranch && IsLowerBranchTieRodBolted())
                {
                    dxfTieRodConnectors.AddConnector(LowerBoltedTieRodConnector(), GetLowerBranchTotalSlopeAngle());
                }
                if (HasLowerRightBranch && IsLowerRightBranchTieRodBolted())
                {
                    dxfTieRodConnectors.AddConnector(LowerRightBoltedTieRodConnector(), GetLowerRightBranchTotalSlopeAngle());
                }
                dxfTieRodConnectors.DrawLateralView();
            }
            finally
            {
                dxf.PopAll();
            }
        }
    }
}
