/*
 * Builds the 3D drawing descriptions for hollow-section branches bolted directly to a gusset, with
 * one builder each for the upper-right, upper, upper-left and lower-left branches. It also
 * supplies bolt-group insertion points for six branch positions and the bolt-plane depth for the
 * lower-right branch. Each builder reads its branch's end connection type, picks an end-tee,
 * slotted-plate or flattened layout, and packs a bolt group, stem plate, welds and, for tees, a
 * cap plate into a BoltedHollowSectionDrawingInfo. The bolt group's origin comes from the matching
 * insertion-point method. The methods keep no state of their own and read everything from the
 * joint's branch properties and helper methods.
 */
using System;
using ConnectionDesignFramework.Joint;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Geometry;

namespace ConnectionDesignFramework.Joint
{
    public partial class TrussGussetBranchesJoint : SteelFrameJoint
    {
        /// <summary>
        /// Returns the z at which the lower-right bolt group is inserted, which becomes the third
        /// coordinate of GetLowerRightHollowBranchBoltGroupInsertionPoint. Every case adds one
        /// layer's thickness to half of the centre layer's thickness, and the connection type
        /// decides which layers those are.
        /// </summary>
        private double GetLowerRightHollowSectionConnectorBoltInsertionZ()
        {
            // The fork-plate variants use the same formula as the plain tee or slotted case, so
            // only the cover-plate and flattened cases change the arithmetic.
            switch (LowerRightBranchDirectlyBoltedEndConnectionType)
            {
                // Example: a tee plate 12 thick on a gusset 10 thick gives 12 + 10 / 2 = 17.
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.Tee:
                    return LowerRightBranchDirectlyBoltedEndTeePlateThickness + LowerGussetThickness / 2.0;
                // Slotted ends use the end plate thickness where tees use the tee plate thickness.
                // For example, end plate 16 and gusset 12 give 16 + 6 = 22.
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.Slotted:
                    return LowerRightBranchDirectlyBoltedEndPlateThickness + LowerGussetThickness / 2.0;
                // Same result as the plain tee case; the fork plates do not enter this depth.
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.TeeWithForkPlates:
                    return LowerRightBranchDirectlyBoltedEndTeePlateThickness + LowerGussetThickness / 2.0;
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.SlottedWithForkPlates:
                    return LowerRightBranchDirectlyBoltedEndPlateThickness + LowerGussetThickness / 2.0;
                // With cover plates the first layer is the cover plate, and the half-thickness is
                // the larger of half the gusset and half the tee plate. Example: cover 10, gusset
                // 12, tee plate 16 gives 10 + max(6, 8) = 18.
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.TeeWithCoverPlates:
                    return LowerRightBranchDirectlyBoltedCoverPlatesThickness + Math.Max(LowerGussetThickness / 2.0, LowerRightBranchDirectlyBoltedEndTeePlateThickness / 2.0);
                // Same rule as the tee cover-plate case, using the end plate. Example: cover 8,
                // gusset 20, end plate 14 gives 8 + max(10, 7) = 18.
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    return LowerRightBranchDirectlyBoltedCoverPlatesThickness + Math.Max(LowerGussetThickness / 2.0, LowerRightBranchDirectlyBoltedEndPlateThickness / 2.0);
                // A flattened end has no separate plate, so twice the section's T stands in for
                // the plate layer. Example: T = 6 and gusset 10 give 12 + 5 = 17.
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.Flattened:
                    return 2.0 * LowerRightBranchSection.T + LowerGussetThickness / 2.0;
                // Any other enum value throws an ArgumentException with no message. A new
                // connection type therefore needs its own case here before the lower-right
                // insertion point can be computed.
                default:
                    throw new ArgumentException();
            }
        }
        /// <summary>
        /// Origin of the upper-right bolt group in branch-local coordinates, passed as the first
        /// argument of each RBoltsGroup built in UpperRightBoltedHollowSectionConnector.
        /// </summary>
        private xyz GetUpperRightHollowBranchBoltGroupInsertionPoint()
        {
            // x is the branch's offset to the working point plus LeH, and y is minus half the
            // length GetDirectlyBoltedLength gives for the row count and vertical spacing.
            // Example: offset 200, LeH 40 and length 150 give (240, -75, z), with z from the
            // upper-right depth method.
            return new xyz(GetUpperRightBranchOffsetToWP() + UpperRightBranchDirectlyBoltedLeH,
                -GetDirectlyBoltedLength(UpperRightBranchDirectlyBoltedNrow, UpperRightBranchDirectlyBoltedSpaV) / 2.0,
                GetUpperRightHollowSectionConnectorBoltInsertionZ());
        }
        /// <summary>
        /// Same construction as the upper-right point, using the upper branch's offset, LeH, rows,
        /// vertical spacing and depth.
        /// </summary>
        private xyz GetUpperHollowBranchBoltGroupInsertionPoint()
        {
            // If the upper branch's depth method rejects the connection type, the exception
            // surfaces from this call and so from UpperBoltedHollowSectionConnector.
            return new xyz(GetUpperBranchOffsetToWP() + UpperBranchDirectlyBoltedLeH, -GetDirectlyBoltedLength(
                UpperBranchDirectlyBoltedNrow, UpperBranchDirectlyBoltedSpaV) / 2.0, GetUpperHollowSectionConnectorBoltInsertionZ());
        }
        /// <summary>
        /// Same construction for the upper-left branch; only its own values feed the three
        /// coordinates.
        /// </summary>
        private xyz GetUpperLeftHollowBranchBoltGroupInsertionPoint()
        {
            // The y term depends only on Nrow and SpaV, so changing column count or horizontal
            // spacing does not move the group's y origin.
            return new xyz(GetUpperLeftBranchOffsetToWP() + UpperLeftBranchDirectlyBoltedLeH, -GetDirectlyBoltedLength(
                UpperLeftBranchDirectlyBoltedNrow, UpperLeftBranchDirectlyBoltedSpaV) / 2.0, GetUpperLeftHollowSectionConnectorBoltInsertionZ());
        }
        /// <summary>
        /// Same construction for the lower-left branch. The y term is negative here too, even
        /// though the lower-left connector negates the gusset working point y.
        /// </summary>
        private xyz GetLowerLeftHollowBranchBoltGroupInsertionPoint()
        {
            // z comes from the lower-left depth method, which is applied without any sign change.
            return new xyz(GetLowerLeftBranchOffsetToWP() + LowerLeftBranchDirectlyBoltedLeH, -GetDirectlyBoltedLength(
                LowerLeftBranchDirectlyBoltedNrow, LowerLeftBranchDirectlyBoltedSpaV) / 2.0, GetLowerLeftHollowSectionConnectorBoltInsertionZ());
        }
        /// <summary>
        /// Same construction for the lower branch; this point is computed here, but no builder in
        /// this code uses it.
        /// </summary>
        private xyz GetLowerHollowBranchBoltGroupInsertionPoint()
        {
            // Example: offset 180, LeH 35 and a bolted length of 90 give x = 215 and y = -45.
            return new xyz(GetLowerBranchOffsetToWP() + LowerBranchDirectlyBoltedLeH, -GetDirectlyBoltedLength(
                LowerBranchDirectlyBoltedNrow, LowerBranchDirectlyBoltedSpaV) / 2.0, GetLowerHollowSectionConnectorBoltInsertionZ());
        }
        /// <summary>
        /// Same construction for the lower-right branch, with z taken from
        /// GetLowerRightHollowSectionConnectorBoltInsertionZ.
        /// </summary>
        private xyz GetLowerRightHollowBranchBoltGroupInsertionPoint()
        {
            // An unsupported lower-right connection type throws from the z method, even after x
            // and y have been evaluated.
            return new xyz(GetLowerRightBranchOffsetToWP() + LowerRightBranchDirectlyBoltedLeH,
                -GetDirectlyBoltedLength(LowerRightBranchDirectlyBoltedNrow, LowerRightBranchDirectlyBoltedSpaV) / 2.0,
                GetLowerRightHollowSectionConnectorBoltInsertionZ());
        }
        /// <summary>
        /// Builds the upper-right drawing description. The end-tee, slotted-plate and flattened
        /// predicates are tested in that order, and the first match decides the layout. Each layout
        /// re-evaluates the bolt group, stem plate and branch data, so the three returns must be
        /// edited together when a shared argument changes.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.Geometry.BoltedHollowSectionDrawingInfo UpperRightBoltedHollowSectionConnector()
        {
            // Tee layout: stem plate, fillet welds, cap plate, tee stem-to-flange weld and cover
            // plate info are all supplied.
            if (IsHollowBoltedWithEndTee(UpperRightBranchDirectlyBoltedEndConnectionType))
            {
                // The stem plate takes the tee plate thickness. The first weld is a fillet of the
                // end weld size over the slotted weld length at the branch's in-plane depth. The
                // cap plate's second dimension is the out-of-plane width plus a weld on each side
                // plus clearance, e.g. 100 + 2 × 6 + 5 = 117. The stem-flange weld runs over the
                // attached width, passes 0.0 in the depth slot and uses the configured weld type
                // rather than a fixed fillet.
                return new SteelFrameConnectionElements.Drawing.Geometry.BoltedHollowSectionDrawingInfo(new RBoltsGroup(GetUpperRightHollowBranchBoltGroupInsertionPoint(),
                        UpperRightBranchDirectlyBoltedNcol, UpperRightBranchDirectlyBoltedNrow, UpperRightBranchDirectlyBoltedBolt.Diameter,
                        UpperRightBranchDirectlyBoltedSpaH, UpperRightBranchDirectlyBoltedSpaV, GetUpperRightHollowSectionConnectorBoltLength()),
                    new StemPlateDrawingInfo(GetUpperRightBranchHollowAttachedConnectionLength(), GetUpperRightBranchHollowAttachedConnectionWidth(),
                        UpperRightBranchDirectlyBoltedEndTeePlateThickness, UpperRightBranchDirectlyBoltedLeH, UpperRightBranchDirectlyBoltedLeV, UpperRightBranchSetBack),
                    new WeldsDrawingInfo(UpperRightBranchDirectlyBoltedEndWeldSize,
                        UpperRightBranchDirectlyBoltedEndPlateSlottedWeldLength, UpperRightBranchVerticalData().InPlaneDepth,
                        GetUpperRightHollowSectionConnectorSlottedWeldGap(), WeldTypeDraw.Fillet),
                    new CapPlateDrawingInfo(UpperRightBranchDirectlyBoltedEndTeeFlangePlateThickness, GetUpperRightBranchHollowAttachedConnectionWidth(),
                        UpperRightBranchVerticalData().OutOfPlaneWidth + 2.0 * UpperRightBranchDirectlyBoltedEndWeldSize +
                        UpperRightBranchDirectlyBoltedEndPlateBraceWeldClearance, UpperRightBranchSetBack),
                    new WeldsDrawingInfo(UpperRightBranchDirectlyBoltedTeeStemFlangeWeldSize, GetUpperRightBranchHollowAttachedConnectionWidth(), 0.0,
                        GetUpperRightHollowSectionConnectorSlottedWeldGap(), UpperRightBranchDirectlyBoltedTeeStemFlangeWeldType),
                    UpperRightBranchDirectlyBoltedEndConnectionType, UpperGussetThickness, GetUpperRightBranchTotalSetback(), GetUpperRightBranchOffsetToWP(),
                    UpperRightBranchSection.Shape, UpperRightBranchVerticalData().InPlaneDepth, UpperRightBranchVerticalData().OutOfPlaneWidth,
                    UpperGussetWorkingPointY, UpperRightBoltedCoverPlateInfo());
            }
            // Slotted layout: same bolts and fillet welds as the tee, but with no cap plate or
            // stem-flange weld.
            if (IsHollowBoltedWithSlottedPlates(UpperRightBranchDirectlyBoltedEndConnectionType))
            {
                // The stem plate here uses the end plate thickness instead of the tee plate
                // thickness, and the cover plate info is still passed last.
                return new SteelFrameConnectionElements.Drawing.Geometry.BoltedHollowSectionDrawingInfo(new RBoltsGroup(GetUpperRightHollowBranchBoltGroupInsertionPoint(),
                        UpperRightBranchDirectlyBoltedNcol, UpperRightBranchDirectlyBoltedNrow, UpperRightBranchDirectlyBoltedBolt.Diameter,
                        UpperRightBranchDirectlyBoltedSpaH, UpperRightBranchDirectlyBoltedSpaV, GetUpperRightHollowSectionConnectorBoltLength()),
                    new StemPlateDrawingInfo(GetUpperRightBranchHollowAttachedConnectionLength(), GetUpperRightBranchHollowAttachedConnectionWidth(),
                        UpperRightBranchDirectlyBoltedEndPlateThickness, UpperRightBranchDirectlyBoltedLeH, UpperRightBranchDirectlyBoltedLeV, UpperRightBranchSetBack),
                    new WeldsDrawingInfo(UpperRightBranchDirectlyBoltedEndWeldSize,
                        UpperRightBranchDirectlyBoltedEndPlateSlottedWeldLength, UpperRightBranchVerticalData().InPlaneDepth,
                        GetUpperRightHollowSectionConnectorSlottedWeldGap(), WeldTypeDraw.Fillet),
                    UpperRightBranchDirectlyBoltedEndConnectionType, UpperGussetThickness, GetUpperRightBranchTotalSetback(), GetUpperRightBranchOffsetToWP(),
                    UpperRightBranchSection.Shape, UpperRightBranchVerticalData().InPlaneDepth, UpperRightBranchVerticalData().OutOfPlaneWidth,
                    UpperGussetWorkingPointY, UpperRightBoltedCoverPlateInfo());
            }
            // Flattened layout: only bolts and the stem plate are passed, with no welds and no
            // cover plate info, so a shorter constructor overload is used.
            if (IsHollowBoltedFlattened(UpperRightBranchDirectlyBoltedEndConnectionType))
            {
                // The stem plate takes the end plate thickness, and the gusset working point y is
                // passed unchanged, as in the other two upper-right layouts.
                return new SteelFrameConnectionElements.Drawing.Geometry.BoltedHollowSectionDrawingInfo(new RBoltsGroup(GetUpperRightHollowBranchBoltGroupInsertionPoint(),
                        UpperRightBranchDirectlyBoltedNcol, UpperRightBranchDirectlyBoltedNrow, UpperRightBranchDirectlyBoltedBolt.Diameter,
                        UpperRightBranchDirectlyBoltedSpaH, UpperRightBranchDirectlyBoltedSpaV, GetUpperRightHollowSectionConnectorBoltLength()),
                    new StemPlateDrawingInfo(GetUpperRightBranchHollowAttachedConnectionLength(), GetUpperRightBranchHollowAttachedConnectionWidth(),
                        UpperRightBranchDirectlyBoltedEndPlateThickness, UpperRightBranchDirectlyBoltedLeH, UpperRightBranchDirectlyBoltedLeV, UpperRightBranchSetBack),
                    UpperGussetThickness, GetUpperRightBranchTotalSetback(), GetUpperRightBranchOffsetToWP(), UpperRightBranchSection.Shape,
                    UpperRightBranchVerticalData().InPlaneDepth, UpperRightBranchVerticalData().OutOfPlaneWidth, UpperGussetWorkingPointY);
            }
            // Reached only when no predicate matches; throws an ArgumentException with no message.
            throw new ArgumentException();
        }
        /// <summary>
        /// Builds the upper branch's description with the same three layouts and predicate order as
        /// the upper-right builder, using the upper gusset thickness and working point y.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.Geometry.BoltedHollowSectionDrawingInfo UpperBoltedHollowSectionConnector()
        {
            // Tee layout, with the cap plate's second dimension sized as out-of-plane width + 2 ×
            // end weld size + brace weld clearance.
            if (IsHollowBoltedWithEndTee(UpperBranchDirectlyBoltedEndConnectionType))
            {
                // The second WeldsDrawingInfo takes the upper branch's tee stem-flange weld type,
                // while the first is always a fillet.
                return new SteelFrameConnectionElements.Drawing.Geometry.BoltedHollowSectionDrawingInfo(new RBoltsGroup(GetUpperHollowBranchBoltGroupInsertionPoint(),
                        UpperBranchDirectlyBoltedNcol, UpperBranchDirectlyBoltedNrow, UpperBranchDirectlyBoltedBolt.Diameter,
                        UpperBranchDirectlyBoltedSpaH, UpperBranchDirectlyBoltedSpaV, GetUpperHollowSectionConnectorBoltLength()),
                    new StemPlateDrawingInfo(GetUpperBranchHollowAttachedConnectionLength(), GetUpperBranchHollowAttachedConnectionWidth(),
                        UpperBranchDirectlyBoltedEndTeePlateThickness, UpperBranchDirectlyBoltedLeH, UpperBranchDirectlyBoltedLeV, UpperBranchSetBack),
                    new WeldsDrawingInfo(UpperBranchDirectlyBoltedEndWeldSize,
                        UpperBranchDirectlyBoltedEndPlateSlottedWeldLength, UpperBranchVerticalData().InPlaneDepth,
                        GetUpperHollowSectionConnectorSlottedWeldGap(), WeldTypeDraw.Fillet),
                    new CapPlateDrawingInfo(UpperBranchDirectlyBoltedEndTeeFlangePlateThickness, GetUpperBranchHollowAttachedConnectionWidth(),
                        UpperBranchVerticalData().OutOfPlaneWidth + 2.0 * UpperBranchDirectlyBoltedEndWeldSize +
                        UpperBranchDirectlyBoltedEndPlateBraceWeldClearance, UpperBranchSetBack),
                    new WeldsDrawingInfo(UpperBranchDirectlyBoltedTeeStemFlangeWeldSize, GetUpperBranchHollowAttachedConnectionWidth(), 0.0,
                        GetUpperHollowSectionConnectorSlottedWeldGap(), UpperBranchDirectlyBoltedTeeStemFlangeWeldType),
                    UpperBranchDirectlyBoltedEndConnectionType, UpperGussetThickness, GetUpperBranchTotalSetback(), GetUpperBranchOffsetToWP(),
                    UpperBranchSection.Shape, UpperBranchVerticalData().InPlaneDepth, UpperBranchVerticalData().OutOfPlaneWidth,
                    UpperGussetWorkingPointY, UpperBoltedCoverPlateInfo());
            }
            // Slotted layout for the upper branch, with no cap plate or stem-flange weld.
            if (IsHollowBoltedWithSlottedPlates(UpperBranchDirectlyBoltedEndConnectionType))
            {
                // The stem plate uses the end plate thickness, and cover plate info comes from
                // UpperBoltedCoverPlateInfo.
                return new SteelFrameConnectionElements.Drawing.Geometry.BoltedHollowSectionDrawingInfo(new RBoltsGroup(GetUpperHollowBranchBoltGroupInsertionPoint(),
                        UpperBranchDirectlyBoltedNcol, UpperBranchDirectlyBoltedNrow, UpperBranchDirectlyBoltedBolt.Diameter,
                        UpperBranchDirectlyBoltedSpaH, UpperBranchDirectlyBoltedSpaV, GetUpperHollowSectionConnectorBoltLength()),
                    new StemPlateDrawingInfo(GetUpperBranchHollowAttachedConnectionLength(), GetUpperBranchHollowAttachedConnectionWidth(),
                        UpperBranchDirectlyBoltedEndPlateThickness, UpperBranchDirectlyBoltedLeH, UpperBranchDirectlyBoltedLeV, UpperBranchSetBack),
                    new WeldsDrawingInfo(UpperBranchDirectlyBoltedEndWeldSize,
                        UpperBranchDirectlyBoltedEndPlateSlottedWeldLength, UpperBranchVerticalData().InPlaneDepth,
                        GetUpperHollowSectionConnectorSlottedWeldGap(), WeldTypeDraw.Fillet),
                    UpperBranchDirectlyBoltedEndConnectionType, UpperGussetThickness, GetUpperBranchTotalSetback(), GetUpperBranchOffsetToWP(),
                    UpperBranchSection.Shape, UpperBranchVerticalData().InPlaneDepth, UpperBranchVerticalData().OutOfPlaneWidth,
                    UpperGussetWorkingPointY, UpperBoltedCoverPlateInfo());
            }
            // Flattened layout for the upper branch, with no welds and no cover plate info.
            if (IsHollowBoltedFlattened(UpperBranchDirectlyBoltedEndConnectionType))
            {
                // Bolt length comes from GetUpperHollowSectionConnectorBoltLength, the same as in
                // the other two layouts.
                return new SteelFrameConnectionElements.Drawing.Geometry.BoltedHollowSectionDrawingInfo(new RBoltsGroup(GetUpperHollowBranchBoltGroupInsertionPoint(),
                        UpperBranchDirectlyBoltedNcol, UpperBranchDirectlyBoltedNrow, UpperBranchDirectlyBoltedBolt.Diameter,
                        UpperBranchDirectlyBoltedSpaH, UpperBranchDirectlyBoltedSpaV, GetUpperHollowSectionConnectorBoltLength()),
                    new StemPlateDrawingInfo(GetUpperBranchHollowAttachedConnectionLength(), GetUpperBranchHollowAttachedConnectionWidth(),
                        UpperBranchDirectlyBoltedEndPlateThickness, UpperBranchDirectlyBoltedLeH, UpperBranchDirectlyBoltedLeV, UpperBranchSetBack),
                    UpperGussetThickness, GetUpperBranchTotalSetback(), GetUpperBranchOffsetToWP(), UpperBranchSection.Shape,
                    UpperBranchVerticalData().InPlaneDepth, UpperBranchVerticalData().OutOfPlaneWidth, UpperGussetWorkingPointY);
            }
            // No predicate matched the upper branch's connection type.
            throw new ArgumentException();
        }
        /// <summary>
        /// Builds the upper-left branch's description with the same three layouts and order, using
        /// the upper gusset thickness and working point y.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.Geometry.BoltedHollowSectionDrawingInfo UpperLeftBoltedHollowSectionConnector()
        {
            // Tee layout for the upper-left branch.
            if (IsHollowBoltedWithEndTee(UpperLeftBranchDirectlyBoltedEndConnectionType))
            {
                // The cap plate width combines the upper-left out-of-plane width, two upper-left
                // end weld sizes and the upper-left clearance.
                return new SteelFrameConnectionElements.Drawing.Geometry.BoltedHollowSectionDrawingInfo(new RBoltsGroup(GetUpperLeftHollowBranchBoltGroupInsertionPoint(),
                        UpperLeftBranchDirectlyBoltedNcol, UpperLeftBranchDirectlyBoltedNrow, UpperLeftBranchDirectlyBoltedBolt.Diameter,
                        UpperLeftBranchDirectlyBoltedSpaH, UpperLeftBranchDirectlyBoltedSpaV, GetUpperLeftHollowSectionConnectorBoltLength()),
                    new StemPlateDrawingInfo(GetUpperLeftBranchHollowAttachedConnectionLength(), GetUpperLeftBranchHollowAttachedConnectionWidth(),
                        UpperLeftBranchDirectlyBoltedEndTeePlateThickness, UpperLeftBranchDirectlyBoltedLeH, UpperLeftBranchDirectlyBoltedLeV, UpperLeftBranchSetBack),
                    new WeldsDrawingInfo(UpperLeftBranchDirectlyBoltedEndWeldSize,
                        UpperLeftBranchDirectlyBoltedEndPlateSlottedWeldLength, UpperLeftBranchVerticalData().InPlaneDepth,
                        GetUpperLeftHollowSectionConnectorSlottedWeldGap(), WeldTypeDraw.Fillet),
                    new CapPlateDrawingInfo(UpperLeftBranchDirectlyBoltedEndTeeFlangePlateThickness, GetUpperLeftBranchHollowAttachedConnectionWidth(),
                        UpperLeftBranchVerticalData().OutOfPlaneWidth + 2.0 * UpperLeftBranchDirectlyBoltedEndWeldSize +
                        UpperLeftBranchDirectlyBoltedEndPlateBraceWeldClearance, UpperLeftBranchSetBack),
                    new WeldsDrawingInfo(UpperLeftBranchDirectlyBoltedTeeStemFlangeWeldSize, GetUpperLeftBranchHollowAttachedConnectionWidth(), 0.0,
                        GetUpperLeftHollowSectionConnectorSlottedWeldGap(), UpperLeftBranchDirectlyBoltedTeeStemFlangeWeldType),
                    UpperLeftBranchDirectlyBoltedEndConnectionType, UpperGussetThickness, GetUpperLeftBranchTotalSetback(), GetUpperLeftBranchOffsetToWP(),
                    UpperLeftBranchSection.Shape, UpperLeftBranchVerticalData().InPlaneDepth, UpperLeftBranchVerticalData().OutOfPlaneWidth,
                    UpperGussetWorkingPointY, UpperLeftBoltedCoverPlateInfo());
            }
            // Slotted layout for the upper-left branch.
            if (IsHollowBoltedWithSlottedPlates(UpperLeftBranchDirectlyBoltedEndConnectionType))
            {
                // Identical to the tee call except for the stem plate thickness and the absence of
                // the cap plate and stem-flange weld.
                return new SteelFrameConnectionElements.Drawing.Geometry.BoltedHollowSectionDrawingInfo(new RBoltsGroup(GetUpperLeftHollowBranchBoltGroupInsertionPoint(),
                        UpperLeftBranchDirectlyBoltedNcol, UpperLeftBranchDirectlyBoltedNrow, UpperLeftBranchDirectlyBoltedBolt.Diameter,
                        UpperLeftBranchDirectlyBoltedSpaH, UpperLeftBranchDirectlyBoltedSpaV, GetUpperLeftHollowSectionConnectorBoltLength()),
                    new StemPlateDrawingInfo(GetUpperLeftBranchHollowAttachedConnectionLength(), GetUpperLeftBranchHollowAttachedConnectionWidth(),
                        UpperLeftBranchDirectlyBoltedEndPlateThickness, UpperLeftBranchDirectlyBoltedLeH, UpperLeftBranchDirectlyBoltedLeV, UpperLeftBranchSetBack),
                    new WeldsDrawingInfo(UpperLeftBranchDirectlyBoltedEndWeldSize,
                        UpperLeftBranchDirectlyBoltedEndPlateSlottedWeldLength, UpperLeftBranchVerticalData().InPlaneDepth,
                        GetUpperLeftHollowSectionConnectorSlottedWeldGap(), WeldTypeDraw.Fillet),
                    UpperLeftBranchDirectlyBoltedEndConnectionType, UpperGussetThickness, GetUpperLeftBranchTotalSetback(), GetUpperLeftBranchOffsetToWP(),
                    UpperLeftBranchSection.Shape, UpperLeftBranchVerticalData().InPlaneDepth, UpperLeftBranchVerticalData().OutOfPlaneWidth,
                    UpperGussetWorkingPointY, UpperLeftBoltedCoverPlateInfo());
            }
            // Flattened layout for the upper-left branch.
            if (IsHollowBoltedFlattened(UpperLeftBranchDirectlyBoltedEndConnectionType))
            {
                // Uses the shorter overload without welds or cover plate info.
                return new SteelFrameConnectionElements.Drawing.Geometry.BoltedHollowSectionDrawingInfo(new RBoltsGroup(GetUpperLeftHollowBranchBoltGroupInsertionPoint(),
                        UpperLeftBranchDirectlyBoltedNcol, UpperLeftBranchDirectlyBoltedNrow, UpperLeftBranchDirectlyBoltedBolt.Diameter,
                        UpperLeftBranchDirectlyBoltedSpaH, UpperLeftBranchDirectlyBoltedSpaV, GetUpperLeftHollowSectionConnectorBoltLength()),
                    new StemPlateDrawingInfo(GetUpperLeftBranchHollowAttachedConnectionLength(), GetUpperLeftBranchHollowAttachedConnectionWidth(),
                        UpperLeftBranchDirectlyBoltedEndPlateThickness, UpperLeftBranchDirectlyBoltedLeH, UpperLeftBranchDirectlyBoltedLeV, UpperLeftBranchSetBack),
                    UpperGussetThickness, GetUpperLeftBranchTotalSetback(), GetUpperLeftBranchOffsetToWP(), UpperLeftBranchSection.Shape,
                    UpperLeftBranchVerticalData().InPlaneDepth, UpperLeftBranchVerticalData().OutOfPlaneWidth, UpperGussetWorkingPointY);
            }
            // No predicate matched the upper-left connection type.
            throw new ArgumentException();
        }
        /// <summary>
        /// Builds the lower-left branch's description with the same three layouts and order, but
        /// against the lower gusset. In every layout the lower gusset working point y is negated,
        /// whereas the upper builders pass their working point y unchanged.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.Geometry.BoltedHollowSectionDrawingInfo LowerLeftBoltedHollowSectionConnector()
        {
            // Tee layout for the lower-left branch.
            if (IsHollowBoltedWithEndTee(LowerLeftBranchDirectlyBoltedEndConnectionType))
            {
                // Passes LowerGussetThickness and -LowerGussetWorkingPointY. Example: a working
                // point y of 50 reaches the drawing info as -50.
                return new SteelFrameConnectionElements.Drawing.Geometry.BoltedHollowSectionDrawingInfo(new RBoltsGroup(GetLowerLeftHollowBranchBoltGroupInsertionPoint(),
                        LowerLeftBranchDirectlyBoltedNcol, LowerLeftBranchDirectlyBoltedNrow, LowerLeftBranchDirectlyBoltedBolt.Diameter,
                        LowerLeftBranchDirectlyBoltedSpaH, LowerLeftBranchDirectlyBoltedSpaV, GetLowerLeftHollowSectionConnectorBoltLength()),
                    new StemPlateDrawingInfo(GetLowerLeftBranchHollowAttachedConnectionLength(), GetLowerLeftBranchHollowAttachedConnectionWidth(),
                        LowerLeftBranchDirectlyBoltedEndTeePlateThickness, LowerLeftBranchDirectlyBoltedLeH, LowerLeftBranchDirectlyBoltedLeV, LowerLeftBranchSetBack),
                    new WeldsDrawingInfo(LowerLeftBranchDirectlyBoltedEndWeldSize,
                        LowerLeftBranchDirectlyBoltedEndPlateSlottedWeldLength, LowerLeftBranchVerticalData().InPlaneDepth,
                        GetLowerLeftHollowSectionConnectorSlottedWeldGap(), WeldTypeDraw.Fillet),
                    new CapPlateDrawingInfo(LowerLeftBranchDirectlyBoltedEndTeeFlangePlateThickness, GetLowerLeftBranchHollowAttachedConnectionWidth(),
                        LowerLeftBranchVerticalData().OutOfPlaneWidth + 2.0 * LowerLeftBranchDirectlyBoltedEndWeldSize +
                        LowerLeftBranchDirectlyBoltedEndPlateBraceWeldClearance, LowerLeftBranchSetBack),
                    new WeldsDrawingInfo(LowerLeftBranchDirectlyBoltedTeeStemFlangeWeldSize, GetLowerLeftBranchHollowAttachedConnectionWidth(), 0.0,
                        GetLowerLeftHollowSectionConnectorSlottedWeldGap(), LowerLeftBranchDirectlyBoltedTeeStemFlangeWeldType),
                    LowerLeftBranchDirectlyBoltedEndConnectionType, LowerGussetThickness, GetLowerLeftBranchTotalSetback(), GetLowerLeftBranchOffsetToWP(),
                    LowerLeftBranchSection.Shape, LowerLeftBranchVerticalData().InPlaneDepth, LowerLeftBranchVerticalData().OutOfPlaneWidth,
                    -LowerGussetWorkingPointY, LowerLeftBoltedCoverPlateInfo());
            }
            // Slotted layout for the lower-left branch.
            if (IsHollowBoltedWithSlottedPlates(LowerLeftBranchDirectlyBoltedEndConnectionType))
            {
                // Same negated working point y and lower gusset thickness as the tee layout.
                return new SteelFrameConnectionElements.Drawing.Geometry.BoltedHollowSectionDrawingInfo(new RBoltsGroup(GetLowerLeftHollowBranchBoltGroupInsertionPoint(),
                        LowerLeftBranchDirectlyBoltedNcol, LowerLeftBranchDirectlyBoltedNrow, LowerLeftBranchDirectlyBoltedBolt.Diameter,
                        LowerLeftBranchDirectlyBoltedSpaH, LowerLeftBranchDirectlyBoltedSpaV, GetLowerLeftHollowSectionConnectorBoltLength()),
                    new StemPlateDrawingInfo(GetLowerLeftBranchHollowAttachedConnectionLength(), GetLowerLeftBranchHollowAttachedConnectionWidth(),
                        LowerLeftBranchDirectlyBoltedEndPlateThickness, LowerLeftBranchDirectlyBoltedLeH, LowerLeftBranchDirectlyBoltedLeV, LowerLeftBranchSetBack),
                    new WeldsDrawingInfo(LowerLeftBranchDirectlyBoltedEndWeldSize,
                        LowerLeftBranchDirectlyBoltedEndPlateSlottedWeldLength, LowerLeftBranchVerticalData().InPlaneDepth,
                        GetLowerLeftHollowSectionConnectorSlottedWeldGap(), WeldTypeDraw.Fillet),
                    LowerLeftBranchDirectlyBoltedEndConnectionType, LowerGussetThickness, GetLowerLeftBranchTotalSetback(), GetLowerLeftBranchOffsetToWP(),
                    LowerLeftBranchSection.Shape, LowerLeftBranchVerticalData().InPlaneDepth, LowerLeftBranchVerticalData().OutOfPlaneWidth,
                    -LowerGussetWorkingPointY, LowerLeftBoltedCoverPlateInfo());
            }
            // Flattened layout for the lower-left branch.
            if (IsHollowBoltedFlattened(LowerLeftBranchDirectlyBoltedEndConnectionType))
            {
                // The negated working point y is also the last argument of this shorter overload.
                return new SteelFrameConnectionElements.Drawing.Geometry.BoltedHollowSectionDrawingInfo(new RBoltsGroup(GetLowerLeftHollowBranchBoltGroupInsertionPoint(),
                        LowerLeftBranchDirectlyBoltedNcol, LowerLeftBranchDirectlyBoltedNrow, LowerLeftBranchDirectlyBoltedBolt.Diameter,
                        LowerLeftBranchDirectlyBoltedSpaH, LowerLeftBranchDirectlyBoltedSpaV, GetLowerLeftHollowSectionConnectorBoltLength()),
                    new StemPlateDrawingInfo(GetLowerLeftBranchHollowAttachedConnectionLength(), GetLowerLeftBranchHollowAttachedConnectionWidth(),
                        LowerLeftBranchDirectlyBoltedEndPlateThickness, LowerLeftBranchDirectlyBoltedLeH, LowerLeftBranchDirectlyBoltedLeV, LowerLeftBranchSetBack),
                    LowerGussetThickness, GetLowerLeftBranchTotalSetback(), GetLowerLeftBranchOffsetToWP(), LowerLeftBranchSection.Shape,
                    LowerLeftBranchVerticalData().InPlaneDepth, LowerLeftBranchVerticalData().OutOfPlaneWidth, -LowerGussetWorkingPointY);
            }
            // No predicate matched the lower-left connection type.
            throw new ArgumentException();
        }
    }
}
