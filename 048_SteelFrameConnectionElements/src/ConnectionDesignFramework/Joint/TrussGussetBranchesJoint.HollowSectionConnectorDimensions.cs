/*
 * Computes the drawing data and the bolt-stack sizes for the branch connections of a truss gusset
 * joint. Two builders create a ClawAngleAndSplicePlateDrawingInfo for the lower and lower-right
 * branches. Each one picks a constructor overload from that branch's angle and plate flags and
 * passes the branch section, its setbacks and the shared lower gusset. The other helpers work per
 * branch: each switches on the branch's HollowSectionEndConnectionType and returns a bolt
 * through-thickness, a slot weld gap or a bolt insertion offset. They build these from the end
 * plate, tee plate, cover plate, tube wall and gusset thicknesses. Upper branches are measured
 * against UpperGussetThickness and lower branches against LowerGussetThickness.
 */
using System;
using System.Linq;
using ConnectionGraphics;
using System.Windows;
using SteelFrameConnectionElements;
using Bentley.GeometryNET;

#region Drawing

using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Geometry;

#endregion

namespace ConnectionDesignFramework.Joint
{
    public partial class TrussGussetBranchesJoint : SteelFrameJoint
    {
        /// <summary>
        /// Builds the drawing data for the lower branch's claw angles, splice plates or both. It
        /// first checks IsLowerBranchWithClawOrSplicePlate, then uses LowerBranchWithAngles and
        /// LowerBranchWithPlates to choose among three constructors: both parts, angles only or
        /// plates only. Every overload gets the same trailing data: section depth, bf, tf, tw and
        /// shape, the total setback and then the plain setback, the lower gusset thickness, the
        /// negated working point Y and memberLength.
        /// </summary>
        private ClawAngleAndSplicePlateDrawingInfo LowerClawAngleAndSpliceConnector(double memberLength)
        {
            // If the branch fails this check, the method throws an ArgumentException with no
            // message, so callers should test the branch before asking for its connector.
            if (IsLowerBranchWithClawOrSplicePlate() == false)
            {
                throw new ArgumentException();
            }

            // With both flags set, the info gets the claw angle data first and the splice plate
            // data second.
            if (LowerBranchWithAngles && LowerBranchWithPlates)
            {
                // The working point Y is negated before it is passed, so a
                // LowerGussetWorkingPointY of 150 arrives as -150.
                return new ClawAngleAndSplicePlateDrawingInfo(CreateLowerBranchClawAngleDrawingInfo(), CreateLowerBranchSplicePlateDrawingInfo(), LowerBranchSection.Depth, LowerBranchSection.bf, LowerBranchSection.tf, LowerBranchSection.tw, LowerBranchSection.Shape, GetLowerBranchTotalSetback(), LowerBranchSetBack, LowerGussetThickness, -LowerGussetWorkingPointY, memberLength);
            }
            else if (LowerBranchWithAngles && !LowerBranchWithPlates)
            {
                // Angles only: the splice plate factory is not called in this case, so only the
                // claw angle data is built.
                return new ClawAngleAndSplicePlateDrawingInfo(CreateLowerBranchClawAngleDrawingInfo(), LowerBranchSection.Depth, LowerBranchSection.bf, LowerBranchSection.tf, LowerBranchSection.tw, LowerBranchSection.Shape, GetLowerBranchTotalSetback(), LowerBranchSetBack, LowerGussetThickness, -LowerGussetWorkingPointY, memberLength);
            }
            else if (!LowerBranchWithAngles && LowerBranchWithPlates)
            {
                // Plates only: only the splice plate data is built, and the claw angle factory is
                // not called.
                return new ClawAngleAndSplicePlateDrawingInfo(CreateLowerBranchSplicePlateDrawingInfo(), LowerBranchSection.Depth, LowerBranchSection.bf, LowerBranchSection.tf, LowerBranchSection.tw, LowerBranchSection.Shape, GetLowerBranchTotalSetback(), LowerBranchSetBack, LowerGussetThickness, -LowerGussetWorkingPointY, memberLength);
            }
            else
            {
                // Reached when the guard above passes but neither flag is set; it throws the same
                // bare ArgumentException as the guard.
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// Convenience form that takes GetBranchDrawingLength as the member length; it throws in
        /// the same cases as the overload it calls.
        /// </summary>
        private ClawAngleAndSplicePlateDrawingInfo LowerClawAngleAndSpliceConnector()
        {
            return LowerClawAngleAndSpliceConnector(GetBranchDrawingLength());
        }

        /// <summary>
        /// Counterpart of the lower-branch builder for the lower-right branch, reading the
        /// LowerRight flags, section, setbacks and claw and splice factories. The gusset thickness
        /// and the working point still come from the lower gusset, so both lower builders place
        /// their parts against the same plate thickness and the same negated offset.
        /// </summary>
        private ClawAngleAndSplicePlateDrawingInfo LowerRightClawAngleAndSpliceConnector(double memberLength)
        {
            // Throws ArgumentException when IsLowerRightBranchWithClawOrSplicePlate reports
            // neither claw angles nor splice plates on this branch.
            if (IsLowerRightBranchWithClawOrSplicePlate() == false)
            {
                throw new ArgumentException();
            }

            // The choice follows the same three cases as the lower branch: both parts, angles
            // only, plates only.
            if (LowerRightBranchWithAngles && LowerRightBranchWithPlates)
            {
                // GetLowerRightBranchTotalSetback goes before LowerRightBranchSetBack, in the same
                // argument order as the lower branch.
                return new ClawAngleAndSplicePlateDrawingInfo(CreateLowerRightBranchClawAngleDrawingInfo(), CreateLowerRightBranchSplicePlateDrawingInfo(), LowerRightBranchSection.Depth, LowerRightBranchSection.bf, LowerRightBranchSection.tf, LowerRightBranchSection.tw, LowerRightBranchSection.Shape, GetLowerRightBranchTotalSetback(), LowerRightBranchSetBack, LowerGussetThickness, -LowerGussetWorkingPointY, memberLength);
            }
            else if (LowerRightBranchWithAngles && !LowerRightBranchWithPlates)
            {
                return new ClawAngleAndSplicePlateDrawingInfo(CreateLowerRightBranchClawAngleDrawingInfo(), LowerRightBranchSection.Depth, LowerRightBranchSection.bf, LowerRightBranchSection.tf, LowerRightBranchSection.tw, LowerRightBranchSection.Shape, GetLowerRightBranchTotalSetback(), LowerRightBranchSetBack, LowerGussetThickness, -LowerGussetWorkingPointY, memberLength);
            }
            else if (!LowerRightBranchWithAngles && LowerRightBranchWithPlates)
            {
                return new ClawAngleAndSplicePlateDrawingInfo(CreateLowerRightBranchSplicePlateDrawingInfo(), LowerRightBranchSection.Depth, LowerRightBranchSection.bf, LowerRightBranchSection.tf, LowerRightBranchSection.tw, LowerRightBranchSection.Shape, GetLowerRightBranchTotalSetback(), LowerRightBranchSetBack, LowerGussetThickness, -LowerGussetWorkingPointY, memberLength);
            }
            else
            {
                // Reached if the guard passes yet both LowerRight flags are false.
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// Uses GetBranchDrawingLength, the same length the lower branch's parameterless form uses.
        /// </summary>
        private ClawAngleAndSplicePlateDrawingInfo LowerRightClawAngleAndSpliceConnector()
        {
            return LowerRightClawAngleAndSpliceConnector(GetBranchDrawingLength());
        }

        /// <summary>
        /// Returns the total thickness a bolt passes through at the upper-right branch's directly
        /// bolted end, chosen by its end connection type. Single-plate types add one end plate or
        /// tee plate to the upper gusset. Fork-plate types add two. Cover-plate types add two cover
        /// plates to the thicker of gusset and end plate. Flattened adds two tube walls. Any type
        /// not listed throws ArgumentException.
        /// </summary>
        private double GetUpperRightHollowSectionConnectorBoltLength()
        {
            switch (UpperRightBranchDirectlyBoltedEndConnectionType)
            {
                // Example: a tee plate of 12 and an upper gusset of 10 give 12 + 10 = 22.
                case HollowSectionEndConnectionType.Tee:
                    return UpperRightBranchDirectlyBoltedEndTeePlateThickness + UpperGussetThickness;
                // Slotted uses the end plate thickness in place of the tee plate: a plate of 10
                // and a gusset of 10 give 20.
                case HollowSectionEndConnectionType.Slotted:
                    return UpperRightBranchDirectlyBoltedEndPlateThickness + UpperGussetThickness;
                // Two fork plates plus the gusset: a tee plate of 12 and a gusset of 10 give 2 *
                // 12 + 10 = 34.
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                    return 2 * UpperRightBranchDirectlyBoltedEndTeePlateThickness + UpperGussetThickness;
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    return 2 * UpperRightBranchDirectlyBoltedEndPlateThickness + UpperGussetThickness;
                // The two cover plates enclose a single layer, so only the thicker of gusset and
                // tee plate counts: cover 8, gusset 10 and tee 12 give 2 * 8 + 12 = 28.
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    return 2 * UpperRightBranchDirectlyBoltedCoverPlatesThickness + Math.Max(UpperGussetThickness, UpperRightBranchDirectlyBoltedEndTeePlateThickness);
                // Same rule with the end plate: cover 8, gusset 10 and plate 6 give 2 * 8 + 10 =
                // 26, because the gusset is thicker here.
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    return 2 * UpperRightBranchDirectlyBoltedCoverPlatesThickness + Math.Max(UpperGussetThickness, UpperRightBranchDirectlyBoltedEndPlateThickness);
                // Flattened end: two tube walls of thickness T add to the gusset, so T 6 and
                // gusset 10 give 2 * 6 + 10 = 22.
                case HollowSectionEndConnectionType.Flattened:
                    return 2 * UpperRightBranchSection.T + UpperGussetThickness;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Applies the same bolt thickness rules to the upper branch's connection type, plates and
        /// section, measured against the upper gusset.
        /// </summary>
        private double GetUpperHollowSectionConnectorBoltLength()
        {
            switch (UpperBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                    return UpperBranchDirectlyBoltedEndTeePlateThickness + UpperGussetThickness;
                case HollowSectionEndConnectionType.Slotted:
                    return UpperBranchDirectlyBoltedEndPlateThickness + UpperGussetThickness;
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                    return 2 * UpperBranchDirectlyBoltedEndTeePlateThickness + UpperGussetThickness;
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    return 2 * UpperBranchDirectlyBoltedEndPlateThickness + UpperGussetThickness;
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    return 2 * UpperBranchDirectlyBoltedCoverPlatesThickness + Math.Max(UpperGussetThickness, UpperBranchDirectlyBoltedEndTeePlateThickness);
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    return 2 * UpperBranchDirectlyBoltedCoverPlatesThickness + Math.Max(UpperGussetThickness, UpperBranchDirectlyBoltedEndPlateThickness);
                case HollowSectionEndConnectionType.Flattened:
                    return 2 * UpperBranchSection.T + UpperGussetThickness;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Upper-left branch version of the bolt thickness rules; like the other upper branches it
        /// uses UpperGussetThickness.
        /// </summary>
        private double GetUpperLeftHollowSectionConnectorBoltLength()
        {
            switch (UpperLeftBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                    return UpperLeftBranchDirectlyBoltedEndTeePlateThickness + UpperGussetThickness;
                case HollowSectionEndConnectionType.Slotted:
                    return UpperLeftBranchDirectlyBoltedEndPlateThickness + UpperGussetThickness;
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                    return 2 * UpperLeftBranchDirectlyBoltedEndTeePlateThickness + UpperGussetThickness;
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    return 2 * UpperLeftBranchDirectlyBoltedEndPlateThickness + UpperGussetThickness;
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    return 2 * UpperLeftBranchDirectlyBoltedCoverPlatesThickness + Math.Max(UpperGussetThickness, UpperLeftBranchDirectlyBoltedEndTeePlateThickness);
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    return 2 * UpperLeftBranchDirectlyBoltedCoverPlatesThickness + Math.Max(UpperGussetThickness, UpperLeftBranchDirectlyBoltedEndPlateThickness);
                case HollowSectionEndConnectionType.Flattened:
                    return 2 * UpperLeftBranchSection.T + UpperGussetThickness;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Lower-left branch version of the bolt thickness rules, using LowerGussetThickness in
        /// place of the upper gusset.
        /// </summary>
        private double GetLowerLeftHollowSectionConnectorBoltLength()
        {
            switch (LowerLeftBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                    return LowerLeftBranchDirectlyBoltedEndTeePlateThickness + LowerGussetThickness;
                case HollowSectionEndConnectionType.Slotted:
                    return LowerLeftBranchDirectlyBoltedEndPlateThickness + LowerGussetThickness;
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                    return 2 * LowerLeftBranchDirectlyBoltedEndTeePlateThickness + LowerGussetThickness;
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    return 2 * LowerLeftBranchDirectlyBoltedEndPlateThickness + LowerGussetThickness;
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    return 2 * LowerLeftBranchDirectlyBoltedCoverPlatesThickness + Math.Max(LowerGussetThickness, LowerLeftBranchDirectlyBoltedEndTeePlateThickness);
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    return 2 * LowerLeftBranchDirectlyBoltedCoverPlatesThickness + Math.Max(LowerGussetThickness, LowerLeftBranchDirectlyBoltedEndPlateThickness);
                case HollowSectionEndConnectionType.Flattened:
                    return 2 * LowerLeftBranchSection.T + LowerGussetThickness;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Lower branch version, with the same cases; any type not listed throws ArgumentException.
        /// </summary>
        private double GetLowerHollowSectionConnectorBoltLength()
        {
            switch (LowerBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                    return LowerBranchDirectlyBoltedEndTeePlateThickness + LowerGussetThickness;
                case HollowSectionEndConnectionType.Slotted:
                    return LowerBranchDirectlyBoltedEndPlateThickness + LowerGussetThickness;
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                    return 2 * LowerBranchDirectlyBoltedEndTeePlateThickness + LowerGussetThickness;
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    return 2 * LowerBranchDirectlyBoltedEndPlateThickness + LowerGussetThickness;
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    return 2 * LowerBranchDirectlyBoltedCoverPlatesThickness + Math.Max(LowerGussetThickness, LowerBranchDirectlyBoltedEndTeePlateThickness);
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    return 2 * LowerBranchDirectlyBoltedCoverPlatesThickness + Math.Max(LowerGussetThickness, LowerBranchDirectlyBoltedEndPlateThickness);
                case HollowSectionEndConnectionType.Flattened:
                    return 2 * LowerBranchSection.T + LowerGussetThickness;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Lower-right branch version, also measured against LowerGussetThickness.
        /// </summary>
        private double GetLowerRightHollowSectionConnectorBoltLength()
        {
            switch (LowerRightBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                    return LowerRightBranchDirectlyBoltedEndTeePlateThickness + LowerGussetThickness;
                case HollowSectionEndConnectionType.Slotted:
                    return LowerRightBranchDirectlyBoltedEndPlateThickness + LowerGussetThickness;
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                    return 2 * LowerRightBranchDirectlyBoltedEndTeePlateThickness + LowerGussetThickness;
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    return 2 * LowerRightBranchDirectlyBoltedEndPlateThickness + LowerGussetThickness;
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    return 2 * LowerRightBranchDirectlyBoltedCoverPlatesThickness + Math.Max(LowerGussetThickness, LowerRightBranchDirectlyBoltedEndTeePlateThickness);
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    return 2 * LowerRightBranchDirectlyBoltedCoverPlatesThickness + Math.Max(LowerGussetThickness, LowerRightBranchDirectlyBoltedEndPlateThickness);
                case HollowSectionEndConnectionType.Flattened:
                    return 2 * LowerRightBranchSection.T + LowerGussetThickness;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Returns a weld gap for the upper-right branch's end, chosen by connection type. Unlike
        /// the bolt helpers, any type not listed, Flattened included, returns 0.0 instead of
        /// throwing, so callers get a zero gap rather than an exception.
        /// </summary>
        private double GetUpperRightHollowSectionConnectorSlottedWeldGap()
        {
            switch (UpperRightBranchDirectlyBoltedEndConnectionType)
            {
                // Slotted and its cover-plate form both return the end plate thickness alone; the
                // cover plates add nothing here.
                case HollowSectionEndConnectionType.Slotted:
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    return UpperRightBranchDirectlyBoltedEndPlateThickness;
                // The tee forms likewise return only the tee plate thickness, for example 12.
                case HollowSectionEndConnectionType.Tee:
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    return UpperRightBranchDirectlyBoltedEndTeePlateThickness;
                // The fork forms return the whole stack of two plates and the gusset, the same
                // value the bolt thickness helper gives for that type: plate 12 and gusset 10 give
                // 34.
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    return 2 * UpperRightBranchDirectlyBoltedEndPlateThickness + UpperGussetThickness;
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                    return 2 * UpperRightBranchDirectlyBoltedEndTeePlateThickness + UpperGussetThickness;
                // Flattened and any other type end up here.
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Upper branch weld gap, with the same cases and the 0.0 default.
        /// </summary>
        private double GetUpperHollowSectionConnectorSlottedWeldGap()
        {
            switch (UpperBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.Slotted:
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    return UpperBranchDirectlyBoltedEndPlateThickness;
                case HollowSectionEndConnectionType.Tee:
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    return UpperBranchDirectlyBoltedEndTeePlateThickness;
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    return 2 * UpperBranchDirectlyBoltedEndPlateThickness + UpperGussetThickness;
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                    return 2 * UpperBranchDirectlyBoltedEndTeePlateThickness + UpperGussetThickness;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Upper-left branch weld gap; the fork forms add UpperGussetThickness.
        /// </summary>
        private double GetUpperLeftHollowSectionConnectorSlottedWeldGap()
        {
            switch (UpperLeftBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.Slotted:
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    return UpperLeftBranchDirectlyBoltedEndPlateThickness;
                case HollowSectionEndConnectionType.Tee:
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    return UpperLeftBranchDirectlyBoltedEndTeePlateThickness;
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    return 2 * UpperLeftBranchDirectlyBoltedEndPlateThickness + UpperGussetThickness;
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                    return 2 * UpperLeftBranchDirectlyBoltedEndTeePlateThickness + UpperGussetThickness;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Lower-left branch weld gap; the fork forms add LowerGussetThickness.
        /// </summary>
        private double GetLowerLeftHollowSectionConnectorSlottedWeldGap()
        {
            switch (LowerLeftBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.Slotted:
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    return LowerLeftBranchDirectlyBoltedEndPlateThickness;
                case HollowSectionEndConnectionType.Tee:
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    return LowerLeftBranchDirectlyBoltedEndTeePlateThickness;
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    return 2 * LowerLeftBranchDirectlyBoltedEndPlateThickness + LowerGussetThickness;
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                    return 2 * LowerLeftBranchDirectlyBoltedEndTeePlateThickness + LowerGussetThickness;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Lower branch weld gap, with the same cases and the 0.0 default.
        /// </summary>
        private double GetLowerHollowSectionConnectorSlottedWeldGap()
        {
            switch (LowerBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.Slotted:
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    return LowerBranchDirectlyBoltedEndPlateThickness;
                case HollowSectionEndConnectionType.Tee:
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    return LowerBranchDirectlyBoltedEndTeePlateThickness;
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    return 2 * LowerBranchDirectlyBoltedEndPlateThickness + LowerGussetThickness;
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                    return 2 * LowerBranchDirectlyBoltedEndTeePlateThickness + LowerGussetThickness;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Lower-right branch weld gap, with the same cases and the 0.0 default.
        /// </summary>
        private double GetLowerRightHollowSectionConnectorSlottedWeldGap()
        {
            switch (LowerRightBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.Slotted:
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    return LowerRightBranchDirectlyBoltedEndPlateThickness;
                case HollowSectionEndConnectionType.Tee:
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    return LowerRightBranchDirectlyBoltedEndTeePlateThickness;
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    return 2 * LowerRightBranchDirectlyBoltedEndPlateThickness + LowerGussetThickness;
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                    return 2 * LowerRightBranchDirectlyBoltedEndTeePlateThickness + LowerGussetThickness;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Returns the Z offset used when inserting a bolt at the upper-right branch's end, chosen
        /// by connection type; any type not listed throws ArgumentException. Compared with the bolt
        /// thickness helper, the offset is that thickness less half the gusset for Tee, Slotted and
        /// Flattened. For the fork and cover-plate forms it is exactly half that thickness.
        /// </summary>
        private double GetUpperRightHollowSectionConnectorBoltInsertionZ()
        {
            switch (UpperRightBranchDirectlyBoltedEndConnectionType)
            {
                // Tee 12 and gusset 10 give 12 + 5 = 17, which is the bolt thickness of 22 less
                // half the gusset.
                case HollowSectionEndConnectionType.Tee:
                    return UpperRightBranchDirectlyBoltedEndTeePlateThickness + UpperGussetThickness / 2.0;
                case HollowSectionEndConnectionType.Slotted:
                    return UpperRightBranchDirectlyBoltedEndPlateThickness + UpperGussetThickness / 2.0;
                // The fork form counts one plate thickness, not two: tee 12 and gusset 10 give 12
                // + 5 = 17, half of the 34 bolt thickness.
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                    return UpperRightBranchDirectlyBoltedEndTeePlateThickness + UpperGussetThickness / 2.0;
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    return UpperRightBranchDirectlyBoltedEndPlateThickness + UpperGussetThickness / 2.0;
                // Cover 8, gusset 10 and tee 12 give 8 + max(5, 6) = 14, half of the 28 bolt
                // thickness.
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    return UpperRightBranchDirectlyBoltedCoverPlatesThickness + Math.Max(UpperGussetThickness / 2.0, UpperRightBranchDirectlyBoltedEndTeePlateThickness / 2.0);
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    return UpperRightBranchDirectlyBoltedCoverPlatesThickness + Math.Max(UpperGussetThickness / 2.0, UpperRightBranchDirectlyBoltedEndPlateThickness / 2.0);
                // T 6 and gusset 10 give 12 + 5 = 17, which is the 22 bolt thickness less half the
                // gusset.
                case HollowSectionEndConnectionType.Flattened:
                    return 2 * UpperRightBranchSection.T + UpperGussetThickness / 2.0;
                // Unlike the weld gap helper, an unlisted type throws here instead of returning
                // zero.
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Upper branch insertion offset, with the same cases and the upper gusset thickness
        /// halved.
        /// </summary>
        private double GetUpperHollowSectionConnectorBoltInsertionZ()
        {
            switch (UpperBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                    return UpperBranchDirectlyBoltedEndTeePlateThickness + UpperGussetThickness / 2.0;
                case HollowSectionEndConnectionType.Slotted:
                    return UpperBranchDirectlyBoltedEndPlateThickness + UpperGussetThickness / 2.0;
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                    return UpperBranchDirectlyBoltedEndTeePlateThickness + UpperGussetThickness / 2.0;
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    return UpperBranchDirectlyBoltedEndPlateThickness + UpperGussetThickness / 2.0;
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    return UpperBranchDirectlyBoltedCoverPlatesThickness + Math.Max(UpperGussetThickness / 2.0, UpperBranchDirectlyBoltedEndTeePlateThickness / 2.0);
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    return UpperBranchDirectlyBoltedCoverPlatesThickness + Math.Max(UpperGussetThickness / 2.0, UpperBranchDirectlyBoltedEndPlateThickness / 2.0);
                case HollowSectionEndConnectionType.Flattened:
                    return 2 * UpperBranchSection.T + UpperGussetThickness / 2.0;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Upper-left branch insertion offset, following the same rules against
        /// UpperGussetThickness.
        /// </summary>
        private double GetUpperLeftHollowSectionConnectorBoltInsertionZ()
        {
            switch (UpperLeftBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                    return UpperLeftBranchDirectlyBoltedEndTeePlateThickness + UpperGussetThickness / 2.0;
                case HollowSectionEndConnectionType.Slotted:
                    return UpperLeftBranchDirectlyBoltedEndPlateThickness + UpperGussetThickness / 2.0;
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                    return UpperLeftBranchDirectlyBoltedEndTeePlateThickness + UpperGussetThickness / 2.0;
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    return UpperLeftBranchDirectlyBoltedEndPlateThickness + UpperGussetThickness / 2.0;
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    return UpperLeftBranchDirectlyBoltedCoverPlatesThickness + Math.Max(UpperGussetThickness / 2.0, UpperLeftBranchDirectlyBoltedEndTeePlateThickness / 2.0);
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    return UpperLeftBranchDirectlyBoltedCoverPlatesThickness + Math.Max(UpperGussetThickness / 2.0, UpperLeftBranchDirectlyBoltedEndPlateThickness / 2.0);
                case HollowSectionEndConnectionType.Flattened:
                    return 2 * UpperLeftBranchSection.T + UpperGussetThickness / 2.0;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Lower-left branch insertion offset, halving LowerGussetThickness.
        /// </summary>
        private double GetLowerLeftHollowSectionConnectorBoltInsertionZ()
        {
            switch (LowerLeftBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                    return LowerLeftBranchDirectlyBoltedEndTeePlateThickness + LowerGussetThickness / 2.0;
                case HollowSectionEndConnectionType.Slotted:
                    return LowerLeftBranchDirectlyBoltedEndPlateThickness + LowerGussetThickness / 2.0;
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                    return LowerLeftBranchDirectlyBoltedEndTeePlateThickness + LowerGussetThickness / 2.0;
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    return LowerLeftBranchDirectlyBoltedEndPlateThickness + LowerGussetThickness / 2.0;
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    return LowerLeftBranchDirectlyBoltedCoverPlatesThickness + Math.Max(LowerGussetThickness / 2.0, LowerLeftBranchDirectlyBoltedEndTeePlateThickness / 2.0);
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    return LowerLeftBranchDirectlyBoltedCoverPlatesThickness + Math.Max(LowerGussetThickness / 2.0, LowerLeftBranchDirectlyBoltedEndPlateThickness / 2.0);
                case HollowSectionEndConnectionType.Flattened:
                    return 2 * LowerLeftBranchSection.T + LowerGussetThickness / 2.0;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Lower branch insertion offset, with the same cases and LowerGussetThickness halved.
        /// </summary>
        private double GetLowerHollowSectionConnectorBoltInsertionZ()
        {
            switch (LowerBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                    return LowerBranchDirectlyBoltedEndTeePlateThickness + LowerGussetThickness / 2.0;
                case HollowSectionEndConnectionType.Slotted:
                    return LowerBranchDirectlyBoltedEndPlateThickness + LowerGussetThickness / 2.0;
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                    return LowerBranchDirectlyBoltedEndTeePlateThickness + LowerGussetThickness / 2.0;
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    return LowerBranchDirectlyBoltedEndPlateThickness + LowerGussetThickness / 2.0;
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    return LowerBranchDirectlyBoltedCoverPlatesThickness + Math.Max(LowerGussetThickness / 2.0, LowerBranchDirectlyBoltedEndTeePlateThickness / 2.0);
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    return LowerBranchDirectlyBoltedCoverPlatesThickness + Math.Max(LowerGussetThickness / 2.0, LowerBranchDirectlyBoltedEndPlateThickness / 2.0);
                case HollowSectionEndConnectionType.Flattened:
                    return 2 * LowerBranchSection.T + LowerGussetThickness / 2.0;
                default:
                    throw new ArgumentException();
            }
        }
    }
}
