/*
 * Decides whether another connection holds the same input data as this one, as the override of the
 * CDFConnection EqualData method. A type check comes first and rejects anything that is not a
 * BEPlateBCF. After that, a fixed run of field comparisons follows, each guarded by IsActive with
 * its own index, so a field takes part only when IsActive reports true for that index. Three kinds
 * of test are mixed: ordinal case-insensitive string matching, an absolute-difference test against
 * the MathEx.ZERO tolerance, and plain != for the remaining values. The first mismatch returns
 * false, and true comes back only after every guarded check has passed or been skipped.
 */
using System;
using MathExtensions;

using ConnectionDesignFramework.Framework;

using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace ENConnectionDesign.Connections
{
    public partial class BEPlateBCF : SteelConnection, IBEPlateBCF
    {
        /// <summary>
        /// Gets its result by elimination: every check can only return false, so reaching the end
        /// means no active field differed. The IsActive guard is called here without any reference
        /// to Other, so the set of compared fields is chosen on this side of the call. Fields not
        /// compared here have no effect on the result, however much they differ between the two
        /// connections.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // The is operator binds tighter than ==, so this reads as (Other is BEPlateBCF) ==
            // false. A null Other also fails the is test and returns false here rather than
            // throwing. An instance of a class derived from BEPlateBCF passes the check.
            if (Other is BEPlateBCF == false) return false;

            // The as cast cannot yield null at this point, because the type check above has
            // already returned for null and for every other type. This means O can be dereferenced
            // freely below.
            BEPlateBCF O = Other as BEPlateBCF;

            // Each line follows the same pattern: the guard runs first, and && short-circuits, so
            // the property pair is read and compared only for active indices. Checks run in
            // ascending index order and stop at the first difference. For example, if index 2 is
            // active and the two thread flags differ, the method returns false without evaluating
            // any guard or property from index 3 onward.
            if (IsActive(2) && O.ShearPlanePassesThroughBoltThreads != this.ShearPlanePassesThroughBoltThreads) return false;
            if (IsActive(3) && O.IsCorrosionExposed != this.IsCorrosionExposed) return false;
            if (IsActive(4) && O.AssumePryingForces != this.AssumePryingForces) return false;
            if (IsActive(5) && O.PryingActionMethod != this.PryingActionMethod) return false;
            // String fields use OrdinalIgnoreCase, so two values that differ only in letter case,
            // such as "abc" and "ABC", count as equal. Apart from case, characters are compared by
            // code value with no culture rules. Equals is called on the other connection's string,
            // so that value must be non-null whenever this index is active.
            if (IsActive(6) && !O.NationalAnnexDescription.Equals(this.NationalAnnexDescription, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(7) && !O.AllowedBoltGrades.Equals(this.AllowedBoltGrades, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(8) && O.TriangularLimitCalculationMethod != this.TriangularLimitCalculationMethod) return false;
            // Numeric factors here are compared with a tolerance rather than exact equality. The
            // test fails only when the absolute difference is strictly greater than MathEx.ZERO,
            // so a difference exactly equal to MathEx.ZERO still counts as a match. Two values
            // that are both exactly equal always pass, whatever the tolerance is.
            if (IsActive(9) && Math.Abs(O.BoltPreloadReductionFactor - this.BoltPreloadReductionFactor) > MathEx.ZERO) return false;
            if (IsActive(10) && !O.BucklingCurveLimits.Equals(this.BucklingCurveLimits, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(11) && Math.Abs(O.AlphaCCFactor - this.AlphaCCFactor) > MathEx.ZERO) return false;
            // This block of partial safety factors, running through index 25, uses the same
            // inclusive tolerance test. Each factor has its own index, so any one of them can be
            // left out of the comparison without affecting the others.
            if (IsActive(12) && Math.Abs(O.PartialSafetyFactorsGammaM0 - this.PartialSafetyFactorsGammaM0) > MathEx.ZERO) return false;
            if (IsActive(13) && Math.Abs(O.PartialSafetyFactorsGammaM1 - this.PartialSafetyFactorsGammaM1) > MathEx.ZERO) return false;
            if (IsActive(14) && Math.Abs(O.PartialSafetyFactorsGammaM2 - this.PartialSafetyFactorsGammaM2) > MathEx.ZERO) return false;
            if (IsActive(15) && Math.Abs(O.PartialSafetyFactorsGammaM3 - this.PartialSafetyFactorsGammaM3) > MathEx.ZERO) return false;
            if (IsActive(16) && Math.Abs(O.PartialSafetyFactorsGammaM3Ser - this.PartialSafetyFactorsGammaM3Ser) > MathEx.ZERO) return false;
            if (IsActive(17) && Math.Abs(O.PartialSafetyFactorsGammaM4 - this.PartialSafetyFactorsGammaM4) > MathEx.ZERO) return false;
            if (IsActive(18) && Math.Abs(O.PartialSafetyFactorsGammaM5 - this.PartialSafetyFactorsGammaM5) > MathEx.ZERO) return false;
            if (IsActive(19) && Math.Abs(O.PartialSafetyFactorsGammaM6Ser - this.PartialSafetyFactorsGammaM6Ser) > MathEx.ZERO) return false;
            if (IsActive(20) && Math.Abs(O.PartialSafetyFactorsGammaM7 - this.PartialSafetyFactorsGammaM7) > MathEx.ZERO) return false;
            if (IsActive(21) && Math.Abs(O.PartialSafetyFactorsGammaM2Section - this.PartialSafetyFactorsGammaM2Section) > MathEx.ZERO) return false;
            if (IsActive(22) && Math.Abs(O.PartialSafetyFactorsGammaMc - this.PartialSafetyFactorsGammaMc) > MathEx.ZERO) return false;
            if (IsActive(23) && Math.Abs(O.PartialSafetyFactorsGammaMu - this.PartialSafetyFactorsGammaMu) > MathEx.ZERO) return false;
            if (IsActive(24) && Math.Abs(O.PartialSafetyFactorsGammaMsre - this.PartialSafetyFactorsGammaMsre) > MathEx.ZERO) return false;
            if (IsActive(25) && Math.Abs(O.PartialSafetyFactorsGammaMp - this.PartialSafetyFactorsGammaMp) > MathEx.ZERO) return false;
            // Index 26 and index 28 compare a selector with != while their paired factor values
            // use the tolerance. A type selector and its factor are therefore tested
            // independently, and a mismatch in either one is enough to return false.
            if (IsActive(26) && O.FastenersTensionPartialSafetyFactorsType != this.FastenersTensionPartialSafetyFactorsType) return false;
            if (IsActive(27) && Math.Abs(O.FastenersPartialSafetyFactorsGammaMsTension - this.FastenersPartialSafetyFactorsGammaMsTension) > MathEx.ZERO) return false;
            if (IsActive(28) && O.FastenersShearPartialSafetyFactorsType != this.FastenersShearPartialSafetyFactorsType) return false;
            if (IsActive(29) && Math.Abs(O.FastenersPartialSafetyFactorsGammaMsShear - this.FastenersPartialSafetyFactorsGammaMsShear) > MathEx.ZERO) return false;
            // The lateral torsional buckling parameters keep the same split as the checks above.
            // The selectors at 32 and 35 must match under !=, while the numeric parameters at 30,
            // 31, 33, 34, 36 and 37 only need to lie within MathEx.ZERO of each other.
            if (IsActive(30) && Math.Abs(O.LateralTorsionBucklingLambdaLT_x1 - this.LateralTorsionBucklingLambdaLT_x1) > MathEx.ZERO) return false;
            if (IsActive(31) && Math.Abs(O.LateralTorsionBucklingLambdaLT_x2 - this.LateralTorsionBucklingLambdaLT_x2) > MathEx.ZERO) return false;
            if (IsActive(32) && O.LateralTorsionBucklingAlphaLTFactorType != this.LateralTorsionBucklingAlphaLTFactorType) return false;
            if (IsActive(33) && Math.Abs(O.LateralTorsionBucklingAlphaLT_x1 - this.LateralTorsionBucklingAlphaLT_x1) > MathEx.ZERO) return false;
            if (IsActive(34) && Math.Abs(O.LateralTorsionBucklingAlphaLT_x2 - this.LateralTorsionBucklingAlphaLT_x2) > MathEx.ZERO) return false;
            if (IsActive(35) && O.LateralTorsionBucklingModificationFactorType != this.LateralTorsionBucklingModificationFactorType) return false;
            if (IsActive(36) && Math.Abs(O.LateralTorsionBucklingModificationFactor - this.LateralTorsionBucklingModificationFactor) > MathEx.ZERO) return false;
            if (IsActive(37) && Math.Abs(O.LateralTorsionBucklingBetaFactor - this.LateralTorsionBucklingBetaFactor) > MathEx.ZERO) return false;
            if (IsActive(38) && O.HasOppositeConnection != this.HasOppositeConnection) return false;
            if (IsActive(39) && O.CenteredBeamMembers != this.CenteredBeamMembers) return false;
            // The beam geometry from here to index 67 mixes all three comparison forms. Section
            // and material names are matched case-insensitively, and skew and slope angles within
            // the tolerance. The other beam and haunch values are compared with !=.
            if (IsActive(40) && O.BeamType != this.BeamType) return false;
            if (IsActive(41) && !O.BeamSection.Equals(this.BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(42) && !O.BeamPlateMaterial.Equals(this.BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(43) && Math.Abs(O.SkewAngle - this.SkewAngle) > MathEx.ZERO) return false;
            if (IsActive(44) && Math.Abs(O.SlopeAngle - this.SlopeAngle) > MathEx.ZERO) return false;
            if (IsActive(45) && O.IncludeMiniHaunch != this.IncludeMiniHaunch) return false;
            if (IsActive(46) && O.BeamFlangePosition != this.BeamFlangePosition) return false;
            if (IsActive(47) && !O.MiniHaunchSection.Equals(this.MiniHaunchSection, StringComparison.OrdinalIgnoreCase)) return false;
            // Haunch and mini-haunch dimensions use != rather than the tolerance, so these must
            // match exactly under whatever equality their type defines, unlike the angles above.
            if (IsActive(48) && O.MiniHaunchInitialDepth != this.MiniHaunchInitialDepth) return false;
            if (IsActive(49) && O.MiniHaunchLength != this.MiniHaunchLength) return false;
            if (IsActive(50) && !O.HaunchSection.Equals(this.HaunchSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(51) && O.HaunchInitialDepth != this.HaunchInitialDepth) return false;
            if (IsActive(52) && O.HaunchFinalDepth != this.HaunchFinalDepth) return false;
            if (IsActive(53) && O.HaunchLength != this.HaunchLength) return false;
            // The left-beam checks from index 54 to 67 repeat the same comparison forms as the
            // main beam checks from 40 to 53. The left beam's own section, material, angles and
            // haunch values are compared under separate indices.
            if (IsActive(54) && O.LeftBeamType != this.LeftBeamType) return false;
            if (IsActive(55) && !O.LeftBeamSection.Equals(this.LeftBeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(56) && !O.LeftBeamMaterial.Equals(this.LeftBeamMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(57) && Math.Abs(O.LeftBeamSkewAngle - this.LeftBeamSkewAngle) > MathEx.ZERO) return false;
            if (IsActive(58) && Math.Abs(O.LeftBeamSlopeAngle - this.LeftBeamSlopeAngle) > MathEx.ZERO) return false;
            if (IsActive(59) && O.IncludeLeftMiniHaunch != this.IncludeLeftMiniHaunch) return false;
            if (IsActive(60) && O.LeftBeamConnectorType != this.LeftBeamConnectorType) return false;
            if (IsActive(61) && !O.LeftMiniHaunchSection.Equals(this.LeftMiniHaunchSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(62) && O.LeftMiniHaunchInitialDepth != this.LeftMiniHaunchInitialDepth) return false;
            if (IsActive(63) && O.LeftMiniHaunchLength != this.LeftMiniHaunchLength) return false;
            if (IsActive(64) && !O.LeftHaunchSection.Equals(this.LeftHaunchSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(65) && O.LeftHaunchInitialDepth != this.LeftHaunchInitialDepth) return false;
            if (IsActive(66) && O.LeftHaunchFinalDepth != this.LeftHaunchFinalDepth) return false;
            if (IsActive(67) && O.LeftHaunchLength != this.LeftHaunchLength) return false;
            // The support section and material names follow the same case-insensitive rule and the
            // same non-null precondition on the other connection's string as every other string
            // field.
            if (IsActive(68) && !O.SupportSection.Equals(this.SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(69) && !O.SupportMaterial.Equals(this.SupportMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(70) && O.ColumnEnd != this.ColumnEnd) return false;
            if (IsActive(71) && O.ColumnFlangePosition != this.ColumnFlangePosition) return false;
            if (IsActive(72) && O.BEPlateType != this.BEPlateType) return false;
            if (IsActive(73) && !O.EndplateMaterial.Equals(this.EndplateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(74) && O.Tp != this.Tp) return false;
            if (IsActive(75) && O.FlushExtensionDistance != this.FlushExtensionDistance) return false;
            if (IsActive(76) && O.BottomFlushExtensionDistance != this.BottomFlushExtensionDistance) return false;
            // Each weld is described by up to three fields, a type, a name and a size, and each
            // has its own index. Only the name is matched case-insensitively; the type and the
            // size must pass !=.
            if (IsActive(77) && O.BeamTopFlangeWeldType != this.BeamTopFlangeWeldType) return false;
            if (IsActive(78) && !O.BeamTopFlangeWeld.Equals(this.BeamTopFlangeWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(79) && O.BeamTopFlangeWeldSize != this.BeamTopFlangeWeldSize) return false;
            if (IsActive(80) && O.BeamBottomFlangeWeldType != this.BeamBottomFlangeWeldType) return false;
            if (IsActive(81) && !O.BeamBottomFlangeWeld.Equals(this.BeamBottomFlangeWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(82) && O.BeamBottomFlangeWeldSize != this.BeamBottomFlangeWeldSize) return false;
            if (IsActive(83) && !O.WebShearWeld.Equals(this.WebShearWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(84) && O.WebShearWeldSize != this.WebShearWeldSize) return false;
            if (IsActive(85) && O.HaunchFlangeWeldType != this.HaunchFlangeWeldType) return false;
            if (IsActive(86) && !O.HaunchFlangeWeld.Equals(this.HaunchFlangeWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(87) && O.HaunchFlangeWeldSize != this.HaunchFlangeWeldSize) return false;
            if (IsActive(88) && !O.HaunchToBeamWeld.Equals(this.HaunchToBeamWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(89) && O.HaunchToBeamWeldSize != this.HaunchToBeamWeldSize) return false;
            // The bolt designation string must be non-null on the other connection when index 90
            // is active. The bolt layout values from 91 onward are compared with !=.
            if (IsActive(90) && !O.Bolt.Equals(this.Bolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(91) && O.BoltColumns != this.BoltColumns) return false;
            if (IsActive(92) && O.SpaH2 != this.SpaH2) return false;
            if (IsActive(93) && O.SpaH != this.SpaH) return false;
            if (IsActive(94) && O.Lev != this.Lev) return false;
            if (IsActive(95) && O.Leh != this.Leh) return false;
            if (IsActive(96) && O.ColumnPlateBoltsBoltHT != this.ColumnPlateBoltsBoltHT) return false;
            if (IsActive(97) && O.ColumnPlateBoltsBoltVertSlot != this.ColumnPlateBoltsBoltVertSlot) return false;
            if (IsActive(98) && O.EndPlateBoltsBoltHT != this.EndPlateBoltsBoltHT) return false;
            if (IsActive(99) && O.EndPlateBoltsBoltVertSlot != this.EndPlateBoltsBoltVertSlot) return false;
            // The bolt-row distances and spacings from index 100 to 111 are compared one by one
            // with !=. Two layouts that would give identical positions through different field
            // values do not count as equal.
            if (IsActive(100) && O.OuterTopBoltBeamFlangeDistance != this.OuterTopBoltBeamFlangeDistance) return false;
            if (IsActive(101) && O.InnerTopBoltRow != this.InnerTopBoltRow) return false;
            if (IsActive(102) && O.InnerTopBoltBeamFlangeDistance != this.InnerTopBoltBeamFlangeDistance) return false;
            if (IsActive(103) && O.InnerTopBoltSpaV != this.InnerTopBoltSpaV) return false;
            if (IsActive(104) && O.InnerBottomBoltRow != this.InnerBottomBoltRow) return false;
            if (IsActive(105) && O.InnerBottomBoltBeamFlangeDistance != this.InnerBottomBoltBeamFlangeDistance) return false;
            if (IsActive(106) && O.InnerBottomBoltSpaV != this.InnerBottomBoltSpaV) return false;
            if (IsActive(107) && O.OuterBottomBeamFlangeDistance != this.OuterBottomBeamFlangeDistance) return false;
            if (IsActive(108) && O.InnerHaunchBoltRow != this.InnerHaunchBoltRow) return false;
            if (IsActive(109) && O.InnerHaunchBoltBeamFlangeDistance != this.InnerHaunchBoltBeamFlangeDistance) return false;
            if (IsActive(110) && O.InnerHaunchBoltSpaV != this.InnerHaunchBoltSpaV) return false;
            if (IsActive(111) && O.OuterHaunchBoltBeamFlangeDistance != this.OuterHaunchBoltBeamFlangeDistance) return false;
            // The stiffener and cap plate fields from index 112 to 124 follow the same scheme.
            // Flags and dimensions use !=, while the material and weld names use the
            // case-insensitive string match.
            if (IsActive(112) && O.TransverseStiffenersLocation != this.TransverseStiffenersLocation) return false;
            if (IsActive(113) && O.IsFullDepth != this.IsFullDepth) return false;
            if (IsActive(114) && O.IsSloped != this.IsSloped) return false;
            if (IsActive(115) && O.IsCapPlate != this.IsCapPlate) return false;
            if (IsActive(116) && O.Ls != this.Ls) return false;
            if (IsActive(117) && O.Bs != this.Bs) return false;
            if (IsActive(118) && O.CcLength != this.CcLength) return false;
            if (IsActive(119) && O.CcWidth != this.CcWidth) return false;
            if (IsActive(120) && O.Ts != this.Ts) return false;
            if (IsActive(121) && !O.StiffenersMaterial.Equals(this.StiffenersMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(122) && O.StiffenerWeldType != this.StiffenerWeldType) return false;
            if (IsActive(123) && !O.StiffenersWeld.Equals(this.StiffenersWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(124) && O.StiffenersWeldSize != this.StiffenersWeldSize) return false;
            if (IsActive(125) && !O.RibMaterial.Equals(this.RibMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            // The five rib stiffener locations at indices 126 to 130 are compared position by
            // position. The same locations held in a different order therefore make the
            // connections unequal.
            if (IsActive(126) && O.RibStiffenerLocation1 != this.RibStiffenerLocation1) return false;
            if (IsActive(127) && O.RibStiffenerLocation2 != this.RibStiffenerLocation2) return false;
            if (IsActive(128) && O.RibStiffenerLocation3 != this.RibStiffenerLocation3) return false;
            if (IsActive(129) && O.RibStiffenerLocation4 != this.RibStiffenerLocation4) return false;
            if (IsActive(130) && O.RibStiffenerLocation5 != this.RibStiffenerLocation5) return false;
            if (IsActive(131) && O.IsRibStiffenersFullDepth != this.IsRibStiffenersFullDepth) return false;
            if (IsActive(132) && O.RibLength != this.RibLength) return false;
            if (IsActive(133) && O.RibWidth != this.RibWidth) return false;
            if (IsActive(134) && O.RibCornerClips != this.RibCornerClips) return false;
            if (IsActive(135) && O.RibTp != this.RibTp) return false;
            if (IsActive(136) && O.RibWeldType != this.RibWeldType) return false;
            if (IsActive(137) && !O.RibWeld.Equals(this.RibWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(138) && O.RibWeldSize != this.RibWeldSize) return false;
            // The web panel zone fields run from index 139 to the final check at 152. The type,
            // location, dimension and weld values use !=, and the material and weld names use the
            // case-insensitive match.
            if (IsActive(139) && O.WebPanelZoneStiffenersType != this.WebPanelZoneStiffenersType) return false;
            if (IsActive(140) && O.MorrisStiffenerLocation != this.MorrisStiffenerLocation) return false;
            if (IsActive(141) && O.DoublerLocation != this.DoublerLocation) return false;
            if (IsActive(142) && O.WebStiffenerWidth != this.WebStiffenerWidth) return false;
            if (IsActive(143) && O.WebStiffenerTp != this.WebStiffenerTp) return false;
            if (IsActive(144) && O.WebStiffenerCcLength != this.WebStiffenerCcLength) return false;
            if (IsActive(145) && O.WebStiffenerCcWidth != this.WebStiffenerCcWidth) return false;
            if (IsActive(146) && O.DoublersFlush != this.DoublersFlush) return false;
            if (IsActive(147) && O.DoublersExtensionLength != this.DoublersExtensionLength) return false;
            if (IsActive(148) && O.MorrisStiffenerHorizontalLength != this.MorrisStiffenerHorizontalLength) return false;
            if (IsActive(149) && !O.WebStiffenerMaterial.Equals(this.WebStiffenerMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(150) && O.WebStiffenerWeldType != this.WebStiffenerWeldType) return false;
            if (IsActive(151) && !O.WebStiffenerWeld.Equals(this.WebStiffenerWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(152) && O.WebStiffenerWeldSize != this.WebStiffenerWeldSize) return false;

            // This point is reached only when no active check found a difference. It is also
            // reached when IsActive is false for every index, because then no field is compared
            // and any BEPlateBCF counts as equal.
            return true;
        }
    }
}
