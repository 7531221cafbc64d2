/*
 * Lays out and labels the joint's DXF detail sheet, draws a debug bounding box, and builds the
 * bill of connection elements (bolts, plates, welds) for the upper-right branch and part of the
 * upper branch. The layout, the titles and the debug box each start from the same Drawing3DLimits
 * extents and turn them into view offsets, title positions or box corners. CreateDXFViewPositions
 * yields a NineViewDXFPositions for a caller to place views with. DrawDXFTitles then writes one
 * title per present gusset or branch at view origins that the caller passes in per column. The Add
 * methods only append entries to the TConnectionElementList they receive; the two switch
 * dispatchers choose which plate and weld entries to append from the hollow-section end connection
 * type.
 */
using ConnectionDesignFramework.Database;
using DxfDrawing;
using General.Core.Drawing;
using MathExtensions.XYZ;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Units = Bentley.Structural.Units;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Provides methods for analysis and design of TrussGussetBranches 1 connections
    /// </summary>
    public partial class TrussGussetBranchesJoint : SteelFrameJoint
    {
        #region dxf views

        /// <summary>
        /// Builds the offsets of the nine-view sheet from the joint's 3D extents and the branch
        /// drawing length, with an 8 in minimum gap between views. Column 2 sits one branch-column
        /// width to the right, and column 3 a further column-2 width beyond it; each row then adds
        /// its own per-row spacing.
        /// </summary>
        private NineViewDXFPositions CreateDXFViewPositions()
        {
            // Only branchOutsidePoint, highestPoint and gussetBackPoint feed the layout below.
            Drawing3DLimits(out double beamToColumnPoint, out double gussetBackPoint, out double gussetPlatePoint, out double branchOutsidePoint, out double highestPoint, out double leftEndPoint);

            double minDistanceBetweenViews = 8.0 * Units.GlobalUnitSystem.UnitSystem.Length.In;

            // Used below as the base horizontal offset of both right-hand columns. Example: branch
            // drawing length 20 in, branchOutsidePoint 25 in gives max(30, 25) + 8 = 38 in.
            double lowerLeftDeltaVertical = Math.Max((1.5 * GetBranchDrawingLength()), branchOutsidePoint) + minDistanceBetweenViews;
            // Extra width of the second column, added only to the third-column offsets: at least
            // 2.5 branch lengths or the widest second-column detail, plus the 8 in gap.
            double lowerLeftDeltaHorizontal = Math.Max((2.5 * GetBranchDrawingLength()), GetMaxHorizontalSpacingForDXFDetailSecondColumn()) + minDistanceBetweenViews;

            // Height of the main gusset view is taken from whichever reaches farther, the top of
            // the drawing or the back of the gusset (taken as an absolute value, since it can lie
            // below zero). Example: length 20, highestPoint 30, gussetBackPoint -40 gives max(30,
            // 1.25 * 40) = 50.
            double mainGussetHeight = Math.Max(1.5 * GetBranchDrawingLength(), 1.25 * Math.Max(highestPoint, Math.Abs(gussetBackPoint)));
            double mainGussetViewHeight = Math.Max(1.25 * GetBranchDrawingLength(), mainGussetHeight);

            // The true argument asks GetBranchDrawingLength for a different measure than the plain
            // call used above; 1.25 times the 8 in gap adds 10 in.
            double mainGussetWidth = 1.25 * GetBranchDrawingLength(true) + 1.25 * minDistanceBetweenViews;

            double mainGussetLineHeight = 0.4 * mainGussetHeight;

            // 1.5 times the 8 in gap, so 12 in of empty space between rows; the third column uses
            // the same value.
            double baseEmptySpace = 1.5 * minDistanceBetweenViews;

            double spaceRowsView13 = baseEmptySpace;

            // Per-row vertical gaps for the second and third columns; a row that has no entry in
            // these dictionaries is read as a zero gap rather than throwing.
            Dictionary<NineViewPositions, double> verticalGaps_Column2 = OrganizedDXFSecondColumnDistances();
            Dictionary<NineViewPositions, double> verticalGaps_Column3 = OrganizedDXFThirdColumnDistances();

            double gap_top_C2 = verticalGaps_Column2.ContainsKey(NineViewPositions.TopCenter) ? verticalGaps_Column2[NineViewPositions.TopCenter] : 0;
            double gap_mid_C2 = verticalGaps_Column2.ContainsKey(NineViewPositions.MiddleCenter) ? verticalGaps_Column2[NineViewPositions.MiddleCenter] : 0;
            double gap_bottom_C2 = verticalGaps_Column2.ContainsKey(NineViewPositions.BottomCenter) ? verticalGaps_Column2[NineViewPositions.BottomCenter] : 0;

            double gap_top_C3 = verticalGaps_Column3.ContainsKey(NineViewPositions.TopRight) ? verticalGaps_Column3[NineViewPositions.TopRight] : 0;
            double gap_mid_C3 = verticalGaps_Column3.ContainsKey(NineViewPositions.MiddleRight) ? verticalGaps_Column3[NineViewPositions.MiddleRight] : 0;
            double gap_bottom_C3 = verticalGaps_Column3.ContainsKey(NineViewPositions.BottomRight) ? verticalGaps_Column3[NineViewPositions.BottomRight] : 0;

            // The horizontal offsets combine the column base with the row-specific spacing
            // helpers, so each detail in a column can shift by its own gap while the column start
            // stays shared.
            return new NineViewDXFPositions(
                topCenterHorizontalOffset: lowerLeftDeltaVertical + GetDetailingFirstRowDeltaSpacing_Column2(gap_top_C2),
                middleCenterHorizontalOffset: lowerLeftDeltaVertical + GetDetailingSecondRowDeltaSpacing_Column2(gap_mid_C2),
                bottomCenterHorizontalOffset: lowerLeftDeltaVertical + GetDetailingThirdRowDeltaSpacing_Column2(gap_bottom_C2),
                topRightHorizontalOffset: lowerLeftDeltaVertical + lowerLeftDeltaHorizontal + GetDetailingFirstRowDeltaSpacing_Column3(gap_top_C3),
                middleRightHorizontalOffset: lowerLeftDeltaVertical + lowerLeftDeltaHorizontal + GetDetailingSecondRowDeltaSpacing_Column3(gap_mid_C3),
                bottomRightHorizontalOffset: lowerLeftDeltaVertical + lowerLeftDeltaHorizontal + GetDetailingThirdRowDeltaSpacing_Column3(gap_bottom_C3),
                firstVerticalOffset: mainGussetHeight,
                secondVerticalOffset: mainGussetViewHeight,
                firstColumnVerticalDelta1: mainGussetWidth,
                firstColumnVerticalDelta2: mainGussetLineHeight,
                secondColumnVerticalDelta: baseEmptySpace,
                thirdColumnVerticalDelta: spaceRowsView13
                );
        }

        /// <summary>
        /// Writes one text entity at a point shifted from a view origin. The text height grows with
        /// the deepest branch section but never drops below 1.5 in.
        /// </summary>
        private void DXFText(IDxf dxf,
            xyz position,
            string text,
            double horizontalOffset,
            double verticalOffset,
            HorizontalTextAlignment horizontalTextAlignment)
        {
            // variables
            double textHeight = Math.Max(0.10 * GetBranchMaximumSectionDepth(), 1.5 * Units.GlobalUnitSystem.Length.In);
            // Raises the baseline by four text heights so the title clears the reference point.
            // Example: branch depth 12 in gives max(1.2, 1.5) = 1.5 in text, so the text rises 6
            // in; at 20 in depth the text is 2 in tall and rises 8 in.
            verticalOffset += 4.0 * textHeight;

            // calculations
            dxf.FontSize(textHeight);
            // The font size is set before Begin and the vertex is given last; Begin and End
            // bracket a single text element, so these calls must stay in this order and in pairs.
            dxf.Begin(EElement.Text);
            dxf.TextColor(dxfConnectionConstants.DXF_COLOR_TEXT);
            dxf.TextJustify(horizontalTextAlignment, VerticalTextAlignment.BaseLine);
            dxf.TextDirection(EStackedTextDirection.Unstacked);
            dxf.Text(text);
            dxf.Vertex(position.x + horizontalOffset, position.y + verticalOffset);
            dxf.End();
        }

        /// <summary>
        /// Places a title over each view that exists. The main view and the gusset details come
        /// from the first column, upper branches from the second column and lower branches from the
        /// third. Each dictionary must hold a key for every gusset or branch whose Has flag is set,
        /// otherwise indexing throws KeyNotFoundException.
        /// </summary>
        private void DrawDXFTitles(IDxf dxf, Dictionary<BranchViewPositions, xyz> viewsFirstColumn, Dictionary<BranchViewPositions, xyz> viewsSecondColumn, Dictionary<BranchViewPositions, xyz> viewsThirdColumn)
        {
            // PushAll here and PopAll in the finally block keep the DXF state stack balanced even
            // if a title call throws, so font and colour changes made by DXFText do not leak to
            // later drawing.
            dxf.PushAll();
            try
            {
                double horizontalOffset = 0.0;
                // Branch titles share one height above their view origins: 1.5 times the largest
                // vertical overhang, but at least 8 in.
                double verticalOffset = Math.Max(1.5 * GetMaximumVerticalOverhang(), 8.0 * Units.GlobalUnitSystem.Length.In);

                Drawing3DLimits(out double beamToColumnPoint, out double gussetBackPoint, out double gussetPlatePoint, out double branchOutsidePoint, out double highestPoint, out double leftEndPoint);

                // The main title sits 10 in left of its view origin and 2 in above the highest
                // point, before DXFText adds its four text heights.
                DXFText(dxf, viewsFirstColumn[BranchViewPositions.MainView], SteelFrameConnectionElements.LanguageStrings.LanguageDXF.MainViewTitle, horizontalOffset: -10.0 * Units.GlobalUnitSystem.Length.In, verticalOffset: highestPoint + 2.0 * Units.GlobalUnitSystem.Length.In, horizontalTextAlignment: HorizontalTextAlignment.Center);

                // Gusset titles use negative offsets; with a 1.5 in text height DXFText lifts them
                // by 6 in, so the upper gusset title ends 2 in below its origin and the lower
                // gusset title at the origin.
                if (HasUpperGusset)
                    DXFText(dxf, viewsFirstColumn[BranchViewPositions.UpperGusset], SteelFrameConnectionElements.LanguageStrings.LanguageDXF.DxfUpperGussetDetailTitle, horizontalOffset: 0.0, verticalOffset: -8.0 * Units.GlobalUnitSystem.Length.In, horizontalTextAlignment: HorizontalTextAlignment.Center);

                if (HasLowerGusset)
                    DXFText(dxf, viewsFirstColumn[BranchViewPositions.LowerGusset], SteelFrameConnectionElements.LanguageStrings.LanguageDXF.DxfLowerGussetDetailTitle, horizontalOffset: 0.0, verticalOffset: -6.0 * Units.GlobalUnitSystem.Length.In, horizontalTextAlignment: HorizontalTextAlignment.Center);

                // Each branch title is left-aligned and shifted horizontally by that branch's
                // offset to the work point. The variable is overwritten per branch, so each title
                // uses only its own offset.
                if (HasUpperRightBranch)
                {
                    horizontalOffset = GetUpperRightBranchOffsetToWP();
                    DXFText(dxf, viewsSecondColumn[BranchViewPositions.UpperRightBranch], SteelFrameConnectionElements.LanguageStrings.LanguageDXF.DxfUpperRightBranchDetail, horizontalOffset, verticalOffset, horizontalTextAlignment: HorizontalTextAlignment.Left);
                }

                if (HasUpperBranch)
                {
                    horizontalOffset = GetUpperBranchOffsetToWP();
                    DXFText(dxf, viewsSecondColumn[BranchViewPositions.UpperBranch], SteelFrameConnectionElements.LanguageStrings.LanguageDXF.DxfUpperBranchDetail, horizontalOffset, verticalOffset, horizontalTextAlignment: HorizontalTextAlignment.Left);
                }

                if (HasUpperLeftBranch)
                {
                    horizontalOffset = GetUpperLeftBranchOffsetToWP();
                    DXFText(dxf, viewsSecondColumn[BranchViewPositions.UpperLeftBranch], SteelFrameConnectionElements.LanguageStrings.LanguageDXF.DxfUpperLeftBranchDetail, horizontalOffset, verticalOffset, horizontalTextAlignment: HorizontalTextAlignment.Left);
                }

                if (HasLowerLeftBranch)
                {
                    horizontalOffset = GetLowerLeftBranchOffsetToWP();
                    DXFText(dxf, viewsThirdColumn[BranchViewPositions.LowerLeftBranch], SteelFrameConnectionElements.LanguageStrings.LanguageDXF.DxfLowerLeftBranchDetail, horizontalOffset, verticalOffset, horizontalTextAlignment: HorizontalTextAlignment.Left);
                }

                if (HasLowerBranch)
                {
                    horizontalOffset = GetLowerBranchOffsetToWP();
                    DXFText(dxf, viewsThirdColumn[BranchViewPositions.LowerBranch], SteelFrameConnectionElements.LanguageStrings.LanguageDXF.DxfLowerBranchDetail, horizontalOffset, verticalOffset, horizontalTextAlignment: HorizontalTextAlignment.Left);
                }

                if (HasLowerRightBranch)
                {
                    horizontalOffset = GetLowerRightBranchOffsetToWP();
                    DXFText(dxf, viewsThirdColumn[BranchViewPositions.LowerRightBranch], SteelFrameConnectionElements.LanguageStrings.LanguageDXF.DxfLowerRightBranchDetail, horizontalOffset, verticalOffset, horizontalTextAlignment: HorizontalTextAlignment.Left);
                }

            }
            finally
            {
                dxf.PopAll();
            }
        }





        #endregion

        #region debug

        /// <summary>
        /// Draws the wireframe of the box that Drawing3DLimits reports, for visual checking.
        /// Because of the Conditional attribute, calls to it are left out of builds where the DEBUG
        /// symbol is not defined.
        /// </summary>
        [Conditional("DEBUG")]
        private void DrawLimits(Id3d d3d)
        {
            Drawing3DLimits(out double beamToColumnPoint, out double gussetBackPoint, out double gussetPlatePoint, out double branchOutsidePoint, out double highestPoint, out double leftEndPoint);

            // The box corners are x in {beamToColumnPoint, branchOutsidePoint}, y in
            // {gussetBackPoint, highestPoint} and z in {gussetPlatePoint, leftEndPoint}. Indices 0
            // to 3 are the face at beamToColumnPoint and 4 to 7 the face at branchOutsidePoint, in
            // the same corner order.
            var points = new xyz[] { new xyz(beamToColumnPoint, gussetBackPoint, gussetPlatePoint),
                new xyz(beamToColumnPoint, gussetBackPoint, leftEndPoint),
                new xyz(beamToColumnPoint, highestPoint, leftEndPoint),
                new xyz(beamToColumnPoint, highestPoint, gussetPlatePoint),

                new xyz(branchOutsidePoint, gussetBackPoint, gussetPlatePoint),
                new xyz(branchOutsidePoint, gussetBackPoint, leftEndPoint),
                new xyz(branchOutsidePoint, highestPoint, leftEndPoint),
                new xyz(branchOutsidePoint, highestPoint, gussetPlatePoint),
            };

            // The four edges of the beamToColumnPoint face, drawn as a closed loop 0-1-2-3-0.
            d3d.Line(points[0], points[1]);
            d3d.Line(points[1], points[2]);
            d3d.Line(points[2], points[3]);
            d3d.Line(points[3], points[0]);

            // The matching loop on the branchOutsidePoint face.
            d3d.Line(points[4], points[5]);
            d3d.Line(points[5], points[6]);
            d3d.Line(points[6], points[7]);
            d3d.Line(points[7], points[4]);

            // The four edges that join corresponding corners of the two faces, giving the 12 edges
            // of the box.
            d3d.Line(points[0], points[4]);
            d3d.Line(points[1], points[5]);
            d3d.Line(points[2], points[6]);
            d3d.Line(points[3], points[7]);
        }

        #endregion

        #region geometta functions

        /// <summary>
        /// Length of a connector that carries two equal bolt patterns, one on each side of the
        /// setback. Each pattern spans (ncol - 1) spacings plus an edge distance at both ends.
        /// Example: ncol 3, spa 3, leH 1.5, setback 0.5 gives (6 + 3) + 0.5 + (6 + 3) = 18.5. With
        /// ncol 0 the spans go negative, so callers need at least one column.
        /// </summary>
        private double GetGussetBranchConnectorLength(int ncol, double spa, double leH, double setback)
        {
            return ((ncol - 1) * spa) + 2.0 * leH + setback + ((ncol - 1) * spa) + 2.0 * leH;
        }

        /// <summary>
        /// Span of the rows plus an edge distance on both sides. Example: nrow 4, spa 3, leV 1.5
        /// gives 9 + 3 = 12.
        /// </summary>
        private double GetGussetBranchConnectorWidth(int nrow, double spa, double leV)
        {
            return (nrow - 1) * spa + 2.0 * leV;
        }

        /// <summary>
        /// Only rectangular and round HSS are supported; any other shape throws, which also stops
        /// the cap-to-branch weld entry that uses this method. Example: a 6 x 4 rectangle gives 20,
        /// and a 6 diameter round gives about 18.85.
        /// </summary>
        private double GetBranchSectionPerimeter(SectionShapes shape, double depth, double width)
        {
            switch (shape)
            {
                case SectionShapes.HSS_RECT:
                    return 2.0 * (depth + width);
                case SectionShapes.HSS_CIRC:
                    return Math.PI * depth;
                default:
                    throw new ArgumentException();
            }
        }

        #endregion

        #region welds
        /// <summary>
        /// Maps the drawing weld enum one-to-one onto the element-list weld enum; a value outside
        /// the four cases throws ArgumentException.
        /// </summary>
        private SteelConnectionElements.WeldType GetWeldTypeFromWeldTypeDraw(WeldTypeDraw weldType)
        {
            switch (weldType)
            {
                case WeldTypeDraw.None:
                    return SteelConnectionElements.WeldType.None;
                case WeldTypeDraw.Fillet:
                    return SteelConnectionElements.WeldType.Fillet;
                case WeldTypeDraw.FullPenetration:
                    return SteelConnectionElements.WeldType.FullPenetration;
                case WeldTypeDraw.PartialPenetration:
                    return SteelConnectionElements.WeldType.PartialPenetration;
                default:
                    throw new ArgumentException();
            }
        }
        #endregion

        #region connection upperRightBranch

        /// <summary>
        /// The caller supplies the bolt length and element location, because these depend on how
        /// the branch end is built. Rows and columns come from the directly bolted layout. Every
        /// upper-right entry uses LocationDescriptors.Description(5), while upper-branch entries
        /// use Description(6).
        /// </summary>
        private void AddUpperRightBranchDirectlyBoltedBolts(TConnectionElementList connectionElementList, double boltLength, string individualElementLocation)
        {
            connectionElementList.AddBoltGroup(
                BoltName: UpperRightBranchDirectlyBoltedBolt.Name,
                BoltGrade: UpperRightBranchDirectlyBoltedBolt.Grade,
                RowCount: UpperRightBranchDirectlyBoltedNrow,
                ColumnCount: UpperRightBranchDirectlyBoltedNcol,
                Length: boltLength,
                Diameter: UpperRightBranchDirectlyBoltedBolt.Diameter,
                ConnectorLocation: LocationDescriptors.Description(5),
                ElementLocation: individualElementLocation);
        }

        /// <summary>
        /// Adds two groups per claw angle, one on the gusset side and one on the branch side;
        /// topLocated picks the Top or Bottom variant of both locations.
        /// </summary>
        private void AddUpperRightBranchClawAngleBolts(TConnectionElementList connectionElementList, bool topLocated)
        {
            // The gusset-side group has a single column that clamps the gusset between two angle
            // legs, so the grip is gusset thickness plus twice the angle thickness. Example: 0.5 +
            // 2 * 0.375 = 1.25.
            connectionElementList.AddBoltGroup(
                BoltName: UpperRightBranchClawAnglesBolt.Name,
                BoltGrade: UpperRightBranchClawAnglesBolt.Grade,
                RowCount: UpperRightBranchClawAnglesNrow,
                ColumnCount: 1,
                Length: UpperGussetThickness + 2 * UpperRightBranchClawAnglesSection.T,
                Diameter: UpperRightBranchClawAnglesBolt.Diameter,
                ConnectorLocation: LocationDescriptors.Description(5),
                ElementLocation: (topLocated ? ElementLocations.SupportSideTop : ElementLocations.SupportSideBottom));

            // The branch-side group has two columns through one angle leg and the branch flange,
            // so its grip is T + tf.
            connectionElementList.AddBoltGroup(
                BoltName: UpperRightBranchClawAnglesBolt.Name,
                BoltGrade: UpperRightBranchClawAnglesBolt.Grade,
                RowCount: UpperRightBranchClawAnglesNrow,
                ColumnCount: 2,
                Length: UpperRightBranchClawAnglesSection.T + UpperRightBranchSection.tf,
                Diameter: UpperRightBranchClawAnglesBolt.Diameter,
                ConnectorLocation: LocationDescriptors.Description(5),
                ElementLocation: (topLocated ? ElementLocations.BeamSideTop : ElementLocations.BeamSideBottom));
        }

        /// <summary>
        /// Adds identical support-side and beam-side bolt groups. The grip is the thicker of gusset
        /// and branch web plus one splice plate, or two when the splices are doubled. Example:
        /// gusset 0.5, web 0.375, plate 0.25 doubled gives 0.5 + 0.5 = 1.0.
        /// </summary>
        private void AddUpperRightBranchSplicePlateBolts(TConnectionElementList connectionElementList)
        {
            connectionElementList.AddBoltGroup(
                BoltName: UpperRightBranchSplicePlatesBolt.Name,
                BoltGrade: UpperRightBranchSplicePlatesBolt.Grade,
                RowCount: UpperRightBranchSplicePlatesNrow,
                ColumnCount: UpperRightBranchSplicePlatesNcol,
                Length: Math.Max(UpperGussetThickness, UpperRightBranchSection.tw) + UpperRightBranchSplicePlatesT * (UpperRightBranchSplicePlatesDouble ? 2.0 : 1),
                Diameter: UpperRightBranchSplicePlatesBolt.Diameter,
                ConnectorLocation: LocationDescriptors.Description(5),
                ElementLocation: ElementLocations.SupportSide);

            connectionElementList.AddBoltGroup(
                BoltName: UpperRightBranchSplicePlatesBolt.Name,
                BoltGrade: UpperRightBranchSplicePlatesBolt.Grade,
                RowCount: UpperRightBranchSplicePlatesNrow,
                ColumnCount: UpperRightBranchSplicePlatesNcol,
                Length: Math.Max(UpperGussetThickness, UpperRightBranchSection.tw) + UpperRightBranchSplicePlatesT * (UpperRightBranchSplicePlatesDouble ? 2.0 : 1),
                Diameter: UpperRightBranchSplicePlatesBolt.Diameter,
                ConnectorLocation: LocationDescriptors.Description(5),
                ElementLocation: ElementLocations.BeamSide);
        }

        /// <summary>
        /// Angle length uses the two-pattern connector formula with the claw-angle row count,
        /// horizontal spacing, edge distance and branch setback. Only the beam-side location is
        /// recorded, Top or Bottom according to topLocated.
        /// </summary>
        private void AddUpperRightBranchClawAngle(TConnectionElementList connectionElementList, bool topLocated)
        {
            connectionElementList.AddSection(
                SectionName: UpperRightBranchClawAnglesSection.Name,
                MaterialName: UpperRightBranchClawAnglesMaterial.Name,
                Length: GetGussetBranchConnectorLength(UpperRightBranchClawAnglesNrow, UpperRightBranchClawAnglesSpaH, UpperRightBranchClawAnglesLeH, UpperRightBranchSetBack),
                Shape: UpperRightBranchClawAnglesSection.Shape,
                ConnectorLocation: LocationDescriptors.Description(5),
                ElementLocation: (topLocated ? ElementLocations.BeamSideTop : ElementLocations.BeamSideBottom));
        }

        /// <summary>
        /// One splice plate entry per call, recorded against both members. Its length runs along
        /// the branch from the column count and setback, and its width comes from the rows.
        /// </summary>
        private void AddUpperRightBranchSplicePlate(TConnectionElementList connectionElementList)
        {
            double width = GetGussetBranchConnectorLength(UpperRightBranchSplicePlatesNcol, UpperRightBranchSplicePlatesSpaH, UpperRightBranchSplicePlatesLeH, UpperRightBranchSetBack);
            double height = GetGussetBranchConnectorWidth(UpperRightBranchSplicePlatesNrow, UpperRightBranchSplicePlatesSpaV, UpperRightBranchSplicePlatesLeV);
            connectionElementList.AddPlate(
                MaterialName: UpperRightBranchSplicePlatesMaterial.Name,
                Description: PlateTools.BuildPlateDescription(width, height, UpperRightBranchSplicePlatesT),
                Length: width,
                Width: height,
                Thickness: UpperRightBranchSplicePlatesT,
                ConnectorLocation: LocationDescriptors.Description(5),
                ElementLocation: ElementLocations.BothMembers);
        }

        /// <summary>
        /// Thickness and material are parameters so that both the tee stem and the slotted end
        /// plate can share this entry; its size comes from the hollow-branch attached-connection
        /// length and width.
        /// </summary>
        private void AddUpperRightBranchEndStemPlate(TConnectionElementList connectionElementList, double thickness, string plateMaterialName)
        {
            double height = GetUpperRightBranchHollowAttachedConnectionLength();
            double width = GetUpperRightBranchHollowAttachedConnectionWidth();
            connectionElementList.AddPlate(
                MaterialName: plateMaterialName,
                Description: PlateTools.BuildPlateDescription(height, width, thickness),
                Length: height,
                Width: width,
                Thickness: thickness,
                ConnectorLocation: LocationDescriptors.Description(5),
                ElementLocation: ElementLocations.BeamSide);
        }
        /// <summary>
        /// Same length as the hollow stem plate, but the width comes from the tie-rod connection
        /// and the thickness and material from the tie-rod plate properties.
        /// </summary>
        private void AddUpperRightBranchEndStemPlateTieRod(TConnectionElementList connectionElementList)
        {
            double height = GetUpperRightBranchHollowAttachedConnectionLength();
            double width = GetUpperRightBranchTieRodAttachedConnectionWidth();
            double sideStemTubePlateThickness = UpperRightBranchDirectlyBoltedTieRodPlateThickness;
            connectionElementList.AddPlate(
                MaterialName: UpperRightBranchDirectlyBoltedTieRodPlateMaterial.Name,
                Description: PlateTools.BuildPlateDescription(height, width, sideStemTubePlateThickness),
                Length: height,
                Width: width,
                Thickness: sideStemTubePlateThickness,
                ConnectorLocation: LocationDescriptors.Description(5),
                ElementLocation: ElementLocations.BeamSide);
        }
        /// <summary>
        /// The cap spans the branch's out-of-plane width plus an end weld on each side and the
        /// brace weld clearance. Example: 6 + 2 * 0.25 + 0.125 = 6.625. It always takes the tee
        /// flange thickness.
        /// </summary>
        private void AddUpperRightBranchEndCapPlate(TConnectionElementList connectionElementList, string plateMaterialName)
        {
            double height = UpperRightBranchVerticalData().OutOfPlaneWidth + 2.0 * UpperRightBranchDirectlyBoltedEndWeldSize + UpperRightBranchDirectlyBoltedEndPlateBraceWeldClearance;
            double width = GetUpperRightBranchHollowAttachedConnectionWidth();
            connectionElementList.AddPlate(
                MaterialName: plateMaterialName,
                Description: PlateTools.BuildPlateDescription(height, width, UpperRightBranchDirectlyBoltedEndTeeFlangePlateThickness),
                Length: height,
                Width: width,
                Thickness: UpperRightBranchDirectlyBoltedEndTeeFlangePlateThickness,
                ConnectorLocation: LocationDescriptors.Description(5),
                ElementLocation: ElementLocations.BeamSide);
        }
        /// <summary>
        /// Cover plate length is the bolted length over the gusset counted twice, once per side,
        /// plus the splice gap between them.
        /// </summary>
        private void AddUpperRightBranchEndConnectorCoverPlate(TConnectionElementList connectionElementList)
        {
            double height = 2.0 * GetBoltedLengthOverGusset(UpperRightBranchDirectlyBoltedNcol, UpperRightBranchDirectlyBoltedSpaH, UpperRightBranchDirectlyBoltedLeH) + UpperRightBranchDirectlyBoltedCoverPlatesSpliceGap;
            double width = GetUpperRightBranchHollowAttachedConnectionWidth();
            connectionElementList.AddPlate(
                MaterialName: UpperRightBranchDirectlyBoltedCoverPlatesMaterial.Name,
                Description: PlateTools.BuildPlateDescription(height, width, UpperRightBranchDirectlyBoltedCoverPlatesThickness),
                Length: height,
                Width: width,
                Thickness: UpperRightBranchDirectlyBoltedCoverPlatesThickness,
                ConnectorLocation: LocationDescriptors.Description(5),
                ElementLocation: ElementLocations.BeamSide);
        }

        /// <summary>
        /// Chooses the plate entries from the end connection type: Tee adds stem and cap (2
        /// entries), TeeWithForkPlates adds two stems and a cap (3), TeeWithCoverPlates adds stem,
        /// cap and two covers (4), Slotted adds one end plate, SlottedWithForkPlates two,
        /// SlottedWithCoverPlates one end plate and two covers, and Flattened none. Any other value
        /// throws.
        /// </summary>
        private void AddUpperRightBranchHollowConnectorPlates(TConnectionElementList connectionElementList)
        {
            switch (UpperRightBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                    AddUpperRightBranchEndStemPlate(connectionElementList, UpperRightBranchDirectlyBoltedEndTeePlateThickness, UpperRightBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
                    AddUpperRightBranchEndCapPlate(connectionElementList, UpperRightBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
                    break;
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                    // Fork-plate variants record the stem plate twice, one entry per plate,
                    // instead of changing a quantity.
                    AddUpperRightBranchEndStemPlate(connectionElementList, UpperRightBranchDirectlyBoltedEndTeePlateThickness, UpperRightBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
                    AddUpperRightBranchEndStemPlate(connectionElementList, UpperRightBranchDirectlyBoltedEndTeePlateThickness, UpperRightBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
                    AddUpperRightBranchEndCapPlate(connectionElementList, UpperRightBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
                    break;
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    AddUpperRightBranchEndStemPlate(connectionElementList, UpperRightBranchDirectlyBoltedEndTeePlateThickness, UpperRightBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
                    AddUpperRightBranchEndCapPlate(connectionElementList, UpperRightBranchDirectlyBoltedEndTeeConnectorMaterial.Name);
                    AddUpperRightBranchEndConnectorCoverPlate(connectionElementList);
                    AddUpperRightBranchEndConnectorCoverPlate(connectionElementList);
                    break;
                case HollowSectionEndConnectionType.Slotted:
                    // Slotted variants use the end-plate thickness and material instead of the tee
                    // values.
                    AddUpperRightBranchEndStemPlate(connectionElementList, UpperRightBranchDirectlyBoltedEndPlateThickness, UpperRightBranchDirectlyBoltedEndPlateMaterial.Name);
                    break;
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    AddUpperRightBranchEndStemPlate(connectionElementList, UpperRightBranchDirectlyBoltedEndPlateThickness, UpperRightBranchDirectlyBoltedEndPlateMaterial.Name);
                    AddUpperRightBranchEndStemPlate(connectionElementList, UpperRightBranchDirectlyBoltedEndPlateThickness, UpperRightBranchDirectlyBoltedEndPlateMaterial.Name);
                    break;
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    AddUpperRightBranchEndStemPlate(connectionElementList, UpperRightBranchDirectlyBoltedEndPlateThickness, UpperRightBranchDirectlyBoltedEndPlateMaterial.Name);
                    AddUpperRightBranchEndConnectorCoverPlate(connectionElementList);
                    AddUpperRightBranchEndConnectorCoverPlate(connectionElementList);
                    break;
                case HollowSectionEndConnectionType.Flattened:
                    // no plates here
                    break;
                default:
                    throw new ArgumentException("Invalid connector");
            }
        }

        /// <summary>
        /// The weld type comes through GetWeldTypeFromWeldTypeDraw, so an unmapped draw type throws
        /// here. The tee stem-to-flange weld size goes in as Length, and twice the attached
        /// connection width goes in as WeldSize.
        /// </summary>
        private void AddUpperRightBranchStemToCapWelds(TConnectionElementList connectionElementList)
        {
            connectionElementList.AddWeldGroup(
                WeldName: UpperRightBranchDirectlyBoltedEndWeld.Name,
                WeldType: GetWeldTypeFromWeldTypeDraw(UpperRightBranchDirectlyBoltedTeeStemFlangeWeldType),
                WeldFexx: UpperRightBranchDirectlyBoltedEndWeld.Fexx,
                Length: UpperRightBranchDirectlyBoltedTeeStemFlangeWeldSize,
                WeldSize: 2 * GetUpperRightBranchHollowAttachedConnectionWidth(),
                ConnectorLocation: LocationDescriptors.Description(5),
                ElementLocation: ElementLocations.BeamSideTop);

        }

        /// <summary>
        /// Always a fillet weld. WeldSize takes the branch section perimeter, so only rectangular
        /// or round HSS branches reach the list.
        /// </summary>
        private void AddUpperRightBranchCapToBranchWelds(TConnectionElementList connectionElementList)
        {
            connectionElementList.AddWeldGroup(
                WeldName: UpperRightBranchDirectlyBoltedEndWeld.Name,
                WeldType: SteelConnectionElements.WeldType.Fillet,
                WeldFexx: UpperRightBranchDirectlyBoltedEndWeld.Fexx,
                Length: UpperRightBranchDirectlyBoltedEndWeldSize,
                WeldSize: GetBranchSectionPerimeter(UpperRightBranchSection.Shape, UpperRightBranchSection.Depth, UpperRightBranchSection.Width),
                ConnectorLocation: LocationDescriptors.Description(5),
                ElementLocation: ElementLocations.BeamSideTop);
        }

        /// <summary>
        /// The weld size is always the directly bolted end-weld size, whatever weldName is passed.
        /// The total length is the fillet count times weldLength. Example: 4 fillets of 6 give 24.
        /// </summary>
        private void AddUpperRightBranchSlottedWelds(TConnectionElementList connectionElementList, double weldLength, double weldFexx, string weldName, double numberOfFillets)
        {
            connectionElementList.AddWeldGroup(
                WeldName: weldName,
                WeldType: SteelConnectionElements.WeldType.Fillet,
                WeldFexx: weldFexx,
                Length: UpperRightBranchDirectlyBoltedEndWeldSize,
                WeldSize: numberOfFillets * weldLength,
                ConnectorLocation: LocationDescriptors.Description(5),
                ElementLocation: ElementLocations.BeamSide);
        }


        /// <summary>
        /// Tee variants add two weld groups (stem to cap, cap to branch), slotted variants add one
        /// group of four fillets, and Flattened adds none; any other value throws, as in the plate
        /// dispatcher.
        /// </summary>
        private void AddUpperRightBranchHollowConnectorWelds(TConnectionElementList connectionElementList)
        {
            switch (UpperRightBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    AddUpperRightBranchStemToCapWelds(connectionElementList);
                    AddUpperRightBranchCapToBranchWelds(connectionElementList);
                    break;
                case HollowSectionEndConnectionType.Slotted:
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    AddUpperRightBranchSlottedWelds(connectionElementList, UpperRightBranchDirectlyBoltedEndPlateSlottedWeldLength, UpperRightBranchDirectlyBoltedEndWeld.Fexx, UpperRightBranchDirectlyBoltedEndWeld.Name, 4.0);
                    break;
                case HollowSectionEndConnectionType.Flattened:
                    // no welds here
                    break;
                default:
                    throw new ArgumentException("Invalid connector");
            }
        }

        /// <summary>
        /// A tie-rod end gets just one stem plate sized from the tie-rod connection.
        /// </summary>
        private void AddUpperRightBranchTieRodConnectorPlates(TConnectionElementList connectionElementList)
        {
            AddUpperRightBranchEndStemPlateTieRod(connectionElementList);
        }

        /// <summary>
        /// The tie-rod slot is counted as two fillets of the tie-rod weld length, against four for
        /// a slotted hollow end.
        /// </summary>
        private void AddUpperRightBranchTieRodConnectorWelds(TConnectionElementList connectionElementList)
        {
            AddUpperRightBranchSlottedWelds(connectionElementList, UpperRightBranchDirectlyBoltedTieRodWeldLength, UpperRightBranchDirectlyBoltedTieRodWeld.Fexx, UpperRightBranchDirectlyBoltedTieRodWeld.Name, 2.0);
        }
        /// <summary>
        /// Two beam-side fillet groups of the same size, one for the heel length and one for the
        /// toe length.
        /// </summary>
        private void AddUpperRightBranchDirectlyWeldedWelds(TConnectionElementList connectionElementList)
        {
            connectionElementList.AddWeldGroup(
                WeldName: UpperRightBranchDirectlyWeldedWeld.Name,
                WeldType: SteelConnectionElements.WeldType.Fillet,
                WeldFexx: UpperRightBranchDirectlyWeldedWeld.Fexx,
                Length: UpperRightBranchDirectlyWeldedWeldSize,
                WeldSize: UpperRightBranchDirectlyWeldedHeelL,
                ConnectorLocation: LocationDescriptors.Description(5),
                ElementLocation: ElementLocations.BeamSide);

            connectionElementList.AddWeldGroup(
                WeldName: UpperRightBranchDirectlyWeldedWeld.Name,
                WeldType: SteelConnectionElements.WeldType.Fillet,
                WeldFexx: UpperRightBranchDirectlyWeldedWeld.Fexx,
                Length: UpperRightBranchDirectlyWeldedWeldSize,
                WeldSize: UpperRightBranchDirectlyWeldedToeL,
                ConnectorLocation: LocationDescriptors.Description(5),
                ElementLocation: ElementLocations.BeamSide);
        }

        #endregion

        #region connection upperBranch
        /// <summary>
        /// Same as the upper-right bolts but tagged with Description(6); the caller again supplies
        /// bolt length and element location.
        /// </summary>
        private void AddUpperBranchDirectlyBoltedBolts(TConnectionElementList connectionElementList, double boltLength, string individualElementLocation)
        {
            connectionElementList.AddBoltGroup(
                BoltName: UpperBranchDirectlyBoltedBolt.Name,
                BoltGrade: UpperBranchDirectlyBoltedBolt.Grade,
                RowCount: UpperBranchDirectlyBoltedNrow,
                ColumnCount: UpperBranchDirectlyBoltedNcol,
                Length: boltLength,
                Diameter: UpperBranchDirectlyBoltedBolt.Diameter,
                ConnectorLocation: LocationDescriptors.Description(6),
                ElementLocation: individualElementLocation);
        }

        /// <summary>
        /// Mirrors the upper-right claw-angle bolts: a one-column gusset-side group gripping the
        /// gusset and two angle legs, and a two-column branch-side group gripping one leg and the
        /// flange.
        /// </summary>
        private void AddUpperBranchClawAngleBolts(TConnectionElementList connectionElementList, bool topLocated)
        {
            connectionElementList.AddBoltGroup(
                BoltName: UpperBranchClawAnglesBolt.Name,
                BoltGrade: UpperBranchClawAnglesBolt.Grade,
                RowCount: UpperBranchClawAnglesNrow,
                ColumnCount: 1,
                Length: UpperGussetThickness + 2.0 * UpperBranchClawAnglesSection.T,
                Diameter: UpperBranchClawAnglesBolt.Diameter,
                ConnectorLocation: LocationDescriptors.Description(6),
                ElementLocation: (topLocated ? ElementLocations.SupportSideTop : ElementLocations.SupportSideBottom));

            connectionElementList.AddBoltGroup(
                BoltName: UpperBranchClawAnglesBolt.Name,
                BoltGrade: UpperBranchClawAnglesBolt.Grade,
                RowCount: UpperBranchClawAnglesNrow,
                ColumnCount: 2,
                Length: UpperBranchClawAnglesSection.T + UpperBranchSection.tf,
                Diameter: UpperBranchClawAnglesBolt.Diameter,
                ConnectorLocation: LocationDescriptors.Description(6),
                ElementLocation: (topLocated ? ElementLocations.BeamSideTop : ElementLocations.BeamSideBottom));
        }

        #endregion
    }
}
