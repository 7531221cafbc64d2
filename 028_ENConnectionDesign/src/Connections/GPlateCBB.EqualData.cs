/*
 * Decides whether another connection carries the same design input as this GPlateCBB, as the
 * framework's EqualData override. Anything that is not a GPlateCBB is rejected at once. Otherwise
 * 480 property comparisons run in a fixed order, each gated by IsActive with its own integer index
 * from 2 to 481, and the first open gate whose values differ returns false. Text values are
 * matched ordinally ignoring case, a subset of numeric factors and the brace slope angles within
 * MathEx.ZERO, and everything else with !=. Nothing is written to either object, and true means no
 * gated check found a difference.
 */
using System;
using ConnectionDesignFramework.Framework;
using SteelConnectionElements;
using MathExtensions;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// Represents a steel gusset plate connection between column, beam and braces
    /// </summary>
    public partial class GPlateCBB : SteelConnection, IGPlateCBB
    {
        #region Override Methods

        /// <summary>
        /// Compares a connection with another one.
        /// </summary>
        /// <param name="Other">Connection to be compared with.</param>
        /// <returns>
        /// <para><b>True</b> - Connections are equal;</para>
        /// <para><b>False</b> - Connections are different.</para></returns>
        public override bool EqualData(CDFConnection Other)
        {
            // The is-test is false for a null reference as well as for any other connection type,
            // so a null Other returns false here before any property is read. Instances of types
            // derived from GPlateCBB pass the test and are compared on the fields below.
            if (!(Other is GPlateCBB))
            {
                // Returning before the cast keeps every later line free of a null check: past this
                // point Other is known to be a GPlateCBB.
                return false;
            }

            // The is-test above already succeeded, so this as-cast cannot yield null, and the one
            // typed reference is reused by all 480 checks instead of casting per field.
            GPlateCBB GPlateCBB_Other = Other as GPlateCBB;
			// Each line has one shape: the field is compared only when IsActive returns true for
			// the literal index, and a difference then returns false at once. The literal is the
			// only link between a field and its gate here, so copying a line and changing only the
			// property name leaves the new field under the old index. Indices run upward by one
			// per line. With the gate closed, the field cannot make two connections unequal.
			if (IsActive(2) && GPlateCBB_Other.Manual!=Manual){return false;}
			// Because && short-circuits, a closed gate means neither side's MomentProvidedBy
			// getter is evaluated at all, and the same holds for every other line in this method.
			if (IsActive(3) && GPlateCBB_Other.MomentProvidedBy!=MomentProvidedBy){return false;}
			// ShearPlanePassesThroughBoltThreads and IsCorrosionExposed at 4 and 5 are compared
			// with !=, so they must match exactly; no value is treated as equal to a different
			// one.
			if (IsActive(4) && GPlateCBB_Other.ShearPlanePassesThroughBoltThreads!=ShearPlanePassesThroughBoltThreads){return false;}
			if (IsActive(5) && GPlateCBB_Other.IsCorrosionExposed!=IsCorrosionExposed){return false;}
			// Text fields use string.Equals with StringComparison.OrdinalIgnoreCase, called on the
			// other connection's value. So "ABC" and "abc" match, but "A B" and "AB" do not,
			// because only letter case is ignored and no culture rules apply. The call needs the
			// other side's string to be non-null while the gate is open; a null on this side
			// simply compares unequal to any non-null text.
			if (IsActive(6) && !GPlateCBB_Other.NationalAnnexDescription.Equals(NationalAnnexDescription,StringComparison.OrdinalIgnoreCase)){return false;}
			// If this text holds several entries, they are compared as one unit, so the same
			// entries in a different order or with different spacing count as different here.
			if (IsActive(7) && !GPlateCBB_Other.AllowedBoltGrades.Equals(AllowedBoltGrades,StringComparison.OrdinalIgnoreCase)){return false;}
			// A selector compared with != and no allowance, unlike the factor checked on the next
			// line.
			if (IsActive(8) && GPlateCBB_Other.TriangularLimitCalculationMethod!=TriangularLimitCalculationMethod){return false;}
			// Numeric factors like this one are matched within a tolerance: the check fails only
			// when the absolute difference is strictly greater than MathEx.ZERO, so a difference
			// exactly equal to MathEx.ZERO still counts as equal. If either value is NaN the
			// difference is NaN, the > test is false, and this field does not produce a mismatch.
			if (IsActive(9) && Math.Abs(GPlateCBB_Other.BoltPreloadReductionFactor - BoltPreloadReductionFactor) > MathEx.ZERO){return false;}
			// BucklingCurveLimits is text, not a number, so it is matched with the
			// case-insensitive ordinal rule rather than the tolerance used on the lines around it.
			if (IsActive(10) && !GPlateCBB_Other.BucklingCurveLimits.Equals(BucklingCurveLimits,StringComparison.OrdinalIgnoreCase)){return false;}
			// Tolerance test again; swapping the two sides gives the same absolute difference, so
			// this form does not depend on which connection is the receiver.
			if (IsActive(11) && Math.Abs(GPlateCBB_Other.AlphaCCFactor - AlphaCCFactor) > MathEx.ZERO){return false;}
			// Indices 12 to 25 cover the GammaM partial safety factors, each compared within
			// MathEx.ZERO. For instance 1.0 against 1.0000000001 differs by 1e-10 and passes
			// exactly when 1e-10 is not above MathEx.ZERO; 1.0 against 1.1 differs by 0.1 and
			// fails unless MathEx.ZERO is at least 0.1.
			if (IsActive(12) && Math.Abs(GPlateCBB_Other.PartialSafetyFactorsGammaM0 - PartialSafetyFactorsGammaM0) > MathEx.ZERO){return false;}
			if (IsActive(13) && Math.Abs(GPlateCBB_Other.PartialSafetyFactorsGammaM1 - PartialSafetyFactorsGammaM1) > MathEx.ZERO){return false;}
			if (IsActive(14) && Math.Abs(GPlateCBB_Other.PartialSafetyFactorsGammaM2 - PartialSafetyFactorsGammaM2) > MathEx.ZERO){return false;}
			if (IsActive(15) && Math.Abs(GPlateCBB_Other.PartialSafetyFactorsGammaM3 - PartialSafetyFactorsGammaM3) > MathEx.ZERO){return false;}
			if (IsActive(16) && Math.Abs(GPlateCBB_Other.PartialSafetyFactorsGammaM3Ser - PartialSafetyFactorsGammaM3Ser) > MathEx.ZERO){return false;}
			if (IsActive(17) && Math.Abs(GPlateCBB_Other.PartialSafetyFactorsGammaM4 - PartialSafetyFactorsGammaM4) > MathEx.ZERO){return false;}
			if (IsActive(18) && Math.Abs(GPlateCBB_Other.PartialSafetyFactorsGammaM5 - PartialSafetyFactorsGammaM5) > MathEx.ZERO){return false;}
			// GammaM6Ser follows GammaM5 with no GammaM6 between them, yet the indices still
			// advance by one, 18 to 19, so the numbering follows the lines, not the factor names.
			if (IsActive(19) && Math.Abs(GPlateCBB_Other.PartialSafetyFactorsGammaM6Ser - PartialSafetyFactorsGammaM6Ser) > MathEx.ZERO){return false;}
			if (IsActive(20) && Math.Abs(GPlateCBB_Other.PartialSafetyFactorsGammaM7 - PartialSafetyFactorsGammaM7) > MathEx.ZERO){return false;}
			// GammaM2Section sits at index 21 after GammaM7 rather than beside GammaM2 at 14; the
			// order here only decides which mismatch is found first, not the result.
			if (IsActive(21) && Math.Abs(GPlateCBB_Other.PartialSafetyFactorsGammaM2Section - PartialSafetyFactorsGammaM2Section) > MathEx.ZERO){return false;}
			if (IsActive(22) && Math.Abs(GPlateCBB_Other.PartialSafetyFactorsGammaMc - PartialSafetyFactorsGammaMc) > MathEx.ZERO){return false;}
			if (IsActive(23) && Math.Abs(GPlateCBB_Other.PartialSafetyFactorsGammaMu - PartialSafetyFactorsGammaMu) > MathEx.ZERO){return false;}
			if (IsActive(24) && Math.Abs(GPlateCBB_Other.PartialSafetyFactorsGammaMsre - PartialSafetyFactorsGammaMsre) > MathEx.ZERO){return false;}
			if (IsActive(25) && Math.Abs(GPlateCBB_Other.PartialSafetyFactorsGammaMp - PartialSafetyFactorsGammaMp) > MathEx.ZERO){return false;}
			// The fastener factor types at 26 and 28 are exact selectors, while the paired Gamma
			// values at 27 and 29 use the tolerance, so a type change is a mismatch whenever its
			// gate is open, whatever the value beside it.
			if (IsActive(26) && GPlateCBB_Other.FastenersTensionPartialSafetyFactorsType!=FastenersTensionPartialSafetyFactorsType){return false;}
			if (IsActive(27) && Math.Abs(GPlateCBB_Other.FastenersPartialSafetyFactorsGammaMsTension - FastenersPartialSafetyFactorsGammaMsTension) > MathEx.ZERO){return false;}
			if (IsActive(28) && GPlateCBB_Other.FastenersShearPartialSafetyFactorsType!=FastenersShearPartialSafetyFactorsType){return false;}
			if (IsActive(29) && Math.Abs(GPlateCBB_Other.FastenersPartialSafetyFactorsGammaMsShear - FastenersPartialSafetyFactorsGammaMsShear) > MathEx.ZERO){return false;}
			// The LateralTorsionBuckling group runs from index 30 to 37: selectors at 32 and 35
			// compared with !=, and the numeric x1, x2, modification and beta values with the
			// tolerance test.
			if (IsActive(30) && Math.Abs(GPlateCBB_Other.LateralTorsionBucklingLambdaLT_x1 - LateralTorsionBucklingLambdaLT_x1) > MathEx.ZERO){return false;}
			if (IsActive(31) && Math.Abs(GPlateCBB_Other.LateralTorsionBucklingLambdaLT_x2 - LateralTorsionBucklingLambdaLT_x2) > MathEx.ZERO){return false;}
			if (IsActive(32) && GPlateCBB_Other.LateralTorsionBucklingAlphaLTFactorType!=LateralTorsionBucklingAlphaLTFactorType){return false;}
			if (IsActive(33) && Math.Abs(GPlateCBB_Other.LateralTorsionBucklingAlphaLT_x1 - LateralTorsionBucklingAlphaLT_x1) > MathEx.ZERO){return false;}
			if (IsActive(34) && Math.Abs(GPlateCBB_Other.LateralTorsionBucklingAlphaLT_x2 - LateralTorsionBucklingAlphaLT_x2) > MathEx.ZERO){return false;}
			if (IsActive(35) && GPlateCBB_Other.LateralTorsionBucklingModificationFactorType!=LateralTorsionBucklingModificationFactorType){return false;}
			if (IsActive(36) && Math.Abs(GPlateCBB_Other.LateralTorsionBucklingModificationFactor - LateralTorsionBucklingModificationFactor) > MathEx.ZERO){return false;}
			if (IsActive(37) && Math.Abs(GPlateCBB_Other.LateralTorsionBucklingBetaFactor - LateralTorsionBucklingBetaFactor) > MathEx.ZERO){return false;}
			// Indices 38 to 44 compare which members are present, plus AlignBeams. Nothing in this
			// method links the later beam or brace checks to these flags: if both connections have
			// HasURBrace false, their URBrace fields are still compared whenever those gates are
			// open, so leftover values on an absent brace can still make the connections unequal.
			if (IsActive(38) && GPlateCBB_Other.HasRightBeam!=HasRightBeam){return false;}
			if (IsActive(39) && GPlateCBB_Other.HasLeftBeam!=HasLeftBeam){return false;}
			if (IsActive(40) && GPlateCBB_Other.HasURBrace!=HasURBrace){return false;}
			if (IsActive(41) && GPlateCBB_Other.HasULBrace!=HasULBrace){return false;}
			if (IsActive(42) && GPlateCBB_Other.HasLLBrace!=HasLLBrace){return false;}
			if (IsActive(43) && GPlateCBB_Other.HasLRBrace!=HasLRBrace){return false;}
			if (IsActive(44) && GPlateCBB_Other.AlignBeams!=AlignBeams){return false;}
			// Column data at 45 to 49: section and material as case-insensitive text, then
			// orientation, IsColumnEnd and flange position compared exactly. A section "X1" on one
			// side and "x1" on the other passes index 45.
			if (IsActive(45) && !GPlateCBB_Other.Column_Section.Equals(Column_Section,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(46) && !GPlateCBB_Other.Column_Material.Equals(Column_Material,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(47) && GPlateCBB_Other.ColumnOrientation!=ColumnOrientation){return false;}
			if (IsActive(48) && GPlateCBB_Other.IsColumnEnd!=IsColumnEnd){return false;}
			if (IsActive(49) && GPlateCBB_Other.SupportingMemberFlangePosition!=SupportingMemberFlangePosition){return false;}
			// The right beam (50 to 52) and left beam (53 to 55) blocks share the same three-field
			// layout, so RightBeam and LeftBeam counterparts sit exactly three indices apart.
			if (IsActive(50) && !GPlateCBB_Other.RightBeam_Section.Equals(RightBeam_Section,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(51) && !GPlateCBB_Other.RightBeam_Material.Equals(RightBeam_Material,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(52) && GPlateCBB_Other.RightBeamFlangePosition!=RightBeamFlangePosition){return false;}
			if (IsActive(53) && !GPlateCBB_Other.LeftBeam_Section.Equals(LeftBeam_Section,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(54) && !GPlateCBB_Other.LeftBeam_Material.Equals(LeftBeam_Material,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(55) && GPlateCBB_Other.LeftBeamFlangePosition!=LeftBeamFlangePosition){return false;}
			// The URBrace block spans 56 to 68, and the same 13-field layout repeats for ULBrace
			// (69 to 81), LLBrace (82 to 94) and LRBrace (95 to 107). A field's index in another
			// brace is its URBrace index plus 13, 26 or 39; for example URBrace_SlopeAngle is 58,
			// ULBrace_SlopeAngle 71, LLBrace_SlopeAngle 84 and LRBrace_SlopeAngle 97.
			if (IsActive(56) && !GPlateCBB_Other.URBrace_Section.Equals(URBrace_Section,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(57) && !GPlateCBB_Other.URBrace_Material.Equals(URBrace_Material,StringComparison.OrdinalIgnoreCase)){return false;}
			// In each of these 13-field brace blocks the slope angle is the only field using the
			// MathEx.ZERO allowance; rotation, offsets, work point and gusset plate values are
			// compared with != and must match exactly.
			if (IsActive(58) && Math.Abs(GPlateCBB_Other.URBrace_SlopeAngle - URBrace_SlopeAngle) > MathEx.ZERO){return false;}
			if (IsActive(59) && GPlateCBB_Other.URBrace_Rotation!=URBrace_Rotation){return false;}
			// URBrace_OSL through URBrace_dV (60 to 63) are compared exactly; a change in any one
			// of them returns here before the work point checks run.
			if (IsActive(60) && GPlateCBB_Other.URBrace_OSL!=URBrace_OSL){return false;}
			if (IsActive(61) && GPlateCBB_Other.URBrace_LSOG!=URBrace_LSOG){return false;}
			if (IsActive(62) && GPlateCBB_Other.URBrace_Invert!=URBrace_Invert){return false;}
			if (IsActive(63) && GPlateCBB_Other.URBrace_dV!=URBrace_dV){return false;}
			// Work point coordinates use != with no tolerance, so if they are floating-point
			// values, two results that differ only by rounding in the last digit count as
			// different, unlike the slope angle at 58.
			if (IsActive(64) && GPlateCBB_Other.URBrace_WP_x!=URBrace_WP_x){return false;}
			if (IsActive(65) && GPlateCBB_Other.URBrace_WP_y!=URBrace_WP_y){return false;}
			// The three gusset plate values Le, LeS and LeI close the block at 66 to 68; the next
			// line starts ULBrace at index 69.
			if (IsActive(66) && GPlateCBB_Other.URBrace_GussetPlate_Le!=URBrace_GussetPlate_Le){return false;}
			if (IsActive(67) && GPlateCBB_Other.URBrace_GussetPlate_LeS!=URBrace_GussetPlate_LeS){return false;}
			if (IsActive(68) && GPlateCBB_Other.URBrace_GussetPlate_LeI!=URBrace_GussetPlate_LeI){return false;}
			// ULBrace mirrors the URBrace block with every index raised by 13, so URBrace_Rotation
			// at 59 corresponds to ULBrace_Rotation at 72.
			if (IsActive(69) && !GPlateCBB_Other.ULBrace_Section.Equals(ULBrace_Section,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(70) && !GPlateCBB_Other.ULBrace_Material.Equals(ULBrace_Material,StringComparison.OrdinalIgnoreCase)){return false;}
			// Same rule as at 58: only the angle gets the MathEx.ZERO allowance within this brace.
			if (IsActive(71) && Math.Abs(GPlateCBB_Other.ULBrace_SlopeAngle - ULBrace_SlopeAngle) > MathEx.ZERO){return false;}
			if (IsActive(72) && GPlateCBB_Other.ULBrace_Rotation!=ULBrace_Rotation){return false;}
			if (IsActive(73) && GPlateCBB_Other.ULBrace_OSL!=ULBrace_OSL){return false;}
			if (IsActive(74) && GPlateCBB_Other.ULBrace_LSOG!=ULBrace_LSOG){return false;}
			if (IsActive(75) && GPlateCBB_Other.ULBrace_Invert!=ULBrace_Invert){return false;}
			if (IsActive(76) && GPlateCBB_Other.ULBrace_dV!=ULBrace_dV){return false;}
			// ULBrace work point pair at 77 and 78, exact like the URBrace pair at 64 and 65.
			if (IsActive(77) && GPlateCBB_Other.ULBrace_WP_x!=ULBrace_WP_x){return false;}
			if (IsActive(78) && GPlateCBB_Other.ULBrace_WP_y!=ULBrace_WP_y){return false;}
			if (IsActive(79) && GPlateCBB_Other.ULBrace_GussetPlate_Le!=ULBrace_GussetPlate_Le){return false;}
			if (IsActive(80) && GPlateCBB_Other.ULBrace_GussetPlate_LeS!=ULBrace_GussetPlate_LeS){return false;}
			if (IsActive(81) && GPlateCBB_Other.ULBrace_GussetPlate_LeI!=ULBrace_GussetPlate_LeI){return false;}
			// LLBrace block, index equal to the URBrace index plus 26: URBrace_GussetPlate_Le at
			// 66 maps to LLBrace_GussetPlate_Le at 92.
			if (IsActive(82) && !GPlateCBB_Other.LLBrace_Section.Equals(LLBrace_Section,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(83) && !GPlateCBB_Other.LLBrace_Material.Equals(LLBrace_Material,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(84) && Math.Abs(GPlateCBB_Other.LLBrace_SlopeAngle - LLBrace_SlopeAngle) > MathEx.ZERO){return false;}
			if (IsActive(85) && GPlateCBB_Other.LLBrace_Rotation!=LLBrace_Rotation){return false;}
			if (IsActive(86) && GPlateCBB_Other.LLBrace_OSL!=LLBrace_OSL){return false;}
			if (IsActive(87) && GPlateCBB_Other.LLBrace_LSOG!=LLBrace_LSOG){return false;}
			if (IsActive(88) && GPlateCBB_Other.LLBrace_Invert!=LLBrace_Invert){return false;}
			if (IsActive(89) && GPlateCBB_Other.LLBrace_dV!=LLBrace_dV){return false;}
			if (IsActive(90) && GPlateCBB_Other.LLBrace_WP_x!=LLBrace_WP_x){return false;}
			if (IsActive(91) && GPlateCBB_Other.LLBrace_WP_y!=LLBrace_WP_y){return false;}
			if (IsActive(92) && GPlateCBB_Other.LLBrace_GussetPlate_Le!=LLBrace_GussetPlate_Le){return false;}
			if (IsActive(93) && GPlateCBB_Other.LLBrace_GussetPlate_LeS!=LLBrace_GussetPlate_LeS){return false;}
			if (IsActive(94) && GPlateCBB_Other.LLBrace_GussetPlate_LeI!=LLBrace_GussetPlate_LeI){return false;}
			// LRBrace block, index equal to the URBrace index plus 39, ending at 107 with
			// LRBrace_GussetPlate_LeI; a mismatch found earlier in any of the four blocks has
			// already returned before this point.
			if (IsActive(95) && !GPlateCBB_Other.LRBrace_Section.Equals(LRBrace_Section,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(96) && !GPlateCBB_Other.LRBrace_Material.Equals(LRBrace_Material,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(97) && Math.Abs(GPlateCBB_Other.LRBrace_SlopeAngle - LRBrace_SlopeAngle) > MathEx.ZERO){return false;}
			if (IsActive(98) && GPlateCBB_Other.LRBrace_Rotation!=LRBrace_Rotation){return false;}
			if (IsActive(99) && GPlateCBB_Other.LRBrace_OSL!=LRBrace_OSL){return false;}
			if (IsActive(100) && GPlateCBB_Other.LRBrace_LSOG!=LRBrace_LSOG){return false;}
			if (IsActive(101) && GPlateCBB_Other.LRBrace_Invert!=LRBrace_Invert){return false;}
			if (IsActive(102) && GPlateCBB_Other.LRBrace_dV!=LRBrace_dV){return false;}
			if (IsActive(103) && GPlateCBB_Other.LRBrace_WP_x!=LRBrace_WP_x){return false;}
			if (IsActive(104) && GPlateCBB_Other.LRBrace_WP_y!=LRBrace_WP_y){return false;}
			if (IsActive(105) && GPlateCBB_Other.LRBrace_GussetPlate_Le!=LRBrace_GussetPlate_Le){return false;}
			if (IsActive(106) && GPlateCBB_Other.LRBrace_GussetPlate_LeS!=LRBrace_GussetPlate_LeS){return false;}
			if (IsActive(107) && GPlateCBB_Other.LRBrace_GussetPlate_LeI!=LRBrace_GussetPlate_LeI){return false;}
			// The right column connection block spans 108 to 140 (33 fields) and LeftColumn
			// repeats it at 141 to 173, so each Left field's index is its Right counterpart plus
			// 33: RightColumnTp at 110 pairs with LeftColumnTp at 143.
			if (IsActive(108) && GPlateCBB_Other.RightColumnBEPlateType!=RightColumnBEPlateType){return false;}
			// Endplate material is text matched ignoring case; the thickness RightColumnTp and the
			// flush extension distances after it are compared with != and no tolerance.
			if (IsActive(109) && !GPlateCBB_Other.RightColumnEndplateMaterial.Equals(RightColumnEndplateMaterial,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(110) && GPlateCBB_Other.RightColumnTp!=RightColumnTp){return false;}
			if (IsActive(111) && GPlateCBB_Other.RightColumnFlushExtensionDistance!=RightColumnFlushExtensionDistance){return false;}
			if (IsActive(112) && GPlateCBB_Other.RightColumnBottomFlushExtensionDistance!=RightColumnBottomFlushExtensionDistance){return false;}
			// Each flange weld is described by three checks: a type compared exactly, a weld
			// description compared as case-insensitive text, and a size compared exactly. The top
			// flange uses 113 to 115 and the bottom flange 116 to 118.
			if (IsActive(113) && GPlateCBB_Other.RightColumnBeamTopFlangeWeldType!=RightColumnBeamTopFlangeWeldType){return false;}
			if (IsActive(114) && !GPlateCBB_Other.RightColumnBeamTopFlangeWeld.Equals(RightColumnBeamTopFlangeWeld,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(115) && GPlateCBB_Other.RightColumnBeamTopFlangeWeldSize!=RightColumnBeamTopFlangeWeldSize){return false;}
			if (IsActive(116) && GPlateCBB_Other.RightColumnBeamBottomFlangeWeldType!=RightColumnBeamBottomFlangeWeldType){return false;}
			if (IsActive(117) && !GPlateCBB_Other.RightColumnBeamBottomFlangeWeld.Equals(RightColumnBeamBottomFlangeWeld,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(118) && GPlateCBB_Other.RightColumnBeamBottomFlangeWeldSize!=RightColumnBeamBottomFlangeWeldSize){return false;}
			// The web shear weld has only text and size (119, 120), with no separate type check.
			if (IsActive(119) && !GPlateCBB_Other.RightColumnWebShearWeld.Equals(RightColumnWebShearWeld,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(120) && GPlateCBB_Other.RightColumnWebShearWeldSize!=RightColumnWebShearWeldSize){return false;}
			// Bolt description as text, then HT and VertSlot compared exactly for the column plate
			// bolts (122, 123) and again for the end plate bolts (124, 125). The two sets are
			// independent, so matching column plate flags do not imply matching end plate flags.
			if (IsActive(121) && !GPlateCBB_Other.RightColumnBolt.Equals(RightColumnBolt,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(122) && GPlateCBB_Other.RightColumnColumnPlateBoltsBoltHT!=RightColumnColumnPlateBoltsBoltHT){return false;}
			if (IsActive(123) && GPlateCBB_Other.RightColumnColumnPlateBoltsBoltVertSlot!=RightColumnColumnPlateBoltsBoltVertSlot){return false;}
			if (IsActive(124) && GPlateCBB_Other.RightColumnEndPlateBoltsBoltHT!=RightColumnEndPlateBoltsBoltHT){return false;}
			if (IsActive(125) && GPlateCBB_Other.RightColumnEndPlateBoltsBoltVertSlot!=RightColumnEndPlateBoltsBoltVertSlot){return false;}
			// SpaH, Lev and Leh (126 to 128) are compared exactly.
			if (IsActive(126) && GPlateCBB_Other.RightColumnSpaH!=RightColumnSpaH){return false;}
			if (IsActive(127) && GPlateCBB_Other.RightColumnLev!=RightColumnLev){return false;}
			if (IsActive(128) && GPlateCBB_Other.RightColumnLeh!=RightColumnLeh){return false;}
			// Four bolt row groups follow: outer top (129 to 131), inner top (132 to 134), inner
			// bottom (135 to 137) and outer bottom (138 to 140). The order of the spacing and
			// flange distance checks differs between groups, which only changes which check
			// returns first, never whether the result is true.
			if (IsActive(129) && GPlateCBB_Other.RightColumnOuterTopBoltRow!=RightColumnOuterTopBoltRow){return false;}
			if (IsActive(130) && GPlateCBB_Other.RightColumnOuterTopBoltSpaV!=RightColumnOuterTopBoltSpaV){return false;}
			if (IsActive(131) && GPlateCBB_Other.RightColumnOuterTopBoltBeamFlangeDistance!=RightColumnOuterTopBoltBeamFlangeDistance){return false;}
			if (IsActive(132) && GPlateCBB_Other.RightColumnInnerTopBoltRow!=RightColumnInnerTopBoltRow){return false;}
			if (IsActive(133) && GPlateCBB_Other.RightColumnInnerTopBoltBeamFlangeDistance!=RightColumnInnerTopBoltBeamFlangeDistance){return false;}
			if (IsActive(134) && GPlateCBB_Other.RightColumnInnerTopBoltSpaV!=RightColumnInnerTopBoltSpaV){return false;}
			if (IsActive(135) && GPlateCBB_Other.RightColumnInnerBottomBoltRow!=RightColumnInnerBottomBoltRow){return false;}
			if (IsActive(136) && GPlateCBB_Other.RightColumnInnerBottomBoltBeamFlangeDistance!=RightColumnInnerBottomBoltBeamFlangeDistance){return false;}
			if (IsActive(137) && GPlateCBB_Other.RightColumnInnerBottomBoltSpaV!=RightColumnInnerBottomBoltSpaV){return false;}
			if (IsActive(138) && GPlateCBB_Other.RightColumnOuterBottomBoltRow!=RightColumnOuterBottomBoltRow){return false;}
			if (IsActive(139) && GPlateCBB_Other.RightColumnOuterBottomBoltSpaV!=RightColumnOuterBottomBoltSpaV){return false;}
			// RightColumnOuterBottomBeamFlangeDistance is the last field of the right block, at
			// index 140; the left block begins on the next line at 141.
			if (IsActive(140) && GPlateCBB_Other.RightColumnOuterBottomBeamFlangeDistance!=RightColumnOuterBottomBeamFlangeDistance){return false;}
			// Left column block, each index 33 above its Right twin; for example RightColumnBolt
			// at 121 corresponds to LeftColumnBolt at 154.
			if (IsActive(141) && GPlateCBB_Other.LeftColumnBEPlateType!=LeftColumnBEPlateType){return false;}
			if (IsActive(142) && !GPlateCBB_Other.LeftColumnEndplateMaterial.Equals(LeftColumnEndplateMaterial,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(143) && GPlateCBB_Other.LeftColumnTp!=LeftColumnTp){return false;}
			if (IsActive(144) && GPlateCBB_Other.LeftColumnFlushExtensionDistance!=LeftColumnFlushExtensionDistance){return false;}
			if (IsActive(145) && GPlateCBB_Other.LeftColumnBottomFlushExtensionDistance!=LeftColumnBottomFlushExtensionDistance){return false;}
			if (IsActive(146) && GPlateCBB_Other.LeftColumnBeamTopFlangeWeldType!=LeftColumnBeamTopFlangeWeldType){return false;}
			// Weld descriptions at 147, 150 and 152 are text and follow the case-insensitive rule;
			// the sizes at 148, 151 and 153 are exact.
			if (IsActive(147) && !GPlateCBB_Other.LeftColumnBeamTopFlangeWeld.Equals(LeftColumnBeamTopFlangeWeld,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(148) && GPlateCBB_Other.LeftColumnBeamTopFlangeWeldSize!=LeftColumnBeamTopFlangeWeldSize){return false;}
			if (IsActive(149) && GPlateCBB_Other.LeftColumnBeamBottomFlangeWeldType!=LeftColumnBeamBottomFlangeWeldType){return false;}
			if (IsActive(150) && !GPlateCBB_Other.LeftColumnBeamBottomFlangeWeld.Equals(LeftColumnBeamBottomFlangeWeld,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(151) && GPlateCBB_Other.LeftColumnBeamBottomFlangeWeldSize!=LeftColumnBeamBottomFlangeWeldSize){return false;}
			if (IsActive(152) && !GPlateCBB_Other.LeftColumnWebShearWeld.Equals(LeftColumnWebShearWeld,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(153) && GPlateCBB_Other.LeftColumnWebShearWeldSize!=LeftColumnWebShearWeldSize){return false;}
			// Left column bolt text at 154, followed by the four HT and VertSlot flags at 155 to
			// 158, mirroring 121 to 125.
			if (IsActive(154) && !GPlateCBB_Other.LeftColumnBolt.Equals(LeftColumnBolt,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(155) && GPlateCBB_Other.LeftColumnColumnPlateBoltsBoltHT!=LeftColumnColumnPlateBoltsBoltHT){return false;}
			if (IsActive(156) && GPlateCBB_Other.LeftColumnColumnPlateBoltsBoltVertSlot!=LeftColumnColumnPlateBoltsBoltVertSlot){return false;}
			if (IsActive(157) && GPlateCBB_Other.LeftColumnEndPlateBoltsBoltHT!=LeftColumnEndPlateBoltsBoltHT){return false;}
			if (IsActive(158) && GPlateCBB_Other.LeftColumnEndPlateBoltsBoltVertSlot!=LeftColumnEndPlateBoltsBoltVertSlot){return false;}
			if (IsActive(159) && GPlateCBB_Other.LeftColumnSpaH!=LeftColumnSpaH){return false;}
			if (IsActive(160) && GPlateCBB_Other.LeftColumnLev!=LeftColumnLev){return false;}
			if (IsActive(161) && GPlateCBB_Other.LeftColumnLeh!=LeftColumnLeh){return false;}
			// The left bolt row groups at 162 to 173 keep the same order as the right ones, so a
			// mismatch in the same field returns at an index exactly 33 higher.
			if (IsActive(162) && GPlateCBB_Other.LeftColumnOuterTopBoltRow!=LeftColumnOuterTopBoltRow){return false;}
			if (IsActive(163) && GPlateCBB_Other.LeftColumnOuterTopBoltSpaV!=LeftColumnOuterTopBoltSpaV){return false;}
			if (IsActive(164) && GPlateCBB_Other.LeftColumnOuterTopBoltBeamFlangeDistance!=LeftColumnOuterTopBoltBeamFlangeDistance){return false;}
			if (IsActive(165) && GPlateCBB_Other.LeftColumnInnerTopBoltRow!=LeftColumnInnerTopBoltRow){return false;}
			if (IsActive(166) && GPlateCBB_Other.LeftColumnInnerTopBoltBeamFlangeDistance!=LeftColumnInnerTopBoltBeamFlangeDistance){return false;}
			if (IsActive(167) && GPlateCBB_Other.LeftColumnInnerTopBoltSpaV!=LeftColumnInnerTopBoltSpaV){return false;}
			if (IsActive(168) && GPlateCBB_Other.LeftColumnInnerBottomBoltRow!=LeftColumnInnerBottomBoltRow){return false;}
			if (IsActive(169) && GPlateCBB_Other.LeftColumnInnerBottomBoltBeamFlangeDistance!=LeftColumnInnerBottomBoltBeamFlangeDistance){return false;}
			if (IsActive(170) && GPlateCBB_Other.LeftColumnInnerBottomBoltSpaV!=LeftColumnInnerBottomBoltSpaV){return false;}
			if (IsActive(171) && GPlateCBB_Other.LeftColumnOuterBottomBoltRow!=LeftColumnOuterBottomBoltRow){return false;}
			if (IsActive(172) && GPlateCBB_Other.LeftColumnOuterBottomBoltSpaV!=LeftColumnOuterBottomBoltSpaV){return false;}
			if (IsActive(173) && GPlateCBB_Other.LeftColumnOuterBottomBeamFlangeDistance!=LeftColumnOuterBottomBeamFlangeDistance){return false;}
			// From 174 each brace has a detail block of 77 fields: URBrace 174 to 250, ULBrace 251
			// to 327, LLBrace 328 to 404 and LRBrace 405 to 481. The same field in another brace
			// sits at its URBrace index plus 77, 154 or 231; URBrace_GussetPlate_t at 174 maps to
			// 251, 328 and 405.
			if (IsActive(174) && GPlateCBB_Other.URBrace_GussetPlate_t!=URBrace_GussetPlate_t){return false;}
			// Gusset plate material is text matched ignoring case; the thickness before it and the
			// vertical and horizontal lengths after it are compared exactly.
			if (IsActive(175) && !GPlateCBB_Other.URBrace_GussetPlate_Material.Equals(URBrace_GussetPlate_Material,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(176) && GPlateCBB_Other.URBrace_GussetPlate_VerLength!=URBrace_GussetPlate_VerLength){return false;}
			if (IsActive(177) && GPlateCBB_Other.URBrace_GussetPlate_HorLength!=URBrace_GussetPlate_HorLength){return false;}
			// URColCnx_DW_BP_welds and URBeamCnx_DW_BP_welds each contribute a weld text and a
			// size (178 to 181). Their prefix differs from URBrace, but they still belong to the
			// URBrace detail block for the index arithmetic.
			if (IsActive(178) && !GPlateCBB_Other.URColCnx_DW_BP_welds_Weld.Equals(URColCnx_DW_BP_welds_Weld,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(179) && GPlateCBB_Other.URColCnx_DW_BP_welds_Weld_Size!=URColCnx_DW_BP_welds_Weld_Size){return false;}
			if (IsActive(180) && !GPlateCBB_Other.URBeamCnx_DW_BP_welds_Weld.Equals(URBeamCnx_DW_BP_welds_Weld,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(181) && GPlateCBB_Other.URBeamCnx_DW_BP_welds_Weld_Size!=URBeamCnx_DW_BP_welds_Weld_Size){return false;}
			// URBrace_s and UpperRightBraceDirectlyBoltedEndPlateBraceSetback (182, 183) are both
			// exact. The second name breaks the prefix pattern but still follows the +77 mapping,
			// pairing with UpperLeft at 260, LowerLeft at 337 and LowerRight at 414.
			if (IsActive(182) && GPlateCBB_Other.URBrace_s!=URBrace_s){return false;}
			if (IsActive(183) && GPlateCBB_Other.UpperRightBraceDirectlyBoltedEndPlateBraceSetback!=UpperRightBraceDirectlyBoltedEndPlateBraceSetback){return false;}
			// WithAngles, WithPlates and DC_Welded (184 to 186) are independent exact checks; the
			// method neither requires only one of them to be set nor skips later fields based on
			// them.
			if (IsActive(184) && GPlateCBB_Other.URBrace_WithAngles!=URBrace_WithAngles){return false;}
			if (IsActive(185) && GPlateCBB_Other.URBrace_WithPlates!=URBrace_WithPlates){return false;}
			if (IsActive(186) && GPlateCBB_Other.URBrace_DC_Welded!=URBrace_DC_Welded){return false;}
			// Connection type selectors at 187 and 188 are compared exactly. Nothing here skips
			// 189 to 201 based on these selectors; only IsActive decides whether those fields
			// count.
			if (IsActive(187) && GPlateCBB_Other.URBrace_DC_EndConnectionType!=URBrace_DC_EndConnectionType){return false;}
			if (IsActive(188) && GPlateCBB_Other.URBrace_DC_EndTeeConnectorType!=URBrace_DC_EndTeeConnectorType){return false;}
			if (IsActive(189) && !GPlateCBB_Other.URBrace_DC_EndTeeConnectorMaterial.Equals(URBrace_DC_EndTeeConnectorMaterial,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(190) && !GPlateCBB_Other.URBrace_DC_EndTeeSection.Equals(URBrace_DC_EndTeeSection,StringComparison.OrdinalIgnoreCase)){return false;}
			// Tee and flange plate thicknesses (191, 192) are exact comparisons.
			if (IsActive(191) && GPlateCBB_Other.URBrace_DC_EndTeePlateThickness!=URBrace_DC_EndTeePlateThickness){return false;}
			if (IsActive(192) && GPlateCBB_Other.URBrace_DC_EndFlangePlateThickness!=URBrace_DC_EndFlangePlateThickness){return false;}
			// End plate material text (193) then thickness (194); cover plate material text (195)
			// then splice gap and thickness (196, 197).
			if (IsActive(193) && !GPlateCBB_Other.URBrace_DC_EndPlateMaterial.Equals(URBrace_DC_EndPlateMaterial,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(194) && GPlateCBB_Other.URBrace_DC_EndPlateThickness!=URBrace_DC_EndPlateThickness){return false;}
			if (IsActive(195) && !GPlateCBB_Other.URBrace_DC_CoverPlatesMaterial.Equals(URBrace_DC_CoverPlatesMaterial,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(196) && GPlateCBB_Other.URBrace_DC_CoverPlatesSpliceGap!=URBrace_DC_CoverPlatesSpliceGap){return false;}
			if (IsActive(197) && GPlateCBB_Other.URBrace_DC_CoverPlatesThickness!=URBrace_DC_CoverPlatesThickness){return false;}
			// End weld text at 198 with exact size at 199 and exact type at 200, then the tee
			// stem-flange weld size at 201 and the slotted weld length at 202.
			if (IsActive(198) && !GPlateCBB_Other.URBrace_DC_EndWeld.Equals(URBrace_DC_EndWeld,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(199) && GPlateCBB_Other.URBrace_DC_EndWeldSize!=URBrace_DC_EndWeldSize){return false;}
			if (IsActive(200) && GPlateCBB_Other.URBrace_DC_EndWeldType!=URBrace_DC_EndWeldType){return false;}
			if (IsActive(201) && GPlateCBB_Other.URBrace_DC_EndTeeStemFlangeWeldSize!=URBrace_DC_EndTeeStemFlangeWeldSize){return false;}
			// URBraceDirectlyBoltedEndPlateSlottedWeldLength has no underscore after URBrace but
			// still sits at the URBrace position 202, which maps to 279, 356 and 433.
			if (IsActive(202) && GPlateCBB_Other.URBraceDirectlyBoltedEndPlateSlottedWeldLength!=URBraceDirectlyBoltedEndPlateSlottedWeldLength){return false;}
			// Brace-side bolt text at 203, then two flag pairs: URBrace_DC_Bolts HT and VertSlot
			// at 204 and 205, and URGusset_DC_Bolts HT and VertSlot at 206 and 207. The URGusset
			// pair also follows the +77 mapping, to ULGusset at 283.
			if (IsActive(203) && !GPlateCBB_Other.URBrace_DC_Bolts_bolt.Equals(URBrace_DC_Bolts_bolt,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(204) && GPlateCBB_Other.URBrace_DC_Bolts_bolt_HT!=URBrace_DC_Bolts_bolt_HT){return false;}
			if (IsActive(205) && GPlateCBB_Other.URBrace_DC_Bolts_bolt_VertSlot!=URBrace_DC_Bolts_bolt_VertSlot){return false;}
			if (IsActive(206) && GPlateCBB_Other.URGusset_DC_Bolts_bolt_HT!=URGusset_DC_Bolts_bolt_HT){return false;}
			if (IsActive(207) && GPlateCBB_Other.URGusset_DC_Bolts_bolt_VertSlot!=URGusset_DC_Bolts_bolt_VertSlot){return false;}
			// Bolt counts and spacings at 208 to 211 are exact; with ncol 3 on one side and 4 on
			// the other, the method returns false here and never reaches nrow at 209.
			if (IsActive(208) && GPlateCBB_Other.URBrace_DC_Bolts_ncol!=URBrace_DC_Bolts_ncol){return false;}
			if (IsActive(209) && GPlateCBB_Other.URBrace_DC_Bolts_nrow!=URBrace_DC_Bolts_nrow){return false;}
			if (IsActive(210) && GPlateCBB_Other.URBrace_DC_Bolts_spaH!=URBrace_DC_Bolts_spaH){return false;}
			if (IsActive(211) && GPlateCBB_Other.URBrace_DC_Bolts_spaV!=URBrace_DC_Bolts_spaV){return false;}
			// Edge distances Leh and Lev at 212 and 213 are exact.
			if (IsActive(212) && GPlateCBB_Other.URBrace_DC_Leh!=URBrace_DC_Leh){return false;}
			if (IsActive(213) && GPlateCBB_Other.URBrace_DC_Lev!=URBrace_DC_Lev){return false;}
			// Tie rod data at 214 to 219: plate material and weld as text, then plate thickness,
			// setback, weld size and weld length compared exactly.
			if (IsActive(214) && !GPlateCBB_Other.URBrace_DC_TieRod_PlateMaterial.Equals(URBrace_DC_TieRod_PlateMaterial,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(215) && GPlateCBB_Other.URBrace_DC_TieRod_PlateThickness!=URBrace_DC_TieRod_PlateThickness){return false;}
			if (IsActive(216) && GPlateCBB_Other.URBrace_DC_TieRod_Setback!=URBrace_DC_TieRod_Setback){return false;}
			if (IsActive(217) && !GPlateCBB_Other.URBrace_DC_TieRod_Weld.Equals(URBrace_DC_TieRod_Weld,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(218) && GPlateCBB_Other.URBrace_DC_TieRod_WeldSize!=URBrace_DC_TieRod_WeldSize){return false;}
			if (IsActive(219) && GPlateCBB_Other.URBrace_DC_TieRod_WeldLength!=URBrace_DC_TieRod_WeldLength){return false;}
			// FlattenedEndClearance at 220 is exact, like Toe_L and Heel_L at 221 and 222.
			if (IsActive(220) && GPlateCBB_Other.URBrace_FlattenedEndClearance!=URBrace_FlattenedEndClearance){return false;}
			if (IsActive(221) && GPlateCBB_Other.URBrace_DC_Toe_L!=URBrace_DC_Toe_L){return false;}
			if (IsActive(222) && GPlateCBB_Other.URBrace_DC_Heel_L!=URBrace_DC_Heel_L){return false;}
			// The DC weld text at 223 and its size at 224, then URBrace_DC_s at 225, which is a
			// different property from URBrace_s at 182 and has its own gate.
			if (IsActive(223) && !GPlateCBB_Other.URBrace_DC_Weld.Equals(URBrace_DC_Weld,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(224) && GPlateCBB_Other.URBrace_DC_Weld_Size!=URBrace_DC_Weld_Size){return false;}
			if (IsActive(225) && GPlateCBB_Other.URBrace_DC_s!=URBrace_DC_s){return false;}
			// The claw group runs from 226 to 237. URBrace_Claw_Angle, the claw material and the
			// claw bolt are text and are matched ignoring case; everything else, including Gage
			// and Ecc, is exact.
			if (IsActive(226) && !GPlateCBB_Other.URBrace_Claw_Angle.Equals(URBrace_Claw_Angle,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(227) && !GPlateCBB_Other.URBrace_Claw_Material.Equals(URBrace_Claw_Material,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(228) && GPlateCBB_Other.URBrace_Claw_LSOGus!=URBrace_Claw_LSOGus){return false;}
			if (IsActive(229) && !GPlateCBB_Other.URBrace_Claw_Bolts_bolt.Equals(URBrace_Claw_Bolts_bolt,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(230) && GPlateCBB_Other.URBrace_Claw_Bolts_nrow!=URBrace_Claw_Bolts_nrow){return false;}
			if (IsActive(231) && GPlateCBB_Other.URBrace_Claw_Gage!=URBrace_Claw_Gage){return false;}
			if (IsActive(232) && GPlateCBB_Other.URBrace_Claw_Bolts_spaV!=URBrace_Claw_Bolts_spaV){return false;}
			// Claw bolt HT and VertSlot at 233 and 234 are separate from the DC and splice bolt
			// flags, so a difference in one group's flag trips only its own check.
			if (IsActive(233) && GPlateCBB_Other.URBrace_Claw_Bolts_bolt_HT!=URBrace_Claw_Bolts_bolt_HT){return false;}
			if (IsActive(234) && GPlateCBB_Other.URBrace_Claw_Bolts_bolt_VertSlot!=URBrace_Claw_Bolts_bolt_VertSlot){return false;}
			if (IsActive(235) && GPlateCBB_Other.URBrace_Claw_Leh!=URBrace_Claw_Leh){return false;}
			if (IsActive(236) && GPlateCBB_Other.URBrace_Claw_Lev!=URBrace_Claw_Lev){return false;}
			if (IsActive(237) && GPlateCBB_Other.URBrace_Claw_Ecc!=URBrace_Claw_Ecc){return false;}
			// Splice group at 238 to 250: material and bolt are text, then counts, spacings, edge
			// distances, thickness, bolt flags, the Double flag and Ecc are exact. Index 250 ends
			// the URBrace detail block.
			if (IsActive(238) && !GPlateCBB_Other.URBrace_Splice_Material.Equals(URBrace_Splice_Material,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(239) && !GPlateCBB_Other.URBrace_Splice_Bolts_bolt.Equals(URBrace_Splice_Bolts_bolt,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(240) && GPlateCBB_Other.URBrace_Splice_Bolts_ncol!=URBrace_Splice_Bolts_ncol){return false;}
			if (IsActive(241) && GPlateCBB_Other.URBrace_Splice_Bolts_nrow!=URBrace_Splice_Bolts_nrow){return false;}
			if (IsActive(242) && GPlateCBB_Other.URBrace_Splice_Bolts_spaH!=URBrace_Splice_Bolts_spaH){return false;}
			if (IsActive(243) && GPlateCBB_Other.URBrace_Splice_Bolts_spaV!=URBrace_Splice_Bolts_spaV){return false;}
			if (IsActive(244) && GPlateCBB_Other.URBrace_Splice_Leh!=URBrace_Splice_Leh){return false;}
			if (IsActive(245) && GPlateCBB_Other.URBrace_Splice_Lev!=URBrace_Splice_Lev){return false;}
			if (IsActive(246) && GPlateCBB_Other.URBrace_Splice_t!=URBrace_Splice_t){return false;}
			if (IsActive(247) && GPlateCBB_Other.URBrace_Splice_Bolts_bolt_HT!=URBrace_Splice_Bolts_bolt_HT){return false;}
			if (IsActive(248) && GPlateCBB_Other.URBrace_Splice_Bolts_bolt_VertSlot!=URBrace_Splice_Bolts_bolt_VertSlot){return false;}
			// URBrace_Splice_Double is compared directly; nothing in this method changes how the
			// other splice fields are compared when it differs.
			if (IsActive(249) && GPlateCBB_Other.URBrace_Splice_Double!=URBrace_Splice_Double){return false;}
			if (IsActive(250) && GPlateCBB_Other.URBrace_Splice_Ecc!=URBrace_Splice_Ecc){return false;}
			// ULBrace detail block, each index 77 above its URBrace twin: URBrace_DC_Bolts_ncol at
			// 208 corresponds to ULBrace_DC_Bolts_ncol at 285.
			if (IsActive(251) && GPlateCBB_Other.ULBrace_GussetPlate_t!=ULBrace_GussetPlate_t){return false;}
			if (IsActive(252) && !GPlateCBB_Other.ULBrace_GussetPlate_Material.Equals(ULBrace_GussetPlate_Material,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(253) && GPlateCBB_Other.ULBrace_GussetPlate_VerLength!=ULBrace_GussetPlate_VerLength){return false;}
			if (IsActive(254) && GPlateCBB_Other.ULBrace_GussetPlate_HorLength!=ULBrace_GussetPlate_HorLength){return false;}
			// UL column-side and beam-side weld text and size at 255 to 258, matching 178 to 181.
			if (IsActive(255) && !GPlateCBB_Other.ULColCnx_DW_BP_welds_Weld.Equals(ULColCnx_DW_BP_welds_Weld,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(256) && GPlateCBB_Other.ULColCnx_DW_BP_welds_Weld_Size!=ULColCnx_DW_BP_welds_Weld_Size){return false;}
			if (IsActive(257) && !GPlateCBB_Other.ULBeamCnx_DW_BP_welds_Weld.Equals(ULBeamCnx_DW_BP_welds_Weld,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(258) && GPlateCBB_Other.ULBeamCnx_DW_BP_welds_Weld_Size!=ULBeamCnx_DW_BP_welds_Weld_Size){return false;}
			if (IsActive(259) && GPlateCBB_Other.ULBrace_s!=ULBrace_s){return false;}
			// UpperLeftBraceDirectlyBoltedEndPlateBraceSetback at 260 is exact, as at 183.
			if (IsActive(260) && GPlateCBB_Other.UpperLeftBraceDirectlyBoltedEndPlateBraceSetback!=UpperLeftBraceDirectlyBoltedEndPlateBraceSetback){return false;}
			if (IsActive(261) && GPlateCBB_Other.ULBrace_WithAngles!=ULBrace_WithAngles){return false;}
			if (IsActive(262) && GPlateCBB_Other.ULBrace_WithPlates!=ULBrace_WithPlates){return false;}
			if (IsActive(263) && GPlateCBB_Other.ULBrace_DC_Welded!=ULBrace_DC_Welded){return false;}
			if (IsActive(264) && GPlateCBB_Other.ULBrace_DC_EndConnectionType!=ULBrace_DC_EndConnectionType){return false;}
			if (IsActive(265) && GPlateCBB_Other.ULBrace_DC_EndTeeConnectorType!=ULBrace_DC_EndTeeConnectorType){return false;}
			// Tee connector material and section text at 266 and 267 need a non-null value on the
			// other connection whenever their gates are open, like every text check here.
			if (IsActive(266) && !GPlateCBB_Other.ULBrace_DC_EndTeeConnectorMaterial.Equals(ULBrace_DC_EndTeeConnectorMaterial,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(267) && !GPlateCBB_Other.ULBrace_DC_EndTeeSection.Equals(ULBrace_DC_EndTeeSection,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(268) && GPlateCBB_Other.ULBrace_DC_EndTeePlateThickness!=ULBrace_DC_EndTeePlateThickness){return false;}
			if (IsActive(269) && GPlateCBB_Other.ULBrace_DC_EndFlangePlateThickness!=ULBrace_DC_EndFlangePlateThickness){return false;}
			if (IsActive(270) && !GPlateCBB_Other.ULBrace_DC_EndPlateMaterial.Equals(ULBrace_DC_EndPlateMaterial,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(271) && GPlateCBB_Other.ULBrace_DC_EndPlateThickness!=ULBrace_DC_EndPlateThickness){return false;}
			if (IsActive(272) && !GPlateCBB_Other.ULBrace_DC_CoverPlatesMaterial.Equals(ULBrace_DC_CoverPlatesMaterial,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(273) && GPlateCBB_Other.ULBrace_DC_CoverPlatesSpliceGap!=ULBrace_DC_CoverPlatesSpliceGap){return false;}
			if (IsActive(274) && GPlateCBB_Other.ULBrace_DC_CoverPlatesThickness!=ULBrace_DC_CoverPlatesThickness){return false;}
			if (IsActive(275) && !GPlateCBB_Other.ULBrace_DC_EndWeld.Equals(ULBrace_DC_EndWeld,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(276) && GPlateCBB_Other.ULBrace_DC_EndWeldSize!=ULBrace_DC_EndWeldSize){return false;}
			if (IsActive(277) && GPlateCBB_Other.ULBrace_DC_EndWeldType!=ULBrace_DC_EndWeldType){return false;}
			if (IsActive(278) && GPlateCBB_Other.ULBrace_DC_EndTeeStemFlangeWeldSize!=ULBrace_DC_EndTeeStemFlangeWeldSize){return false;}
			// ULBraceDirectlyBoltedEndPlateSlottedWeldLength at 279 mirrors 202.
			if (IsActive(279) && GPlateCBB_Other.ULBraceDirectlyBoltedEndPlateSlottedWeldLength!=ULBraceDirectlyBoltedEndPlateSlottedWeldLength){return false;}
			if (IsActive(280) && !GPlateCBB_Other.ULBrace_DC_Bolts_bolt.Equals(ULBrace_DC_Bolts_bolt,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(281) && GPlateCBB_Other.ULBrace_DC_Bolts_bolt_HT!=ULBrace_DC_Bolts_bolt_HT){return false;}
			if (IsActive(282) && GPlateCBB_Other.ULBrace_DC_Bolts_bolt_VertSlot!=ULBrace_DC_Bolts_bolt_VertSlot){return false;}
			// ULGusset bolt flags at 283 and 284 mirror the URGusset pair at 206 and 207.
			if (IsActive(283) && GPlateCBB_Other.ULGusset_DC_Bolts_bolt_HT!=ULGusset_DC_Bolts_bolt_HT){return false;}
			if (IsActive(284) && GPlateCBB_Other.ULGusset_DC_Bolts_bolt_VertSlot!=ULGusset_DC_Bolts_bolt_VertSlot){return false;}
			if (IsActive(285) && GPlateCBB_Other.ULBrace_DC_Bolts_ncol!=ULBrace_DC_Bolts_ncol){return false;}
			if (IsActive(286) && GPlateCBB_Other.ULBrace_DC_Bolts_nrow!=ULBrace_DC_Bolts_nrow){return false;}
			if (IsActive(287) && GPlateCBB_Other.ULBrace_DC_Bolts_spaH!=ULBrace_DC_Bolts_spaH){return false;}
			if (IsActive(288) && GPlateCBB_Other.ULBrace_DC_Bolts_spaV!=ULBrace_DC_Bolts_spaV){return false;}
			if (IsActive(289) && GPlateCBB_Other.ULBrace_DC_Leh!=ULBrace_DC_Leh){return false;}
			if (IsActive(290) && GPlateCBB_Other.ULBrace_DC_Lev!=ULBrace_DC_Lev){return false;}
			if (IsActive(291) && !GPlateCBB_Other.ULBrace_DC_TieRod_PlateMaterial.Equals(ULBrace_DC_TieRod_PlateMaterial,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(292) && GPlateCBB_Other.ULBrace_DC_TieRod_PlateThickness!=ULBrace_DC_TieRod_PlateThickness){return false;}
			if (IsActive(293) && GPlateCBB_Other.ULBrace_DC_TieRod_Setback!=ULBrace_DC_TieRod_Setback){return false;}
			if (IsActive(294) && !GPlateCBB_Other.ULBrace_DC_TieRod_Weld.Equals(ULBrace_DC_TieRod_Weld,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(295) && GPlateCBB_Other.ULBrace_DC_TieRod_WeldSize!=ULBrace_DC_TieRod_WeldSize){return false;}
			if (IsActive(296) && GPlateCBB_Other.ULBrace_DC_TieRod_WeldLength!=ULBrace_DC_TieRod_WeldLength){return false;}
			if (IsActive(297) && GPlateCBB_Other.ULBrace_FlattenedEndClearance!=ULBrace_FlattenedEndClearance){return false;}
			if (IsActive(298) && GPlateCBB_Other.ULBrace_DC_Toe_L!=ULBrace_DC_Toe_L){return false;}
			if (IsActive(299) && GPlateCBB_Other.ULBrace_DC_Heel_L!=ULBrace_DC_Heel_L){return false;}
			if (IsActive(300) && !GPlateCBB_Other.ULBrace_DC_Weld.Equals(ULBrace_DC_Weld,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(301) && GPlateCBB_Other.ULBrace_DC_Weld_Size!=ULBrace_DC_Weld_Size){return false;}
			if (IsActive(302) && GPlateCBB_Other.ULBrace_DC_s!=ULBrace_DC_s){return false;}
			// ULBrace claw group at 303 to 314; the claw angle at 303 is again text.
			if (IsActive(303) && !GPlateCBB_Other.ULBrace_Claw_Angle.Equals(ULBrace_Claw_Angle,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(304) && !GPlateCBB_Other.ULBrace_Claw_Material.Equals(ULBrace_Claw_Material,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(305) && GPlateCBB_Other.ULBrace_Claw_LSOGus!=ULBrace_Claw_LSOGus){return false;}
			if (IsActive(306) && !GPlateCBB_Other.ULBrace_Claw_Bolts_bolt.Equals(ULBrace_Claw_Bolts_bolt,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(307) && GPlateCBB_Other.ULBrace_Claw_Bolts_nrow!=ULBrace_Claw_Bolts_nrow){return false;}
			if (IsActive(308) && GPlateCBB_Other.ULBrace_Claw_Gage!=ULBrace_Claw_Gage){return false;}
			if (IsActive(309) && GPlateCBB_Other.ULBrace_Claw_Bolts_spaV!=ULBrace_Claw_Bolts_spaV){return false;}
			if (IsActive(310) && GPlateCBB_Other.ULBrace_Claw_Bolts_bolt_HT!=ULBrace_Claw_Bolts_bolt_HT){return false;}
			if (IsActive(311) && GPlateCBB_Other.ULBrace_Claw_Bolts_bolt_VertSlot!=ULBrace_Claw_Bolts_bolt_VertSlot){return false;}
			if (IsActive(312) && GPlateCBB_Other.ULBrace_Claw_Leh!=ULBrace_Claw_Leh){return false;}
			if (IsActive(313) && GPlateCBB_Other.ULBrace_Claw_Lev!=ULBrace_Claw_Lev){return false;}
			if (IsActive(314) && GPlateCBB_Other.ULBrace_Claw_Ecc!=ULBrace_Claw_Ecc){return false;}
			// ULBrace splice group at 315 to 327 closes the UL detail block.
			if (IsActive(315) && !GPlateCBB_Other.ULBrace_Splice_Material.Equals(ULBrace_Splice_Material,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(316) && !GPlateCBB_Other.ULBrace_Splice_Bolts_bolt.Equals(ULBrace_Splice_Bolts_bolt,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(317) && GPlateCBB_Other.ULBrace_Splice_Bolts_ncol!=ULBrace_Splice_Bolts_ncol){return false;}
			if (IsActive(318) && GPlateCBB_Other.ULBrace_Splice_Bolts_nrow!=ULBrace_Splice_Bolts_nrow){return false;}
			if (IsActive(319) && GPlateCBB_Other.ULBrace_Splice_Bolts_spaH!=ULBrace_Splice_Bolts_spaH){return false;}
			if (IsActive(320) && GPlateCBB_Other.ULBrace_Splice_Bolts_spaV!=ULBrace_Splice_Bolts_spaV){return false;}
			if (IsActive(321) && GPlateCBB_Other.ULBrace_Splice_Leh!=ULBrace_Splice_Leh){return false;}
			if (IsActive(322) && GPlateCBB_Other.ULBrace_Splice_Lev!=ULBrace_Splice_Lev){return false;}
			if (IsActive(323) && GPlateCBB_Other.ULBrace_Splice_t!=ULBrace_Splice_t){return false;}
			if (IsActive(324) && GPlateCBB_Other.ULBrace_Splice_Bolts_bolt_HT!=ULBrace_Splice_Bolts_bolt_HT){return false;}
			if (IsActive(325) && GPlateCBB_Other.ULBrace_Splice_Bolts_bolt_VertSlot!=ULBrace_Splice_Bolts_bolt_VertSlot){return false;}
			if (IsActive(326) && GPlateCBB_Other.ULBrace_Splice_Double!=ULBrace_Splice_Double){return false;}
			if (IsActive(327) && GPlateCBB_Other.ULBrace_Splice_Ecc!=ULBrace_Splice_Ecc){return false;}
			// LLBrace detail block, each index 154 above its URBrace twin; LLBrace_GussetPlate_t
			// at 328 corresponds to URBrace_GussetPlate_t at 174.
			if (IsActive(328) && GPlateCBB_Other.LLBrace_GussetPlate_t!=LLBrace_GussetPlate_t){return false;}
			if (IsActive(329) && !GPlateCBB_Other.LLBrace_GussetPlate_Material.Equals(LLBrace_GussetPlate_Material,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(330) && GPlateCBB_Other.LLBrace_GussetPlate_VerLength!=LLBrace_GussetPlate_VerLength){return false;}
			if (IsActive(331) && GPlateCBB_Other.LLBrace_GussetPlate_HorLength!=LLBrace_GussetPlate_HorLength){return false;}
			// LL column-side and beam-side weld pairs at 332 to 335.
			if (IsActive(332) && !GPlateCBB_Other.LLColCnx_DW_BP_welds_Weld.Equals(LLColCnx_DW_BP_welds_Weld,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(333) && GPlateCBB_Other.LLColCnx_DW_BP_welds_Weld_Size!=LLColCnx_DW_BP_welds_Weld_Size){return false;}
			if (IsActive(334) && !GPlateCBB_Other.LLBeamCnx_DW_BP_welds_Weld.Equals(LLBeamCnx_DW_BP_welds_Weld,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(335) && GPlateCBB_Other.LLBeamCnx_DW_BP_welds_Weld_Size!=LLBeamCnx_DW_BP_welds_Weld_Size){return false;}
			if (IsActive(336) && GPlateCBB_Other.LLBrace_s!=LLBrace_s){return false;}
			// LowerLeftBraceDirectlyBoltedEndPlateBraceSetback at 337, exact.
			if (IsActive(337) && GPlateCBB_Other.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback!=LowerLeftBraceDirectlyBoltedEndPlateBraceSetback){return false;}
			if (IsActive(338) && GPlateCBB_Other.LLBrace_WithAngles!=LLBrace_WithAngles){return false;}
			if (IsActive(339) && GPlateCBB_Other.LLBrace_WithPlates!=LLBrace_WithPlates){return false;}
			if (IsActive(340) && GPlateCBB_Other.LLBrace_DC_Welded!=LLBrace_DC_Welded){return false;}
			if (IsActive(341) && GPlateCBB_Other.LLBrace_DC_EndConnectionType!=LLBrace_DC_EndConnectionType){return false;}
			if (IsActive(342) && GPlateCBB_Other.LLBrace_DC_EndTeeConnectorType!=LLBrace_DC_EndTeeConnectorType){return false;}
			if (IsActive(343) && !GPlateCBB_Other.LLBrace_DC_EndTeeConnectorMaterial.Equals(LLBrace_DC_EndTeeConnectorMaterial,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(344) && !GPlateCBB_Other.LLBrace_DC_EndTeeSection.Equals(LLBrace_DC_EndTeeSection,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(345) && GPlateCBB_Other.LLBrace_DC_EndTeePlateThickness!=LLBrace_DC_EndTeePlateThickness){return false;}
			if (IsActive(346) && GPlateCBB_Other.LLBrace_DC_EndFlangePlateThickness!=LLBrace_DC_EndFlangePlateThickness){return false;}
			if (IsActive(347) && !GPlateCBB_Other.LLBrace_DC_EndPlateMaterial.Equals(LLBrace_DC_EndPlateMaterial,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(348) && GPlateCBB_Other.LLBrace_DC_EndPlateThickness!=LLBrace_DC_EndPlateThickness){return false;}
			if (IsActive(349) && !GPlateCBB_Other.LLBrace_DC_CoverPlatesMaterial.Equals(LLBrace_DC_CoverPlatesMaterial,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(350) && GPlateCBB_Other.LLBrace_DC_CoverPlatesSpliceGap!=LLBrace_DC_CoverPlatesSpliceGap){return false;}
			if (IsActive(351) && GPlateCBB_Other.LLBrace_DC_CoverPlatesThickness!=LLBrace_DC_CoverPlatesThickness){return false;}
			if (IsActive(352) && !GPlateCBB_Other.LLBrace_DC_EndWeld.Equals(LLBrace_DC_EndWeld,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(353) && GPlateCBB_Other.LLBrace_DC_EndWeldSize!=LLBrace_DC_EndWeldSize){return false;}
			if (IsActive(354) && GPlateCBB_Other.LLBrace_DC_EndWeldType!=LLBrace_DC_EndWeldType){return false;}
			if (IsActive(355) && GPlateCBB_Other.LLBrace_DC_EndTeeStemFlangeWeldSize!=LLBrace_DC_EndTeeStemFlangeWeldSize){return false;}
			if (IsActive(356) && GPlateCBB_Other.LLBraceDirectlyBoltedEndPlateSlottedWeldLength!=LLBraceDirectlyBoltedEndPlateSlottedWeldLength){return false;}
			// LLBrace DC bolt text at 357, brace flags at 358 and 359, LLGusset flags at 360 and
			// 361.
			if (IsActive(357) && !GPlateCBB_Other.LLBrace_DC_Bolts_bolt.Equals(LLBrace_DC_Bolts_bolt,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(358) && GPlateCBB_Other.LLBrace_DC_Bolts_bolt_HT!=LLBrace_DC_Bolts_bolt_HT){return false;}
			if (IsActive(359) && GPlateCBB_Other.LLBrace_DC_Bolts_bolt_VertSlot!=LLBrace_DC_Bolts_bolt_VertSlot){return false;}
			if (IsActive(360) && GPlateCBB_Other.LLGusset_DC_Bolts_bolt_HT!=LLGusset_DC_Bolts_bolt_HT){return false;}
			if (IsActive(361) && GPlateCBB_Other.LLGusset_DC_Bolts_bolt_VertSlot!=LLGusset_DC_Bolts_bolt_VertSlot){return false;}
			if (IsActive(362) && GPlateCBB_Other.LLBrace_DC_Bolts_ncol!=LLBrace_DC_Bolts_ncol){return false;}
			if (IsActive(363) && GPlateCBB_Other.LLBrace_DC_Bolts_nrow!=LLBrace_DC_Bolts_nrow){return false;}
			if (IsActive(364) && GPlateCBB_Other.LLBrace_DC_Bolts_spaH!=LLBrace_DC_Bolts_spaH){return false;}
			if (IsActive(365) && GPlateCBB_Other.LLBrace_DC_Bolts_spaV!=LLBrace_DC_Bolts_spaV){return false;}
			if (IsActive(366) && GPlateCBB_Other.LLBrace_DC_Leh!=LLBrace_DC_Leh){return false;}
			if (IsActive(367) && GPlateCBB_Other.LLBrace_DC_Lev!=LLBrace_DC_Lev){return false;}
			// LL tie rod checks at 368 to 373.
			if (IsActive(368) && !GPlateCBB_Other.LLBrace_DC_TieRod_PlateMaterial.Equals(LLBrace_DC_TieRod_PlateMaterial,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(369) && GPlateCBB_Other.LLBrace_DC_TieRod_PlateThickness!=LLBrace_DC_TieRod_PlateThickness){return false;}
			if (IsActive(370) && GPlateCBB_Other.LLBrace_DC_TieRod_Setback!=LLBrace_DC_TieRod_Setback){return false;}
			if (IsActive(371) && !GPlateCBB_Other.LLBrace_DC_TieRod_Weld.Equals(LLBrace_DC_TieRod_Weld,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(372) && GPlateCBB_Other.LLBrace_DC_TieRod_WeldSize!=LLBrace_DC_TieRod_WeldSize){return false;}
			if (IsActive(373) && GPlateCBB_Other.LLBrace_DC_TieRod_WeldLength!=LLBrace_DC_TieRod_WeldLength){return false;}
			if (IsActive(374) && GPlateCBB_Other.LLBrace_FlattenedEndClearance!=LLBrace_FlattenedEndClearance){return false;}
			if (IsActive(375) && GPlateCBB_Other.LLBrace_DC_Toe_L!=LLBrace_DC_Toe_L){return false;}
			if (IsActive(376) && GPlateCBB_Other.LLBrace_DC_Heel_L!=LLBrace_DC_Heel_L){return false;}
			if (IsActive(377) && !GPlateCBB_Other.LLBrace_DC_Weld.Equals(LLBrace_DC_Weld,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(378) && GPlateCBB_Other.LLBrace_DC_Weld_Size!=LLBrace_DC_Weld_Size){return false;}
			if (IsActive(379) && GPlateCBB_Other.LLBrace_DC_s!=LLBrace_DC_s){return false;}
			// LL claw group at 380 to 391.
			if (IsActive(380) && !GPlateCBB_Other.LLBrace_Claw_Angle.Equals(LLBrace_Claw_Angle,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(381) && !GPlateCBB_Other.LLBrace_Claw_Material.Equals(LLBrace_Claw_Material,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(382) && GPlateCBB_Other.LLBrace_Claw_LSOGus!=LLBrace_Claw_LSOGus){return false;}
			if (IsActive(383) && !GPlateCBB_Other.LLBrace_Claw_Bolts_bolt.Equals(LLBrace_Claw_Bolts_bolt,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(384) && GPlateCBB_Other.LLBrace_Claw_Bolts_nrow!=LLBrace_Claw_Bolts_nrow){return false;}
			if (IsActive(385) && GPlateCBB_Other.LLBrace_Claw_Gage!=LLBrace_Claw_Gage){return false;}
			if (IsActive(386) && GPlateCBB_Other.LLBrace_Claw_Bolts_spaV!=LLBrace_Claw_Bolts_spaV){return false;}
			if (IsActive(387) && GPlateCBB_Other.LLBrace_Claw_Bolts_bolt_HT!=LLBrace_Claw_Bolts_bolt_HT){return false;}
			if (IsActive(388) && GPlateCBB_Other.LLBrace_Claw_Bolts_bolt_VertSlot!=LLBrace_Claw_Bolts_bolt_VertSlot){return false;}
			if (IsActive(389) && GPlateCBB_Other.LLBrace_Claw_Leh!=LLBrace_Claw_Leh){return false;}
			if (IsActive(390) && GPlateCBB_Other.LLBrace_Claw_Lev!=LLBrace_Claw_Lev){return false;}
			if (IsActive(391) && GPlateCBB_Other.LLBrace_Claw_Ecc!=LLBrace_Claw_Ecc){return false;}
			// LL splice group at 392 to 404, ending the LL detail block.
			if (IsActive(392) && !GPlateCBB_Other.LLBrace_Splice_Material.Equals(LLBrace_Splice_Material,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(393) && !GPlateCBB_Other.LLBrace_Splice_Bolts_bolt.Equals(LLBrace_Splice_Bolts_bolt,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(394) && GPlateCBB_Other.LLBrace_Splice_Bolts_ncol!=LLBrace_Splice_Bolts_ncol){return false;}
			if (IsActive(395) && GPlateCBB_Other.LLBrace_Splice_Bolts_nrow!=LLBrace_Splice_Bolts_nrow){return false;}
			if (IsActive(396) && GPlateCBB_Other.LLBrace_Splice_Bolts_spaH!=LLBrace_Splice_Bolts_spaH){return false;}
			if (IsActive(397) && GPlateCBB_Other.LLBrace_Splice_Bolts_spaV!=LLBrace_Splice_Bolts_spaV){return false;}
			if (IsActive(398) && GPlateCBB_Other.LLBrace_Splice_Leh!=LLBrace_Splice_Leh){return false;}
			if (IsActive(399) && GPlateCBB_Other.LLBrace_Splice_Lev!=LLBrace_Splice_Lev){return false;}
			if (IsActive(400) && GPlateCBB_Other.LLBrace_Splice_t!=LLBrace_Splice_t){return false;}
			if (IsActive(401) && GPlateCBB_Other.LLBrace_Splice_Bolts_bolt_HT!=LLBrace_Splice_Bolts_bolt_HT){return false;}
			if (IsActive(402) && GPlateCBB_Other.LLBrace_Splice_Bolts_bolt_VertSlot!=LLBrace_Splice_Bolts_bolt_VertSlot){return false;}
			if (IsActive(403) && GPlateCBB_Other.LLBrace_Splice_Double!=LLBrace_Splice_Double){return false;}
			if (IsActive(404) && GPlateCBB_Other.LLBrace_Splice_Ecc!=LLBrace_Splice_Ecc){return false;}
			// LRBrace detail block, each index 231 above its URBrace twin; the final check at 481
			// is LRBrace_Splice_Ecc, twin of URBrace_Splice_Ecc at 250.
			if (IsActive(405) && GPlateCBB_Other.LRBrace_GussetPlate_t!=LRBrace_GussetPlate_t){return false;}
			if (IsActive(406) && !GPlateCBB_Other.LRBrace_GussetPlate_Material.Equals(LRBrace_GussetPlate_Material,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(407) && GPlateCBB_Other.LRBrace_GussetPlate_VerLength!=LRBrace_GussetPlate_VerLength){return false;}
			if (IsActive(408) && GPlateCBB_Other.LRBrace_GussetPlate_HorLength!=LRBrace_GussetPlate_HorLength){return false;}
			// LR column-side and beam-side weld pairs at 409 to 412.
			if (IsActive(409) && !GPlateCBB_Other.LRColCnx_DW_BP_welds_Weld.Equals(LRColCnx_DW_BP_welds_Weld,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(410) && GPlateCBB_Other.LRColCnx_DW_BP_welds_Weld_Size!=LRColCnx_DW_BP_welds_Weld_Size){return false;}
			if (IsActive(411) && !GPlateCBB_Other.LRBeamCnx_DW_BP_welds_Weld.Equals(LRBeamCnx_DW_BP_welds_Weld,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(412) && GPlateCBB_Other.LRBeamCnx_DW_BP_welds_Weld_Size!=LRBeamCnx_DW_BP_welds_Weld_Size){return false;}
			if (IsActive(413) && GPlateCBB_Other.LRBrace_s!=LRBrace_s){return false;}
			// LowerRightBraceDirectlyBoltedEndPlateBraceSetback at 414, exact.
			if (IsActive(414) && GPlateCBB_Other.LowerRightBraceDirectlyBoltedEndPlateBraceSetback!=LowerRightBraceDirectlyBoltedEndPlateBraceSetback){return false;}
			if (IsActive(415) && GPlateCBB_Other.LRBrace_WithAngles!=LRBrace_WithAngles){return false;}
			if (IsActive(416) && GPlateCBB_Other.LRBrace_WithPlates!=LRBrace_WithPlates){return false;}
			if (IsActive(417) && GPlateCBB_Other.LRBrace_DC_Welded!=LRBrace_DC_Welded){return false;}
			if (IsActive(418) && GPlateCBB_Other.LRBrace_DC_EndConnectionType!=LRBrace_DC_EndConnectionType){return false;}
			if (IsActive(419) && GPlateCBB_Other.LRBrace_DC_EndTeeConnectorType!=LRBrace_DC_EndTeeConnectorType){return false;}
			if (IsActive(420) && !GPlateCBB_Other.LRBrace_DC_EndTeeConnectorMaterial.Equals(LRBrace_DC_EndTeeConnectorMaterial,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(421) && !GPlateCBB_Other.LRBrace_DC_EndTeeSection.Equals(LRBrace_DC_EndTeeSection,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(422) && GPlateCBB_Other.LRBrace_DC_EndTeePlateThickness!=LRBrace_DC_EndTeePlateThickness){return false;}
			if (IsActive(423) && GPlateCBB_Other.LRBrace_DC_EndFlangePlateThickness!=LRBrace_DC_EndFlangePlateThickness){return false;}
			if (IsActive(424) && !GPlateCBB_Other.LRBrace_DC_EndPlateMaterial.Equals(LRBrace_DC_EndPlateMaterial,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(425) && GPlateCBB_Other.LRBrace_DC_EndPlateThickness!=LRBrace_DC_EndPlateThickness){return false;}
			if (IsActive(426) && !GPlateCBB_Other.LRBrace_DC_CoverPlatesMaterial.Equals(LRBrace_DC_CoverPlatesMaterial,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(427) && GPlateCBB_Other.LRBrace_DC_CoverPlatesSpliceGap!=LRBrace_DC_CoverPlatesSpliceGap){return false;}
			if (IsActive(428) && GPlateCBB_Other.LRBrace_DC_CoverPlatesThickness!=LRBrace_DC_CoverPlatesThickness){return false;}
			if (IsActive(429) && !GPlateCBB_Other.LRBrace_DC_EndWeld.Equals(LRBrace_DC_EndWeld,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(430) && GPlateCBB_Other.LRBrace_DC_EndWeldSize!=LRBrace_DC_EndWeldSize){return false;}
			if (IsActive(431) && GPlateCBB_Other.LRBrace_DC_EndWeldType!=LRBrace_DC_EndWeldType){return false;}
			if (IsActive(432) && GPlateCBB_Other.LRBrace_DC_EndTeeStemFlangeWeldSize!=LRBrace_DC_EndTeeStemFlangeWeldSize){return false;}
			// LRBraceDirectlyBoltedEndPlateSlottedWeldLength at 433 mirrors 202.
			if (IsActive(433) && GPlateCBB_Other.LRBraceDirectlyBoltedEndPlateSlottedWeldLength!=LRBraceDirectlyBoltedEndPlateSlottedWeldLength){return false;}
			if (IsActive(434) && !GPlateCBB_Other.LRBrace_DC_Bolts_bolt.Equals(LRBrace_DC_Bolts_bolt,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(435) && GPlateCBB_Other.LRBrace_DC_Bolts_bolt_HT!=LRBrace_DC_Bolts_bolt_HT){return false;}
			if (IsActive(436) && GPlateCBB_Other.LRBrace_DC_Bolts_bolt_VertSlot!=LRBrace_DC_Bolts_bolt_VertSlot){return false;}
			// LRGusset bolt flags at 437 and 438.
			if (IsActive(437) && GPlateCBB_Other.LRGusset_DC_Bolts_bolt_HT!=LRGusset_DC_Bolts_bolt_HT){return false;}
			if (IsActive(438) && GPlateCBB_Other.LRGusset_DC_Bolts_bolt_VertSlot!=LRGusset_DC_Bolts_bolt_VertSlot){return false;}
			if (IsActive(439) && GPlateCBB_Other.LRBrace_DC_Bolts_ncol!=LRBrace_DC_Bolts_ncol){return false;}
			if (IsActive(440) && GPlateCBB_Other.LRBrace_DC_Bolts_nrow!=LRBrace_DC_Bolts_nrow){return false;}
			if (IsActive(441) && GPlateCBB_Other.LRBrace_DC_Bolts_spaH!=LRBrace_DC_Bolts_spaH){return false;}
			if (IsActive(442) && GPlateCBB_Other.LRBrace_DC_Bolts_spaV!=LRBrace_DC_Bolts_spaV){return false;}
			if (IsActive(443) && GPlateCBB_Other.LRBrace_DC_Leh!=LRBrace_DC_Leh){return false;}
			if (IsActive(444) && GPlateCBB_Other.LRBrace_DC_Lev!=LRBrace_DC_Lev){return false;}
			// LR tie rod checks at 445 to 450.
			if (IsActive(445) && !GPlateCBB_Other.LRBrace_DC_TieRod_PlateMaterial.Equals(LRBrace_DC_TieRod_PlateMaterial,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(446) && GPlateCBB_Other.LRBrace_DC_TieRod_PlateThickness!=LRBrace_DC_TieRod_PlateThickness){return false;}
			if (IsActive(447) && GPlateCBB_Other.LRBrace_DC_TieRod_Setback!=LRBrace_DC_TieRod_Setback){return false;}
			if (IsActive(448) && !GPlateCBB_Other.LRBrace_DC_TieRod_Weld.Equals(LRBrace_DC_TieRod_Weld,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(449) && GPlateCBB_Other.LRBrace_DC_TieRod_WeldSize!=LRBrace_DC_TieRod_WeldSize){return false;}
			if (IsActive(450) && GPlateCBB_Other.LRBrace_DC_TieRod_WeldLength!=LRBrace_DC_TieRod_WeldLength){return false;}
			if (IsActive(451) && GPlateCBB_Other.LRBrace_FlattenedEndClearance!=LRBrace_FlattenedEndClearance){return false;}
			if (IsActive(452) && GPlateCBB_Other.LRBrace_DC_Toe_L!=LRBrace_DC_Toe_L){return false;}
			if (IsActive(453) && GPlateCBB_Other.LRBrace_DC_Heel_L!=LRBrace_DC_Heel_L){return false;}
			if (IsActive(454) && !GPlateCBB_Other.LRBrace_DC_Weld.Equals(LRBrace_DC_Weld,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(455) && GPlateCBB_Other.LRBrace_DC_Weld_Size!=LRBrace_DC_Weld_Size){return false;}
			if (IsActive(456) && GPlateCBB_Other.LRBrace_DC_s!=LRBrace_DC_s){return false;}
			// LR claw group at 457 to 468, with text at 457, 458 and 460.
			if (IsActive(457) && !GPlateCBB_Other.LRBrace_Claw_Angle.Equals(LRBrace_Claw_Angle,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(458) && !GPlateCBB_Other.LRBrace_Claw_Material.Equals(LRBrace_Claw_Material,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(459) && GPlateCBB_Other.LRBrace_Claw_LSOGus!=LRBrace_Claw_LSOGus){return false;}
			if (IsActive(460) && !GPlateCBB_Other.LRBrace_Claw_Bolts_bolt.Equals(LRBrace_Claw_Bolts_bolt,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(461) && GPlateCBB_Other.LRBrace_Claw_Bolts_nrow!=LRBrace_Claw_Bolts_nrow){return false;}
			if (IsActive(462) && GPlateCBB_Other.LRBrace_Claw_Gage!=LRBrace_Claw_Gage){return false;}
			if (IsActive(463) && GPlateCBB_Other.LRBrace_Claw_Bolts_spaV!=LRBrace_Claw_Bolts_spaV){return false;}
			if (IsActive(464) && GPlateCBB_Other.LRBrace_Claw_Bolts_bolt_HT!=LRBrace_Claw_Bolts_bolt_HT){return false;}
			if (IsActive(465) && GPlateCBB_Other.LRBrace_Claw_Bolts_bolt_VertSlot!=LRBrace_Claw_Bolts_bolt_VertSlot){return false;}
			if (IsActive(466) && GPlateCBB_Other.LRBrace_Claw_Leh!=LRBrace_Claw_Leh){return false;}
			if (IsActive(467) && GPlateCBB_Other.LRBrace_Claw_Lev!=LRBrace_Claw_Lev){return false;}
			if (IsActive(468) && GPlateCBB_Other.LRBrace_Claw_Ecc!=LRBrace_Claw_Ecc){return false;}
			// LR splice group at 469 to 481.
			if (IsActive(469) && !GPlateCBB_Other.LRBrace_Splice_Material.Equals(LRBrace_Splice_Material,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(470) && !GPlateCBB_Other.LRBrace_Splice_Bolts_bolt.Equals(LRBrace_Splice_Bolts_bolt,StringComparison.OrdinalIgnoreCase)){return false;}
			if (IsActive(471) && GPlateCBB_Other.LRBrace_Splice_Bolts_ncol!=LRBrace_Splice_Bolts_ncol){return false;}
			if (IsActive(472) && GPlateCBB_Other.LRBrace_Splice_Bolts_nrow!=LRBrace_Splice_Bolts_nrow){return false;}
			if (IsActive(473) && GPlateCBB_Other.LRBrace_Splice_Bolts_spaH!=LRBrace_Splice_Bolts_spaH){return false;}
			if (IsActive(474) && GPlateCBB_Other.LRBrace_Splice_Bolts_spaV!=LRBrace_Splice_Bolts_spaV){return false;}
			if (IsActive(475) && GPlateCBB_Other.LRBrace_Splice_Leh!=LRBrace_Splice_Leh){return false;}
			if (IsActive(476) && GPlateCBB_Other.LRBrace_Splice_Lev!=LRBrace_Splice_Lev){return false;}
			if (IsActive(477) && GPlateCBB_Other.LRBrace_Splice_t!=LRBrace_Splice_t){return false;}
			if (IsActive(478) && GPlateCBB_Other.LRBrace_Splice_Bolts_bolt_HT!=LRBrace_Splice_Bolts_bolt_HT){return false;}
			if (IsActive(479) && GPlateCBB_Other.LRBrace_Splice_Bolts_bolt_VertSlot!=LRBrace_Splice_Bolts_bolt_VertSlot){return false;}
			if (IsActive(480) && GPlateCBB_Other.LRBrace_Splice_Double!=LRBrace_Splice_Double){return false;}
			if (IsActive(481) && GPlateCBB_Other.LRBrace_Splice_Ecc!=LRBrace_Splice_Ecc){return false;}
			// Reached only when no open gate found a difference. If IsActive is false for every
			// index, any two GPlateCBB objects compare equal. The gates are evaluated in the
			// calling object's method, not through Other, so a.EqualData(b) and b.EqualData(a)
			// check the same fields only when IsActive gives the same answers for both.
			return true;
        }

        #endregion
    }
}
