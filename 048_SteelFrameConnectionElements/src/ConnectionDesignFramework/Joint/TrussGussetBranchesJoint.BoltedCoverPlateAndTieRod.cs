/*
 * Builds the drawing descriptors for bolted branch ends on a truss joint's upper and lower
 * gussets: hollow-section connectors for the lower and lower-right branches, cover-plate splices
 * for six branch positions, and tie-rod connectors with their bolt-group insertion points. Each
 * builder reads one branch's stored bolt layout (columns, rows, spacings, edge distances), plate
 * thicknesses and weld data, and combines them with geometry helpers of the same class. It packs
 * these into RBoltsGroup, plate and weld info objects. The hollow-section builders call the
 * matching cover-plate builder, so cover-plate data travels inside the hollow-section info rather
 * than being requested separately. Lower-gusset builders pass the gusset working point Y negated,
 * while upper-gusset builders pass it as stored. None of these private methods writes to a field,
 * so each call recomputes from the joint's current properties.
 */
using System;
using ConnectionDesignFramework.Model;
using ConnectionGraphics;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Geometry;
using SteelFrameConnectionElements.Drawing._3D;

namespace ConnectionDesignFramework.Joint
{
    public partial class TrussGussetBranchesJoint : SteelFrameJoint
    {
        /// <summary>
        /// Picks the lower branch's hollow-section connector by testing its end connection type in
        /// a fixed order: end tee, then slotted plates, then flattened, returning at the first
        /// match. The end-tee and slotted cases share the bolt group, slot weld and stem geometry.
        /// They differ in the stem plate thickness (tee plate versus end plate) and in the cap
        /// plate and stem-to-flange weld that only the tee adds. Any other type throws, so callers
        /// must reach this only for a hollow-section branch bolted in one of these three ways.
        /// </summary>
        private BoltedHollowSectionDrawingInfo LowerBoltedHollowSectionConnector()
        {
            // End tee: the cap (tee flange) plate's third argument is the branch's out-of-plane
            // width plus one end weld size on each side plus the brace weld clearance. For
            // example, width 100, weld 6 and clearance 3 give 100 + 2*6 + 3 = 115. The flange weld
            // runs along the attached connection width with 0 where the slot weld passes the
            // in-plane depth, and its type comes from the branch setting rather than the fixed
            // fillet. LowerBoltedCoverPlateInfo always returns an object, so the last argument is
            // never null.
            if (IsHollowBoltedWithEndTee(LowerBranchDirectlyBoltedEndConnectionType))
                return new BoltedHollowSectionDrawingInfo(
                    new RBoltsGroup(GetLowerHollowBranchBoltGroupInsertionPoint(),
                        LowerBranchDirectlyBoltedNcol, LowerBranchDirectlyBoltedNrow, LowerBranchDirectlyBoltedBolt.Diameter,
                        LowerBranchDirectlyBoltedSpaH, LowerBranchDirectlyBoltedSpaV,
                        GetLowerHollowSectionConnectorBoltLength()),
                    new StemPlateDrawingInfo(GetLowerBranchHollowAttachedConnectionLength(),
                        GetLowerBranchHollowAttachedConnectionWidth(),
                        LowerBranchDirectlyBoltedEndTeePlateThickness, LowerBranchDirectlyBoltedLeH,
                        LowerBranchDirectlyBoltedLeV,
                        LowerBranchSetBack),
                    new WeldsDrawingInfo(LowerBranchDirectlyBoltedEndWeldSize,
                        LowerBranchDirectlyBoltedEndPlateSlottedWeldLength,
                        LowerBranchVerticalData().InPlaneDepth, GetLowerHollowSectionConnectorSlottedWeldGap(),
                        WeldTypeDraw.Fillet),
                    new CapPlateDrawingInfo(LowerBranchDirectlyBoltedEndTeeFlangePlateThickness,
                        GetLowerBranchHollowAttachedConnectionWidth(),
                        LowerBranchVerticalData().OutOfPlaneWidth + 2d * LowerBranchDirectlyBoltedEndWeldSize +
                        LowerBranchDirectlyBoltedEndPlateBraceWeldClearance,
                        LowerBranchSetBack),
                    new WeldsDrawingInfo(LowerBranchDirectlyBoltedTeeStemFlangeWeldSize,
                        GetLowerBranchHollowAttachedConnectionWidth(), 0d,
                        GetLowerHollowSectionConnectorSlottedWeldGap(), LowerBranchDirectlyBoltedTeeStemFlangeWeldType),
                    LowerBranchDirectlyBoltedEndConnectionType, LowerGussetThickness,
                    GetLowerBranchTotalSetback(), GetLowerBranchOffsetToWP(), LowerBranchSection.Shape,
                    LowerBranchVerticalData().InPlaneDepth,
                    LowerBranchVerticalData().OutOfPlaneWidth,
                    -LowerGussetWorkingPointY, LowerBoltedCoverPlateInfo());

            // Slotted plates: same bolt group, stem geometry and fillet slot weld as the end tee,
            // but the stem uses the end plate thickness and no cap plate or flange weld is built.
            // The overload still receives the connection type and the cover-plate info.
            if (IsHollowBoltedWithSlottedPlates(LowerBranchDirectlyBoltedEndConnectionType))
                return new BoltedHollowSectionDrawingInfo(
                    new RBoltsGroup(GetLowerHollowBranchBoltGroupInsertionPoint(),
                        LowerBranchDirectlyBoltedNcol, LowerBranchDirectlyBoltedNrow, LowerBranchDirectlyBoltedBolt.Diameter,
                        LowerBranchDirectlyBoltedSpaH, LowerBranchDirectlyBoltedSpaV,
                        GetLowerHollowSectionConnectorBoltLength()),
                    new StemPlateDrawingInfo(GetLowerBranchHollowAttachedConnectionLength(),
                        GetLowerBranchHollowAttachedConnectionWidth(),
                        LowerBranchDirectlyBoltedEndPlateThickness,
                        LowerBranchDirectlyBoltedLeH, LowerBranchDirectlyBoltedLeV,
                        LowerBranchSetBack),
                    new WeldsDrawingInfo(LowerBranchDirectlyBoltedEndWeldSize,
                        LowerBranchDirectlyBoltedEndPlateSlottedWeldLength,
                        LowerBranchVerticalData().InPlaneDepth,
                        GetLowerHollowSectionConnectorSlottedWeldGap(),
                        WeldTypeDraw.Fillet),
                    LowerBranchDirectlyBoltedEndConnectionType, LowerGussetThickness,
                    GetLowerBranchTotalSetback(), GetLowerBranchOffsetToWP(), LowerBranchSection.Shape,
                    LowerBranchVerticalData().InPlaneDepth,
                    LowerBranchVerticalData().OutOfPlaneWidth,
                    -LowerGussetWorkingPointY, LowerBoltedCoverPlateInfo());

            // Flattened: this overload takes only the bolt group, the stem plate and the common
            // geometry. It gets no weld info, no connection type and no cover-plate info, so
            // LowerBoltedCoverPlateInfo is not evaluated on this path.
            if (IsHollowBoltedFlattened(LowerBranchDirectlyBoltedEndConnectionType))
                return new BoltedHollowSectionDrawingInfo(
                    new RBoltsGroup(GetLowerHollowBranchBoltGroupInsertionPoint(),
                        LowerBranchDirectlyBoltedNcol,
                        LowerBranchDirectlyBoltedNrow, LowerBranchDirectlyBoltedBolt.Diameter, LowerBranchDirectlyBoltedSpaH,
                        LowerBranchDirectlyBoltedSpaV,
                        GetLowerHollowSectionConnectorBoltLength()),
                    new StemPlateDrawingInfo(GetLowerBranchHollowAttachedConnectionLength(),
                        GetLowerBranchHollowAttachedConnectionWidth(),
                        LowerBranchDirectlyBoltedEndPlateThickness,
                        LowerBranchDirectlyBoltedLeH, LowerBranchDirectlyBoltedLeV,
                        LowerBranchSetBack),
                    LowerGussetThickness,
                    GetLowerBranchTotalSetback(), GetLowerBranchOffsetToWP(), LowerBranchSection.Shape,
                    LowerBranchVerticalData().InPlaneDepth,
                    LowerBranchVerticalData().OutOfPlaneWidth,
                    -LowerGussetWorkingPointY);
            // Reached only when the lower branch's type fails all three tests above; the exception
            // has no message, so the connection type is the first thing to check when it appears.
            throw new ArgumentException();
        }

        /// <summary>
        /// Same three-way selection as LowerBoltedHollowSectionConnector, built entirely from the
        /// lower-right branch's properties and helpers but still on the lower gusset
        /// (LowerGussetThickness and the negated LowerGussetWorkingPointY). Any argument
        /// accidentally taken from another branch would still compile, so change the two methods
        /// together and check each name's branch prefix.
        /// </summary>
        private BoltedHollowSectionDrawingInfo LowerRightBoltedHollowSectionConnector()
        {
            // End tee for the lower-right branch: the cap plate follows the same rule,
            // out-of-plane width + 2 × end weld size + brace weld clearance. Its cover-plate info
            // comes from LowerRightBoltedCoverPlateInfo, which returns an empty info when this
            // branch has no cover plates.
            if (IsHollowBoltedWithEndTee(LowerRightBranchDirectlyBoltedEndConnectionType))
                return new BoltedHollowSectionDrawingInfo(
                    new RBoltsGroup(GetLowerRightHollowBranchBoltGroupInsertionPoint(),
                        LowerRightBranchDirectlyBoltedNcol, LowerRightBranchDirectlyBoltedNrow,
                        LowerRightBranchDirectlyBoltedBolt.Diameter,
                        LowerRightBranchDirectlyBoltedSpaH, LowerRightBranchDirectlyBoltedSpaV,
                        GetLowerRightHollowSectionConnectorBoltLength()),
                    new StemPlateDrawingInfo(GetLowerRightBranchHollowAttachedConnectionLength(),
                        GetLowerRightBranchHollowAttachedConnectionWidth(),
                        LowerRightBranchDirectlyBoltedEndTeePlateThickness, LowerRightBranchDirectlyBoltedLeH,
                        LowerRightBranchDirectlyBoltedLeV,
                        LowerRightBranchSetBack),
                    new WeldsDrawingInfo(LowerRightBranchDirectlyBoltedEndWeldSize,
                        LowerRightBranchDirectlyBoltedEndPlateSlottedWeldLength,
                        LowerRightBranchVerticalData().InPlaneDepth,
                        GetLowerRightHollowSectionConnectorSlottedWeldGap(),
                        WeldTypeDraw.Fillet),
                    new CapPlateDrawingInfo(LowerRightBranchDirectlyBoltedEndTeeFlangePlateThickness,
                        GetLowerRightBranchHollowAttachedConnectionWidth(),
                        LowerRightBranchVerticalData().OutOfPlaneWidth + 2d * LowerRightBranchDirectlyBoltedEndWeldSize +
                        LowerRightBranchDirectlyBoltedEndPlateBraceWeldClearance,
                        LowerRightBranchSetBack),
                    new WeldsDrawingInfo(LowerRightBranchDirectlyBoltedTeeStemFlangeWeldSize,
                        GetLowerRightBranchHollowAttachedConnectionWidth(), 0d,
                        GetLowerRightHollowSectionConnectorSlottedWeldGap(),
                        LowerRightBranchDirectlyBoltedTeeStemFlangeWeldType),
                    LowerRightBranchDirectlyBoltedEndConnectionType, LowerGussetThickness,
                    GetLowerRightBranchTotalSetback(), GetLowerRightBranchOffsetToWP(),
                    LowerRightBranchSection.Shape, LowerRightBranchVerticalData().InPlaneDepth,
                    LowerRightBranchVerticalData().OutOfPlaneWidth,
                    -LowerGussetWorkingPointY, LowerRightBoltedCoverPlateInfo());

            // Slotted plates for the lower-right branch: end plate thickness for the stem, fillet
            // slot weld with the in-plane depth and slotted weld gap, and no cap plate or flange
            // weld.
            if (IsHollowBoltedWithSlottedPlates(LowerRightBranchDirectlyBoltedEndConnectionType))
                return new BoltedHollowSectionDrawingInfo(
                    new RBoltsGroup(GetLowerRightHollowBranchBoltGroupInsertionPoint(),
                        LowerRightBranchDirectlyBoltedNcol, LowerRightBranchDirectlyBoltedNrow,
                        LowerRightBranchDirectlyBoltedBolt.Diameter, LowerRightBranchDirectlyBoltedSpaH,
                        LowerRightBranchDirectlyBoltedSpaV,
                        GetLowerRightHollowSectionConnectorBoltLength()),
                    new StemPlateDrawingInfo(
                        GetLowerRightBranchHollowAttachedConnectionLength(),
                        GetLowerRightBranchHollowAttachedConnectionWidth(),
                        LowerRightBranchDirectlyBoltedEndPlateThickness,
                        LowerRightBranchDirectlyBoltedLeH, LowerRightBranchDirectlyBoltedLeV,
                        LowerRightBranchSetBack),
                    new WeldsDrawingInfo(LowerRightBranchDirectlyBoltedEndWeldSize,
                        LowerRightBranchDirectlyBoltedEndPlateSlottedWeldLength,
                        LowerRightBranchVerticalData().InPlaneDepth,
                        GetLowerRightHollowSectionConnectorSlottedWeldGap(),
                        WeldTypeDraw.Fillet),
                    LowerRightBranchDirectlyBoltedEndConnectionType, LowerGussetThickness,
                    GetLowerRightBranchTotalSetback(), GetLowerRightBranchOffsetToWP(),
                    LowerRightBranchSection.Shape, LowerRightBranchVerticalData().InPlaneDepth,
                    LowerRightBranchVerticalData().OutOfPlaneWidth,
                    -LowerGussetWorkingPointY, LowerRightBoltedCoverPlateInfo());

            // Flattened lower-right branch: bolt group and stem plate only, with no welds,
            // connection type or cover-plate info passed.
            if (IsHollowBoltedFlattened(LowerRightBranchDirectlyBoltedEndConnectionType))
                return new BoltedHollowSectionDrawingInfo(
                    new RBoltsGroup(GetLowerRightHollowBranchBoltGroupInsertionPoint(),
                        LowerRightBranchDirectlyBoltedNcol,
                        LowerRightBranchDirectlyBoltedNrow, LowerRightBranchDirectlyBoltedBolt.Diameter,
                        LowerRightBranchDirectlyBoltedSpaH, LowerRightBranchDirectlyBoltedSpaV,
                        GetLowerRightHollowSectionConnectorBoltLength()),
                    new StemPlateDrawingInfo(
                        GetLowerRightBranchHollowAttachedConnectionLength(),
                        GetLowerRightBranchHollowAttachedConnectionWidth(),
                        LowerRightBranchDirectlyBoltedEndPlateThickness,
                        LowerRightBranchDirectlyBoltedLeH, LowerRightBranchDirectlyBoltedLeV,
                        LowerRightBranchSetBack),
                    LowerGussetThickness,
                    GetLowerRightBranchTotalSetback(), GetLowerRightBranchOffsetToWP(),
                    LowerRightBranchSection.Shape, LowerRightBranchVerticalData().InPlaneDepth,
                    LowerRightBranchVerticalData().OutOfPlaneWidth,
                    -LowerGussetWorkingPointY);

            // Thrown when the lower-right type matches none of the three families; like the lower
            // branch, it carries no message.
            throw new ArgumentException();
        }

        /// <summary>
        /// Returns the upper-right branch's cover-plate splice only when the branch is hollow
        /// bolted and set up with cover plates. Because of &amp;&amp;, the cover-plate test runs
        /// only for hollow-bolted branches. In every other case it returns a default-constructed
        /// info, so callers get an object rather than null.
        /// </summary>
        private BoltedCoverPlatesDrawingInfo UpperRightBoltedCoverPlateInfo()
        {
            // Plate length is twice the bolted length over the gusset plus the splice gap; a
            // bolted length of 150 and a gap of 10 give 2*150 + 10 = 310.
            // GetBoltedLengthOverGusset receives the column count, horizontal spacing and
            // horizontal edge distance. The bolt group reuses the branch's directly bolted pattern
            // and hollow-connector bolt length. The splice gap, edge distance and an extra length
            // from GetUpperRightBranchCoverPlateExtraLength are also passed separately.
            return IsUpperRightBranchHollowBolted() && IsUpperRightBranchHollowBoltedWithCoverPlates()
                ? new BoltedCoverPlatesDrawingInfo(
                    new RBoltsGroup(GetUpperRightCoverPlateBoltGroupInsertionPoint(),
                        UpperRightBranchDirectlyBoltedNcol, UpperRightBranchDirectlyBoltedNrow,
                        UpperRightBranchDirectlyBoltedBolt.Diameter, UpperRightBranchDirectlyBoltedSpaH,
                        UpperRightBranchDirectlyBoltedSpaV,
                        GetUpperRightHollowSectionConnectorBoltLength()),
                    2d * GetBoltedLengthOverGusset(UpperRightBranchDirectlyBoltedNcol,
                        UpperRightBranchDirectlyBoltedSpaH,
                        UpperRightBranchDirectlyBoltedLeH) + UpperRightBranchDirectlyBoltedCoverPlatesSpliceGap,
                    GetUpperRightBranchHollowAttachedConnectionWidth(),
                    UpperRightBranchDirectlyBoltedCoverPlatesThickness,
                    UpperRightBranchDirectlyBoltedCoverPlatesSpliceGap,
                    UpperRightBranchDirectlyBoltedLeH, GetUpperRightBranchCoverPlateExtraLength())
                : new BoltedCoverPlatesDrawingInfo();
        }

        /// <summary>
        /// Upper branch version of the cover-plate splice: the same hollow-bolted-and-cover-plates
        /// test, the same length rule 2 × bolted length over gusset + splice gap, and the same
        /// empty result when either test fails.
        /// </summary>
        private BoltedCoverPlatesDrawingInfo UpperBoltedCoverPlateInfo()
        {
            // Every value here, including the insertion point, bolt length, width and extra
            // length, comes from the upper branch's own helpers; the plate length for 2 columns
            // would use the upper branch's SpaH and LeH only.
            return IsUpperBranchHollowBolted() && IsUpperBranchHollowBoltedWithCoverPlates()
                ? new BoltedCoverPlatesDrawingInfo(
                    new RBoltsGroup(GetUpperCoverPlateBoltGroupInsertionPoint(), UpperBranchDirectlyBoltedNcol,
                        UpperBranchDirectlyBoltedNrow, UpperBranchDirectlyBoltedBolt.Diameter,
                        UpperBranchDirectlyBoltedSpaH, UpperBranchDirectlyBoltedSpaV,
                        GetUpperHollowSectionConnectorBoltLength()),
                    2d * GetBoltedLengthOverGusset(UpperBranchDirectlyBoltedNcol,
                        UpperBranchDirectlyBoltedSpaH, UpperBranchDirectlyBoltedLeH)
                       + UpperBranchDirectlyBoltedCoverPlatesSpliceGap,
                    GetUpperBranchHollowAttachedConnectionWidth(),
                    UpperBranchDirectlyBoltedCoverPlatesThickness,
                    UpperBranchDirectlyBoltedCoverPlatesSpliceGap,
                    UpperBranchDirectlyBoltedLeH, GetUpperBranchCoverPlateExtraLength())
                : new BoltedCoverPlatesDrawingInfo();
        }

        /// <summary>
        /// Upper-left cover-plate splice: built from the upper-left branch's bolt pattern,
        /// thickness, splice gap and extra length, with the length computed as twice the bolted
        /// length over the gusset plus the gap, and an empty info when the branch is not hollow
        /// bolted with cover plates.
        /// </summary>
        private BoltedCoverPlatesDrawingInfo UpperLeftBoltedCoverPlateInfo()
        {
            return IsUpperLeftBranchHollowBolted() && IsUpperLeftBranchHollowBoltedWithCoverPlates()
                ? new BoltedCoverPlatesDrawingInfo(
                    new RBoltsGroup(GetUpperLeftCoverPlateBoltGroupInsertionPoint(),
                        UpperLeftBranchDirectlyBoltedNcol, UpperLeftBranchDirectlyBoltedNrow,
                        UpperLeftBranchDirectlyBoltedBolt.Diameter, UpperLeftBranchDirectlyBoltedSpaH,
                        UpperLeftBranchDirectlyBoltedSpaV,
                        GetUpperLeftHollowSectionConnectorBoltLength()),
                    2d * GetBoltedLengthOverGusset(UpperLeftBranchDirectlyBoltedNcol,
                        UpperLeftBranchDirectlyBoltedSpaH,
                        UpperLeftBranchDirectlyBoltedLeH) +
                    UpperLeftBranchDirectlyBoltedCoverPlatesSpliceGap,
                    GetUpperLeftBranchHollowAttachedConnectionWidth(),
                    UpperLeftBranchDirectlyBoltedCoverPlatesThickness,
                    UpperLeftBranchDirectlyBoltedCoverPlatesSpliceGap,
                    UpperLeftBranchDirectlyBoltedLeH, GetUpperLeftBranchCoverPlateExtraLength())
                : new BoltedCoverPlatesDrawingInfo();
        }

        /// <summary>
        /// Lower-left cover-plate splice, with the same structure and fallback as the other five;
        /// the bolt group is anchored at GetLowerLeftCoverPlateBoltGroupInsertionPoint and its
        /// length argument comes from the lower-left hollow-connector bolt length.
        /// </summary>
        private BoltedCoverPlatesDrawingInfo LowerLeftBoltedCoverPlateInfo()
        {
            return IsLowerLeftBranchHollowBolted() && IsLowerLeftBranchHollowBoltedWithCoverPlates()
                ? new BoltedCoverPlatesDrawingInfo(
                    new RBoltsGroup(GetLowerLeftCoverPlateBoltGroupInsertionPoint(),
                        LowerLeftBranchDirectlyBoltedNcol, LowerLeftBranchDirectlyBoltedNrow,
                        LowerLeftBranchDirectlyBoltedBolt.Diameter, LowerLeftBranchDirectlyBoltedSpaH,
                        LowerLeftBranchDirectlyBoltedSpaV,
                        GetLowerLeftHollowSectionConnectorBoltLength()),
                    2d * GetBoltedLengthOverGusset(LowerLeftBranchDirectlyBoltedNcol,
                        LowerLeftBranchDirectlyBoltedSpaH,
                        LowerLeftBranchDirectlyBoltedLeH) + LowerLeftBranchDirectlyBoltedCoverPlatesSpliceGap,
                    GetLowerLeftBranchHollowAttachedConnectionWidth(),
                    LowerLeftBranchDirectlyBoltedCoverPlatesThickness,
                    LowerLeftBranchDirectlyBoltedCoverPlatesSpliceGap,
                    LowerLeftBranchDirectlyBoltedLeH, GetLowerLeftBranchCoverPlateExtraLength())
                : new BoltedCoverPlatesDrawingInfo();
        }

        /// <summary>
        /// Lower branch cover-plate splice. LowerBoltedHollowSectionConnector embeds this result in
        /// its end-tee and slotted-plate cases, so changing its length rule changes those drawings
        /// too.
        /// </summary>
        private BoltedCoverPlatesDrawingInfo LowerBoltedCoverPlateInfo()
        {
            // Both tests must hold; a lower branch that is hollow bolted but without cover plates
            // yields the empty info, which the hollow-section connector then carries unchanged.
            return IsLowerBranchHollowBolted() && IsLowerBranchHollowBoltedWithCoverPlates()
                ? new BoltedCoverPlatesDrawingInfo(
                    new RBoltsGroup(GetLowerCoverPlateBoltGroupInsertionPoint(),
                        LowerBranchDirectlyBoltedNcol, LowerBranchDirectlyBoltedNrow, LowerBranchDirectlyBoltedBolt.Diameter,
                        LowerBranchDirectlyBoltedSpaH, LowerBranchDirectlyBoltedSpaV,
                        GetLowerHollowSectionConnectorBoltLength()),
                    2d * GetBoltedLengthOverGusset(LowerBranchDirectlyBoltedNcol,
                        LowerBranchDirectlyBoltedSpaH, LowerBranchDirectlyBoltedLeH)
                       + LowerBranchDirectlyBoltedCoverPlatesSpliceGap,
                    GetLowerBranchHollowAttachedConnectionWidth(),
                    LowerBranchDirectlyBoltedCoverPlatesThickness, LowerBranchDirectlyBoltedCoverPlatesSpliceGap,
                    LowerBranchDirectlyBoltedLeH, GetLowerBranchCoverPlateExtraLength())
                : new BoltedCoverPlatesDrawingInfo();
        }

        /// <summary>
        /// Lower-right cover-plate splice, consumed by LowerRightBoltedHollowSectionConnector in
        /// its end-tee and slotted-plate cases; with splice gap 8 and a bolted length over the
        /// gusset of 120, the plate length is 2*120 + 8 = 248.
        /// </summary>
        private BoltedCoverPlatesDrawingInfo LowerRightBoltedCoverPlateInfo()
        {
            return IsLowerRightBranchHollowBolted() && IsLowerRightBranchHollowBoltedWithCoverPlates()
                ? new BoltedCoverPlatesDrawingInfo(
                    new RBoltsGroup(GetLowerRightCoverPlateBoltGroupInsertionPoint(),
                        LowerRightBranchDirectlyBoltedNcol, LowerRightBranchDirectlyBoltedNrow,
                        LowerRightBranchDirectlyBoltedBolt.Diameter, LowerRightBranchDirectlyBoltedSpaH,
                        LowerRightBranchDirectlyBoltedSpaV,
                        GetLowerRightHollowSectionConnectorBoltLength()),
                    2d * GetBoltedLengthOverGusset(LowerRightBranchDirectlyBoltedNcol,
                        LowerRightBranchDirectlyBoltedSpaH,
                        LowerRightBranchDirectlyBoltedLeH) + LowerRightBranchDirectlyBoltedCoverPlatesSpliceGap,
                    GetLowerRightBranchHollowAttachedConnectionWidth(),
                    LowerRightBranchDirectlyBoltedCoverPlatesThickness,
                    LowerRightBranchDirectlyBoltedCoverPlatesSpliceGap,
                    LowerRightBranchDirectlyBoltedLeH, GetLowerRightBranchCoverPlateExtraLength())
                : new BoltedCoverPlatesDrawingInfo();
        }

        /// <summary>
        /// Places the upper-right tie-rod bolt group. X is the branch offset to the working point
        /// plus the horizontal edge distance, and y is minus half the directly bolted length of the
        /// rows. Z is the tie-rod plate thickness plus half the upper gusset thickness. For
        /// example, offset 200, LeH 40, bolted length 150, plate 12 and gusset 20 give (240, -75,
        /// 22).
        /// </summary>
        private xyz GetUpperRightTieRodBoltGroupInsertionPoint()
        {
            return new xyz(
                GetUpperRightBranchOffsetToWP() + UpperRightBranchDirectlyBoltedLeH,
                -GetDirectlyBoltedLength(UpperRightBranchDirectlyBoltedNrow,
                    UpperRightBranchDirectlyBoltedSpaV) / 2d,
                UpperRightBranchDirectlyBoltedTieRodPlateThickness + UpperGussetThickness / 2d);
        }

        /// <summary>
        /// Upper branch tie-rod bolt group point, using the same x, y and z rule with the upper
        /// branch's offset, edge distance, rows, vertical spacing and tie-rod plate thickness over
        /// half the upper gusset thickness.
        /// </summary>
        private xyz GetUpperTieRodBoltGroupInsertionPoint()
        {
            return new xyz(
                GetUpperBranchOffsetToWP() + UpperBranchDirectlyBoltedLeH,
                -GetDirectlyBoltedLength(UpperBranchDirectlyBoltedNrow, UpperBranchDirectlyBoltedSpaV) / 2d,
                UpperBranchDirectlyBoltedTieRodPlateThickness + UpperGussetThickness / 2d);
        }

        /// <summary>
        /// Upper-left tie-rod bolt group point: the offset to the working point plus LeH along x,
        /// minus half the row span along y, and the plate thickness plus half the upper gusset
        /// thickness along z.
        /// </summary>
        private xyz GetUpperLeftTieRodBoltGroupInsertionPoint()
        {
            return new xyz(
                GetUpperLeftBranchOffsetToWP() + UpperLeftBranchDirectlyBoltedLeH,
                -GetDirectlyBoltedLength(UpperLeftBranchDirectlyBoltedNrow,
                    UpperLeftBranchDirectlyBoltedSpaV) / 2d,
                UpperLeftBranchDirectlyBoltedTieRodPlateThickness + UpperGussetThickness / 2d);
        }

        /// <summary>
        /// Lower-left tie-rod bolt group point. The z term adds half the lower gusset thickness
        /// instead of the upper one, e.g. plate 10 and lower gusset 16 give z = 18.
        /// </summary>
        private xyz GetLowerLeftTieRodBoltGroupInsertionPoint()
        {
            return new xyz(
                GetLowerLeftBranchOffsetToWP() + LowerLeftBranchDirectlyBoltedLeH,
                -GetDirectlyBoltedLength(LowerLeftBranchDirectlyBoltedNrow,
                    LowerLeftBranchDirectlyBoltedSpaV) / 2d,
                LowerLeftBranchDirectlyBoltedTieRodPlateThickness + LowerGussetThickness / 2d);
        }

        /// <summary>
        /// Lower branch tie-rod bolt group point, following the same rule and also measured with
        /// half the lower gusset thickness.
        /// </summary>
        private xyz GetLowerTieRodBoltGroupInsertionPoint()
        {
            return new xyz(
                GetLowerBranchOffsetToWP() + LowerBranchDirectlyBoltedLeH,
                -GetDirectlyBoltedLength(LowerBranchDirectlyBoltedNrow, LowerBranchDirectlyBoltedSpaV) / 2d,
                LowerBranchDirectlyBoltedTieRodPlateThickness + LowerGussetThickness / 2d);
        }

        /// <summary>
        /// Lower-right tie-rod bolt group point; like the other lower branches, z uses the lower
        /// gusset thickness, and x and y follow the rule shared by all six points.
        /// </summary>
        private xyz GetLowerRightTieRodBoltGroupInsertionPoint()
        {
            return new xyz(
                GetLowerRightBranchOffsetToWP() + LowerRightBranchDirectlyBoltedLeH,
                -GetDirectlyBoltedLength(LowerRightBranchDirectlyBoltedNrow,
                    LowerRightBranchDirectlyBoltedSpaV) / 2d,
                LowerRightBranchDirectlyBoltedTieRodPlateThickness + LowerGussetThickness / 2d);
        }

        /// <summary>
        /// Assembles the upper-right tie-rod connector. The bolt group starts at the insertion
        /// point above, and its length argument is the gusset thickness plus one tie-rod plate
        /// thickness, e.g. 20 + 12 = 32. The stem plate uses the tie-rod attached length and width,
        /// tie-rod plate thickness, both edge distances and the tie-rod setback. A fillet weld of
        /// the tie-rod weld size and length goes in with the in-plane depth and a gap of 0, and the
        /// upper gusset working point Y is passed as stored.
        /// </summary>
        private BoltedTieRodDrawingInfo UpperRightBoltedTieRodConnector()
        {
            return new BoltedTieRodDrawingInfo(
                new RBoltsGroup(GetUpperRightTieRodBoltGroupInsertionPoint(),
                    UpperRightBranchDirectlyBoltedNcol, UpperRightBranchDirectlyBoltedNrow,
                    UpperRightBranchDirectlyBoltedBolt.Diameter, UpperRightBranchDirectlyBoltedSpaH,
                    UpperRightBranchDirectlyBoltedSpaV, UpperGussetThickness +
                                                        UpperRightBranchDirectlyBoltedTieRodPlateThickness),
                new StemPlateDrawingInfo(GetUpperRightBranchTieRodAttachedConnectionLength(),
                    GetUpperRightBranchTieRodAttachedConnectionWidth(),
                    UpperRightBranchDirectlyBoltedTieRodPlateThickness, UpperRightBranchDirectlyBoltedLeH,
                    UpperRightBranchDirectlyBoltedLeV,
                    UpperRightBranchDirectlyBoltedTieRodSetback),
                new WeldsDrawingInfo(UpperRightBranchDirectlyBoltedTieRodWeldSize,
                    UpperRightBranchDirectlyBoltedTieRodWeldLength,
                    UpperRightBranchVerticalData().InPlaneDepth, 0d, WeldTypeDraw.Fillet),
                UpperGussetThickness, GetUpperRightBranchTotalSetback(), GetUpperRightBranchOffsetToWP(),
                UpperRightBranchVerticalData().InPlaneDepth, UpperGussetWorkingPointY);
        }

        /// <summary>
        /// Upper branch tie-rod connector, built like the upper-right one: bolt length argument =
        /// upper gusset thickness + tie-rod plate thickness, fillet weld with gap 0, and
        /// UpperGussetWorkingPointY passed unchanged.
        /// </summary>
        private BoltedTieRodDrawingInfo UpperBoltedTieRodConnector()
        {
            return new BoltedTieRodDrawingInfo(
                new RBoltsGroup(GetUpperTieRodBoltGroupInsertionPoint(), UpperBranchDirectlyBoltedNcol,
                    UpperBranchDirectlyBoltedNrow,
                    UpperBranchDirectlyBoltedBolt.Diameter, UpperBranchDirectlyBoltedSpaH,
                    UpperBranchDirectlyBoltedSpaV,
                    UpperGussetThickness + UpperBranchDirectlyBoltedTieRodPlateThickness),
                new StemPlateDrawingInfo(GetUpperBranchTieRodAttachedConnectionLength(),
                    GetUpperBranchTieRodAttachedConnectionWidth(),
                    UpperBranchDirectlyBoltedTieRodPlateThickness, UpperBranchDirectlyBoltedLeH,
                    UpperBranchDirectlyBoltedLeV,
                    UpperBranchDirectlyBoltedTieRodSetback),
                new WeldsDrawingInfo(UpperBranchDirectlyBoltedTieRodWeldSize,
                    UpperBranchDirectlyBoltedTieRodWeldLength,
                    UpperBranchVerticalData().InPlaneDepth, 0d, WeldTypeDraw.Fillet), UpperGussetThickness,
                GetUpperBranchTotalSetback(), GetUpperBranchOffsetToWP(), UpperBranchVerticalData().InPlaneDepth,
                UpperGussetWorkingPointY);
        }

        /// <summary>
        /// Upper-left tie-rod connector with the same structure, drawing every bolt, plate, weld
        /// and setback value from the upper-left branch and the upper gusset.
        /// </summary>
        private BoltedTieRodDrawingInfo UpperLeftBoltedTieRodConnector()
        {
            return new BoltedTieRodDrawingInfo(
                new RBoltsGroup(GetUpperLeftTieRodBoltGroupInsertionPoint(),
                    UpperLeftBranchDirectlyBoltedNcol, UpperLeftBranchDirectlyBoltedNrow,
                    UpperLeftBranchDirectlyBoltedBolt.Diameter, UpperLeftBranchDirectlyBoltedSpaH,
                    UpperLeftBranchDirectlyBoltedSpaV, UpperGussetThickness +
                                                       UpperLeftBranchDirectlyBoltedTieRodPlateThickness),
                new StemPlateDrawingInfo(GetUpperLeftBranchTieRodAttachedConnectionLength(),
                    GetUpperLeftBranchTieRodAttachedConnectionWidth(),
                    UpperLeftBranchDirectlyBoltedTieRodPlateThickness, UpperLeftBranchDirectlyBoltedLeH,
                    UpperLeftBranchDirectlyBoltedLeV,
                    UpperLeftBranchDirectlyBoltedTieRodSetback),
                new WeldsDrawingInfo(UpperLeftBranchDirectlyBoltedTieRodWeldSize,
                    UpperLeftBranchDirectlyBoltedTieRodWeldLength,
                    UpperLeftBranchVerticalData().InPlaneDepth, 0d, WeldTypeDraw.Fillet),
                UpperGussetThickness, GetUpperLeftBranchTotalSetback(), GetUpperLeftBranchOffsetToWP(),
                UpperLeftBranchVerticalData().InPlaneDepth, UpperGussetWorkingPointY);
        }

        /// <summary>
        /// Lower-left tie-rod connector. Unlike the upper ones, it uses the lower gusset thickness
        /// both in the bolt length argument and as the gusset argument, and it passes the negated
        /// LowerGussetWorkingPointY as the lower hollow-section builders do.
        /// </summary>
        private BoltedTieRodDrawingInfo LowerLeftBoltedTieRodConnector()
        {
            return new BoltedTieRodDrawingInfo(
                new RBoltsGroup(GetLowerLeftTieRodBoltGroupInsertionPoint(), LowerLeftBranchDirectlyBoltedNcol,
                    LowerLeftBranchDirectlyBoltedNrow,
                    LowerLeftBranchDirectlyBoltedBolt.Diameter, LowerLeftBranchDirectlyBoltedSpaH,
                    LowerLeftBranchDirectlyBoltedSpaV,
                    LowerGussetThickness + LowerLeftBranchDirectlyBoltedTieRodPlateThickness),
                new StemPlateDrawingInfo(GetLowerLeftBranchTieRodAttachedConnectionLength(),
                    GetLowerLeftBranchTieRodAttachedConnectionWidth(),
                    LowerLeftBranchDirectlyBoltedTieRodPlateThickness, LowerLeftBranchDirectlyBoltedLeH,
                    LowerLeftBranchDirectlyBoltedLeV,
                    LowerLeftBranchDirectlyBoltedTieRodSetback),
                new WeldsDrawingInfo(LowerLeftBranchDirectlyBoltedTieRodWeldSize,
                    LowerLeftBranchDirectlyBoltedTieRodWeldLength,
                    LowerLeftBranchVerticalData().InPlaneDepth, 0d, WeldTypeDraw.Fillet),
                LowerGussetThickness, GetLowerLeftBranchTotalSetback(), GetLowerLeftBranchOffsetToWP(),
                LowerLeftBranchVerticalData().InPlaneDepth,
                -LowerGussetWorkingPointY);
        }
    }
}
