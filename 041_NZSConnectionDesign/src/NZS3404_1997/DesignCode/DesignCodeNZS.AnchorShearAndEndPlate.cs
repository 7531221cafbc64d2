/*
 * Anchor, connection and end-plate design checks, each turning inputs into a design value through
 * static equation classes aliased above. Most methods either pick between an equation's CalcTrue
 * and CalcFalse using that equation's Condition, or chain a few equations, passing earlier results
 * into a final combining equation. Nullable inputs pass straight through as null, so a missing
 * upstream value leaves the result undefined instead of forcing a number. Shared state comes from
 * the rest of the class: m_designParameters, the phi factors, m_alphaChart, the tolerance helpers
 * and ReferencesStorage. BoltRowCapacity also folds a plate-rigidity result into a caller-held ref
 * flag across calls.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using MathExtensions;
using NZSConnectionDesign.NZS3404_1997.Equations;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Calculators;
using EqAnchorShearFactorDueCrackedConcrete = NZSConnectionDesign.NZS3404_1997.Equations.EqAnchorShearFactorDueCrackedConcrete;
using EqAnchorSingleShearConcretPryout = NZSConnectionDesign.NZS3404_1997.Equations.EqAnchorSingleShearConcretPryout;
using EqAnchorSingleNominalShearConcretePryout = NZSConnectionDesign.NZS3404_1997.Equations.EqAnchorSingleNominalShearConcretePryout;
using EqAnchorGroupShearConcretePryout = NZSConnectionDesign.NZS3404_1997.Equations.EqAnchorGroupShearConcretePryout;
using EqAnchorGroupNominalShearConcretePryout = NZSConnectionDesign.NZS3404_1997.Equations.EqAnchorGroupNominalShearConcretePryout;
using EqAnchorShearPryoutCoefficient = NZSConnectionDesign.NZS3404_1997.Equations.EqAnchorShearPryoutCoefficient;
using EqAnchorTensionShearInteraction = NZSConnectionDesign.NZS3404_1997.Equations.EqAnchorTensionShearInteraction;
using EqGroupAnchorReinforcementStrength = NZSConnectionDesign.NZS3404_1997.Equations.EqGroupAnchorReinforcementStrength;
using EqAnchorMinimumSpacing = NZSConnectionDesign.NZS3404_1997.Equations.EqAnchorMinimumSpacing;
using EqConcreteMinimumCover = NZSConnectionDesign.NZS3404_1997.Equations.EqConcreteMinimumCover;
using EqBoltHoleFirstBearing = NZSConnectionDesign.NZS3404_1997.Equations.EqBoltHoleFirstBearing;
using EqBoltHoleTransverseTearing = NZSConnectionDesign.NZS3404_1997.Equations.EqBoltHoleTransverseTearing;
using EqGrossTransverseShearYielding = NZSConnectionDesign.NZS3404_1997.Equations.EqGrossTransverseShearYielding;
using EqPlateShear = NZSConnectionDesign.NZS3404_1997.Equations.EqPlateShear;
using EqConnectionDesignShearCapEP = NZSConnectionDesign.NZS3404_1997.Equations.EqConnectionDesignShearCapEP;
using EqConnectionDesignShearCapEP_SP = NZSConnectionDesign.NZS3404_1997.Equations.EqConnectionDesignShearCapEP_SP;
using EqSupportBearing = NZSConnectionDesign.NZS3404_1997.Equations.EqSupportBearing;
using EqSupportTearing = NZSConnectionDesign.NZS3404_1997.Equations.EqSupportTearing;
using EqSupDesignStrengthLimit = NZSConnectionDesign.NZS3404_1997.Equations.EqSupDesignStrengthLimit;
using EqSupDesignStrengthLimit_0Row = NZSConnectionDesign.NZS3404_1997.Equations.EqSupDesignStrengthLimit_0Row;
using EqWebShearMaxMomentBuiltup = NZSConnectionDesign.NZS3404_1997.Equations.EqWebShearMaxMomentBuiltup;
using EqWebShearMaxMomentHR = NZSConnectionDesign.NZS3404_1997.Equations.EqWebShearMaxMomentHR;
using EqWeldShear = NZSConnectionDesign.NZS3404_1997.Equations.EqWeldShear;
using EqWeldTension = NZSConnectionDesign.NZS3404_1997.Equations.EqWeldTension;
using EqOverStrengthMoment_Ductile = NZSConnectionDesign.NZS3404_1997.Equations.EqOverStrengthMoment_Ductile;
using EqBoltDistanceFromFlangeWeld = NZSConnectionDesign.NZS3404_1997.Equations.EqBoltDistanceFromFlangeWeld;
using EqDoubleCurvPlaExtPattern = NZSConnectionDesign.NZS3404_1997.Equations.EqDoubleCurvPlaExtPattern;
using EqGroupEndYieldPlateExtPattern = NZSConnectionDesign.NZS3404_1997.Equations.EqGroupEndYieldPlateExtPattern;
using EqComerYieldPlateExtPattern = NZSConnectionDesign.NZS3404_1997.Equations.EqComerYieldPlateExtPattern;
using EqIndivEndYieldPlateExtPattern = NZSConnectionDesign.NZS3404_1997.Equations.EqIndivEndYieldPlateExtPattern;
using EqCircularYieldPlateExtPattern = NZSConnectionDesign.NZS3404_1997.Equations.EqCircularYieldPlateExtPattern;
using EqTopBoltRowEffTStubLength = NZSConnectionDesign.NZS3404_1997.Equations.EqTopBoltRowEffTStubLength;
using EqAlphaForGreatherL_1_075_L_2_045 = NZSConnectionDesign.NZS3404_1997.Equations.EqAlphaForGreatherL_1_075_L_2_045;
using EqAlphaForLessL_1_075_L_2_045 = NZSConnectionDesign.NZS3404_1997.Equations.EqAlphaForLessL_1_075_L_2_045;
using EqEdgeDistRatioL1 = NZSConnectionDesign.NZS3404_1997.Equations.EqEdgeDistRatioL1;
using EqEdgeDistRatioL2 = NZSConnectionDesign.NZS3404_1997.Equations.EqEdgeDistRatioL2;
using EqEdgeDistRatioL1_2 = NZSConnectionDesign.NZS3404_1997.Equations.EqEdgeDistRatioL1_2;
using EqEdgeDistRatioL2_2 = NZSConnectionDesign.NZS3404_1997.Equations.EqEdgeDistRatioL2_2;
using EqBoltDistanceFromFlangeWeld_m3 = NZSConnectionDesign.NZS3404_1997.Equations.EqBoltDistanceFromFlangeWeld;
using EqBoltDistFromGussetWeld_m4 = NZSConnectionDesign.NZS3404_1997.Equations.EqBoltDistFromGussetWeld;
using EqRowsInEndPlateExtWithoutGusset_m = NZSConnectionDesign.NZS3404_1997.Equations.EqRowsInEndPlateExtWithoutGusset;
using EqEffEdgeDistInEPExtWithoutGusset_n = NZSConnectionDesign.NZS3404_1997.Equations.EqEffEdgeDistInEPExtWithoutGusset;
using EqRowsAdjToEPGusset_m = NZSConnectionDesign.NZS3404_1997.Equations.EqRowsAdjToEPGusset;
using EqEffEdgeDistAdjToGusset_n = NZSConnectionDesign.NZS3404_1997.Equations.EqEffEdgeDistAdjToGusset;
using EqBoltDistFromFlangeWeld = NZSConnectionDesign.NZS3404_1997.Equations.EqBoltDistFromFlangeWeld;
using EqBoltDistFromWebWeld = NZSConnectionDesign.NZS3404_1997.Equations.EqBoltDistFromWebWeld;
using EqCircularYieldPattern = NZSConnectionDesign.NZS3404_1997.Equations.EqCircularYieldPattern;
using EqSideYieldPattern = NZSConnectionDesign.NZS3404_1997.Equations.EqSideYieldPattern;
using EqSideYieldNearFlangePattern = NZSConnectionDesign.NZS3404_1997.Equations.EqSideYieldNearFlangePattern;
using EqComerYieldPattern = NZSConnectionDesign.NZS3404_1997.Equations.EqComerYieldPattern;
using EqComerYieldNearStiffPattern = NZSConnectionDesign.NZS3404_1997.Equations.EqComerYieldNearStiffPattern;
using EqTopBoltRowEffTStubLGusset = NZSConnectionDesign.NZS3404_1997.Equations.EqTopBoltRowEffTStubLGusset;
using EqTopBoltRowEffTStubLColEndStif = NZSConnectionDesign.NZS3404_1997.Equations.EqTopBoltRowEffTStubLColEndStif;
using EqTopBoltRowEffTStubLColEnd = NZSConnectionDesign.NZS3404_1997.Equations.EqTopBoltRowEffTStubLColEnd;
using EqTopBoltRowEffTStubLColStif = NZSConnectionDesign.NZS3404_1997.Equations.EqTopBoltRowEffTStubLColStif;
using EqTopBoltRowEffTStubLCol = NZSConnectionDesign.NZS3404_1997.Equations.EqTopBoltRowEffTStubLCol;
using EqBoltHoleDiamGreather24 = NZSConnectionDesign.NZS3404_1997.Equations.EqBoltHoleDiamGreather24;
using EqBoltHoleDiamLess24 = NZSConnectionDesign.NZS3404_1997.Equations.EqBoltHoleDiamLess24;
using EqInnerBoltEdgeDist = NZSConnectionDesign.NZS3404_1997.Equations.EqInnerBoltEdgeDist;
using EqInnerBoltEdgeDist_1Row = NZSConnectionDesign.NZS3404_1997.Equations.EqInnerBoltEdgeDist_1Row;
using EqEdgeDistForStiffenedEndPlates = NZSConnectionDesign.NZS3404_1997.Equations.EqEdgeDistForStiffenedEndPlates;
using EqCircularYieldPattern2nd = NZSConnectionDesign.NZS3404_1997.Equations.EqCircularYieldPattern2nd;
using EqSideYieldPattern2nd = NZSConnectionDesign.NZS3404_1997.Equations.EqSideYieldPattern2nd;
using EqSideYieldNearFlangePatt2nd = NZSConnectionDesign.NZS3404_1997.Equations.EqSideYieldNearFlangePatt2nd;
using EqSecondOfThreeRowsLength = NZSConnectionDesign.NZS3404_1997.Equations.EqSecondOfThreeRowsLength;
using EqSecondOfTwoRowsLength = NZSConnectionDesign.NZS3404_1997.Equations.EqSecondOfTwoRowsLength;
using EqSecondOfThreeRowsLenCol = NZSConnectionDesign.NZS3404_1997.Equations.EqSecondOfThreeRowsLenCol;
using EqSecondOfTwoRowsLenCol = NZSConnectionDesign.NZS3404_1997.Equations.EqSecondOfTwoRowsLenCol;
using EqCircularYieldPattern3rd = NZSConnectionDesign.NZS3404_1997.Equations.EqCircularYieldPattern3rd;
using EqSideYieldPattern3rd = NZSConnectionDesign.NZS3404_1997.Equations.EqSideYieldPattern3rd;
using Eq3rdBoltRowEffTStubLength = NZSConnectionDesign.NZS3404_1997.Equations.Eq3rdBoltRowEffTStubLength;
using EqInternalBoltRowEffTStubLength = NZSConnectionDesign.NZS3404_1997.Equations.EqInternalBoltRowEffTStubLength;
using EqRowsAdjToWeb = NZSConnectionDesign.NZS3404_1997.Equations.EqRowsAdjToWeb;
using EqEffEdgeDistAdjToWeb = NZSConnectionDesign.NZS3404_1997.Equations.EqEffEdgeDistAdjToWeb;
using EqMode1_4PlasticHingesInT_Stub_bp = NZSConnectionDesign.NZS3404_1997.Equations.EqMode1_4PlasticHingesInT_Stub_bp;
using EqMode1_4PlasticHingesInT_Stub = NZSConnectionDesign.NZS3404_1997.Equations.EqMode1_4PlasticHingesInT_Stub;
using EqMode2_2PlasticHingesInT_Stub = NZSConnectionDesign.NZS3404_1997.Equations.EqMode2_2PlasticHingesInT_Stub;
using EqMode3_BoltOnlyMode = NZSConnectionDesign.NZS3404_1997.Equations.EqMode3_BoltOnlyMode;
using EqMomentInteractionPullOutShear = NZSConnectionDesign.NZS3404_1997.Equations.EqMomentInteractionPullOutShear;
using EqBoltRowCapacity = NZSConnectionDesign.NZS3404_1997.Equations.EqBoltRowCapacity;
using EqBoltRowForcePlastic = NZSConnectionDesign.NZS3404_1997.Equations.EqBoltRowForcePlastic;
using EqBoltRowForceTriangLimit_1 = NZSConnectionDesign.NZS3404_1997.Equations.EqBoltRowForceTriangLimit_1;
using EqBoltRowForceTriangLimit_2 = NZSConnectionDesign.NZS3404_1997.Equations.EqBoltRowForceTriangLimit_2;
using EqFlangeWeldDesignTension = NZSConnectionDesign.NZS3404_1997.Equations.EqFlangeWeldDesignTension;
using EqFlangeOverStrength_Ductile = NZSConnectionDesign.NZS3404_1997.Equations.EqFlangeOverStrength_Ductile;
using EqFlangeYieldCapacity_Elastic = NZSConnectionDesign.NZS3404_1997.Equations.EqFlangeYieldCapacity_Elastic;
using EqWebTensionYieldCapacity = NZSConnectionDesign.NZS3404_1997.Equations.EqWebTensionYieldCapacity;
using EqMinBoltEdgeEndDist = NZSConnectionDesign.NZS3404_1997.Equations.EqMinBoltEdgeEndDist;
using EqMaxBoltEdgeEndDist = NZSConnectionDesign.NZS3404_1997.Equations.EqMaxBoltEdgeEndDist;
using EqBoltEdgeSideDistance = NZSConnectionDesign.NZS3404_1997.Equations.EqBoltEdgeSideDistance;
using EqMinFor_df_20 = NZSConnectionDesign.NZS3404_1997.Equations.EqMinFor_df_20;
using EqMinFor_df_24 = NZSConnectionDesign.NZS3404_1997.Equations.EqMinFor_df_24;

namespace NZSConnectionDesign.NZS3404_1997.DesignCode
{
    public partial class DesignCodeNZS
    {
        public double AnchorShearFactorForNoCracking(bool CrackedConcrete)
        {
            // The cracked-concrete flag only chooses between two argument-free equation forms, so
            // each flag value always maps to one fixed factor.
            if (EqAnchorShearFactorDueCrackedConcrete.Condition(CrackedConcrete)) return EqAnchorShearFactorDueCrackedConcrete.CalcTrue();
            return EqAnchorShearFactorDueCrackedConcrete.CalcFalse();
        }

        public double? AnchorSingleShearConcretePryoutStrength(bool SeismicReductionToRemainElastic, double? Vcp)
        {
            // A null nominal pryout strength means it was never worked out, so null is returned
            // instead of applying the strength reduction factor to a placeholder.
            if (Vcp == null) return null;
            // Both branches apply PhiAnchorShear to the same Vcp; only the seismic flag, tested by
            // the equation's Condition, decides which form is used.
            if (EqAnchorSingleShearConcretPryout.Condition(SeismicReductionToRemainElastic))
                return EqAnchorSingleShearConcretPryout.CalcTrue(PhiAnchorShear, Vcp.Value);
            return EqAnchorSingleShearConcretPryout.CalcFalse(PhiAnchorShear, Vcp.Value);
        }

        public double? AnchorSingleNominalShearConcretePryoutStrength(double kcp, double? Ncb)
        {
            // A null Ncb gives a null result, matching the design-strength method above, which
            // also returns null when its nominal value is missing.
            if (Ncb == null) return null;
            // kcp is passed through unchanged; AnchorShearPryoutCoefficient below produces a
            // coefficient by that name from hef.
            return EqAnchorSingleNominalShearConcretePryout.Calc(kcp, Ncb.Value);
        }

        public double? AnchorGroupShearConcretePryoutStrength(bool SeismicReductionToRemainElastic, double? Vcpg)
        {
            // Group version of the single-anchor pryout strength: same null pass-through and the
            // same PhiAnchorShear with a seismic-flag branch.
            if (Vcpg == null) return null;
            if (EqAnchorGroupShearConcretePryout.Condition(SeismicReductionToRemainElastic))
                return EqAnchorGroupShearConcretePryout.CalcTrue(PhiAnchorShear, Vcpg.Value);
            return EqAnchorGroupShearConcretePryout.CalcFalse(PhiAnchorShear, Vcpg.Value);
        }

        public double? AnchorGroupNominalShearConcretePryoutStrength(double kcp, double? Ncpg)
        {
            // Same null pass-through as the single-anchor nominal method, with the group value
            // Ncpg in place of Ncb.
            if (Ncpg == null) return null;
            return EqAnchorGroupNominalShearConcretePryout.Calc(kcp, Ncpg.Value);
        }

        public double AnchorShearPryoutCoefficient(double hef)
        {
            // Neither branch takes hef, so the coefficient is one of two constants and hef only
            // selects between them.
            if (EqAnchorShearPryoutCoefficient.Condition(hef)) return EqAnchorShearPryoutCoefficient.CalcTrue();
            return EqAnchorShearPryoutCoefficient.CalcFalse();
        }

        public double AnchorTensionShearInteraction(double N, double phiNn, double V, double phiVn)
        {
            // The loads and strengths are passed to the equation's Condition to pick a branch as
            // well as to CalcTrue.
            if (EqAnchorTensionShearInteraction.Condition(N, phiNn, V, phiVn))
                return EqAnchorTensionShearInteraction.CalcTrue(N, phiNn, V, phiVn);
            // When the condition fails, CalcFalse takes no arguments, so the result no longer
            // depends on N, V or the strengths.
            return EqAnchorTensionShearInteraction.CalcFalse();
        }

        public double GroupAnchorReinforcementStrength(double As, double Fy, int nReinforcementBars)
        {
            // The arguments are reordered to fit Calc's signature of count first, then As and Fy;
            // if either signature changes, this call must change with it.
            return EqGroupAnchorReinforcementStrength.Calc(nReinforcementBars, As, Fy);
        }

        public double AnchorReinforcementAs(ReinforcementBarSize BarSize)
        {
            // Imperial bar numbers are listed in square inches and metric sizes in square
            // millimetres; multiplying by the unit constants gives areas in the global unit
            // system. For example, No_5 returns 0.31 times In2.
            switch (BarSize)
            {
                case ReinforcementBarSize.No_3:
                    return 0.11 * Bentley.Structural.Units.GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_4:
                    return 0.2 * Bentley.Structural.Units.GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_5:
                    return 0.31 * Bentley.Structural.Units.GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_6:
                    return 0.44 * Bentley.Structural.Units.GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_7:
                    return 0.6 * Bentley.Structural.Units.GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_8:
                    return 0.79 * Bentley.Structural.Units.GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_9:
                    return 1 * Bentley.Structural.Units.GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_10:
                    return 1.27 * Bentley.Structural.Units.GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_11:
                    return 1.56 * Bentley.Structural.Units.GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_14:
                    return 2.25 * Bentley.Structural.Units.GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_18:
                    return 4 * Bentley.Structural.Units.GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.M10:
                    return 50.3 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm2;
                case ReinforcementBarSize.M16:
                    return 78.5 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm2;
                case ReinforcementBarSize.M20:
                    return 113 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm2;
                case ReinforcementBarSize.M24:
                    return 201 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm2;
                case ReinforcementBarSize.M30:
                    return 314 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm2;
                case ReinforcementBarSize.M36:
                    return 491 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm2;
                case ReinforcementBarSize.M48:
                    return 804 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm2;
                case ReinforcementBarSize.M56:
                    return 1260 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm2;
                // Any bar size not listed here returns an area of 0 instead of throwing, so
                // callers get zero area for it.
                default:
                    return 0;
            }
        }

        public double GetAnchorMinimumSpacing(double AnchorDiameter)
        {
            // The minimum spacing is the equation's fixed 65 mm; its Calc(TimesFactor) form scales
            // that length by a count, so the diameter is not passed to it.
            return EqAnchorMinimumSpacing.Calc();
        }

        public double GetConcreteMinimumCover(bool IsConcreteCastAgainstEarth)
        {
            // The cast-against-earth flag only chooses which argument-free form gives the cover,
            // so the result is one of two fixed lengths.
            if (EqConcreteMinimumCover.Condition(IsConcreteCastAgainstEarth))  return EqConcreteMinimumCover.CalcTrue();
            return EqConcreteMinimumCover.CalcFalse();
        }

        /// <summary>
        /// The three properties below read m_designParameters on every access, so they reflect
        /// later changes to the parameters without any caching.
        /// </summary>
        public bool CrackedConcrete => m_designParameters.CrackedConcrete;

        public bool AnchorWeldedToBasePlate => m_designParameters.AnchorsWelded;

        public RequirementsForEarthquakeEffects AnchorRequirementsForEarthquakeEffects => m_designParameters.AnchorRequirementsForEarthquakeEffects;

        public double BottomBoltGroupShearCapacity(int n_bb, Bolt bolt)
        {
            // The threads-in-shear-plane setting comes from the design parameters, so callers pass
            // only the bolt count and bolt.
            return BoltShearCapacity(n_bb, bolt, m_designParameters.ThreadsIncludedInShearPlane);
        }

        public double CleatDesignShearCapacity(int n_bb, double f_ui, double d_f, double t_i, double a_e1, double f_yi, double d_i) // NZS3404_1997-13.12.5.2~
        {
            // All three cleat checks use PhiYielding. Bearing and transverse tearing scale with
            // the bolt count n_bb, while the gross yielding check depends on the plate depth d_i
            // and not on n_bb.
            var V_bri = EqBoltHoleFirstBearing.Calc(n_bb, PhiYielding, f_ui, d_f, t_i); // EQN-2361
            var V_tti = EqBoltHoleTransverseTearing.Calc(n_bb, PhiYielding, a_e1, t_i, f_ui); // EQN-2363
            var V_yi = EqGrossTransverseShearYielding.Calc(PhiYielding, f_yi, d_i, t_i); // EQN-2365
            // EqPlateShear merges the bearing, tearing and yielding results into one cleat
            // capacity, which is returned as is.
            var V_ci     = EqPlateShear.Calc(V_bri, V_tti, V_yi);                         // EQN-2366
            return V_ci;
        }

        public double ConnectionDesignShearCapacity(double phiV_b, double phiV_i, double? phiV_sup, double phiV_gsb, double phiV_ww) // EQN-2380, EQN-2363
        {
            // A support capacity is present only when the support check was carried out, for
            // example by SupportDesignStrengthLimit below, and then it becomes part of the
            // combined capacity.
            if (phiV_sup != null) return EqConnectionDesignShearCapEP.Calc(phiV_b, phiV_i, phiV_sup.Value, phiV_gsb, phiV_ww);
            // Without a support value, the EP_SP form combines just the bolt, cleat, weld-group
            // and web-weld capacities.
            return EqConnectionDesignShearCapEP_SP.Calc(phiV_b, phiV_i, phiV_gsb, phiV_ww);
        }

        public double SupportDesignStrengthLimit(int n_bb, double f_us, double d_f, double t_s, double a_e2)
        {
            // Bearing and tearing on the support both use PhiYielding and the bolt count. Only
            // tearing needs the end distance a_e2.
            var resBearing = EqSupportBearing.Calc(n_bb, PhiYielding, f_us, d_f, t_s); // EQN-2415
            var resTearing = EqSupportTearing.Calc(n_bb, PhiYielding, a_e2, t_s, f_us);  // EQN-2417
            return EqSupDesignStrengthLimit.Calc(resBearing, resTearing);            // EQN-2418
        }

        public double SupportDesignStrengthLimit_0Row(int n_bb, double f_us, double d_f, double t_s)
        {
            // Variant for the case with no end-distance row: it skips the tearing check, so a_e2
            // is not needed, and passes bearing alone to the _0Row limit.
            return EqSupDesignStrengthLimit_0Row.Calc(EqSupportBearing.Calc(n_bb, PhiYielding, f_us, d_f, t_s));
        }

        public double WebShearWithMaxMoment(double d, double t_f, double t_w, double f_yw, bool isBuiltup)
        {
            // Built-up sections also use the flange thickness t_f, while the hot-rolled form uses
            // only d, t_w and f_yw.
            if (isBuiltup) return EqWebShearMaxMomentBuiltup.Calc(PhiYielding, d, t_f, t_w, f_yw);   // EQN-2391
            return EqWebShearMaxMomentHR.Calc(PhiYielding, d, t_w, f_yw);                               // EQN-2395
        }

        public double WebWeldGroupDesignShearCapacity(double phiN_ww)
        {
            // The weld group's tension capacity phiN_ww, for example from
            // WebFilletWeldTensionDesignCapacity, is turned into its shear capacity here.
            return EqWeldShear.Calc(phiN_ww); // EQN-2382
        }

        public double WebFilletWeldTensionDesignCapacity(WeldTypeDraw weldType, double f_uw, double t_ww, double d, double t_f)
        {
            // The weld capacity factor depends on the weld type. It is looked up here and passed
            // into the tension equation together with the weld and section sizes.
            var phiN_ww = PhiWeld(weldType); // ~ANNEX B_T2~
            return EqWeldTension.Calc(phiN_ww, f_uw, t_ww, d, t_f);
        }

        public double OverStrengthMoment(double Z_ex, double f_yf, SteelGradeSections steelGrade)
        {
            // The overstrength factor comes from the steel grade, so the same Z_ex and f_yf give
            // different moments for different grades.
            return EqOverStrengthMoment_Ductile.Calc(MemberOverStrenghtFactor(steelGrade), Z_ex, f_yf); // NZS3404_1997-2.3.3.2~
        }

        public double TopBoltRowEffTStubLength(double a_f, double t_wf, double e, double a_e1, double s_g, double b_i)
        {
            // m_3 is the same equation as BoltDistFromFlangeWeld_m3, because both aliases name
            // EqBoltDistanceFromFlangeWeld. It feeds four of the five yield-pattern lengths.
            var m_3 = EqBoltDistanceFromFlangeWeld.Calc(a_f, t_wf);      // EQN-2368
            // The double-curvature pattern depends only on the plate width b_i, not on bolt
            // geometry.
            var t   = EqDoubleCurvPlaExtPattern.Calc(b_i);                          // EQN-2430
            var g   = EqGroupEndYieldPlateExtPattern.Calc(m_3, a_e1, s_g); // EQN-2431
            var c   = EqComerYieldPlateExtPattern.Calc(m_3, a_e1, e);       // EQN-2432
            var i   = EqIndivEndYieldPlateExtPattern.Calc(m_3, a_e1);      // EQN-2433
            var r   = EqCircularYieldPlateExtPattern.Calc(m_3);                     // EQN-2434
            // The five candidate pattern lengths are handed to one equation, which gives the top
            // row's effective T-stub length.
            return EqTopBoltRowEffTStubLength.Calc(t, g, c, i, r);              // EQN-2437
        }

        /// <summary>
        /// The lambdas can come from EdgeDistanceRatios_1 or _2, and the resulting alpha is an
        /// input of the T-stub length methods. Only lambda_1 under 0.75 uses a closed-form
        /// equation; everything else goes to the chart.
        /// </summary>
        public double StiffenedEndPlateFactorAplha(double lambda_1, double lambda_2)
        {
            // For example, lambda_1 = 0.6 with lambda_2 = 0.5 takes this branch, and lambda_1 =
            // 0.6 with lambda_2 = 0.3 takes the next one.
            if (lambda_1.IsLessThan(0.75) && lambda_2.IsGreaterThan(0.45))
                return EqAlphaForGreatherL_1_075_L_2_045.Calc(lambda_1, lambda_2);

            if (lambda_1.IsLessThan(0.75) && lambda_2.IsLessThan(0.45))
                return EqAlphaForLessL_1_075_L_2_045.Calc(lambda_1, lambda_2);

            // Reached when lambda_1 is not below 0.75, or when lambda_2 is neither above nor below
            // 0.45. For example, lambda_1 = 0.8 is always read from m_alphaChart, whatever
            // lambda_2 is.
            return m_alphaChart.Calculate(lambda_1, lambda_2);
        }

        public void EdgeDistanceRatios_1(double m_4, double m_3, double e, out double lambda_1, out double lambda_2)
        {
            // This pair uses the gusset and flange weld distances m_4 and m_3. The method takes
            // m_4 before m_3, but the lambda_2 equation takes m_3 first.
            lambda_1 = EqEdgeDistRatioL1.Calc(m_4, e);        // EQN-2439
            lambda_2 = EqEdgeDistRatioL2.Calc(m_3, m_4, e); // EQN-2440
        }

        public void EdgeDistanceRatios_2(double m_1, double m_2, double e, out double lambda_1, out double lambda_2)
        {
            // Same pattern as EdgeDistanceRatios_1, built from m_1 and m_2 instead of m_4 and m_3.
            lambda_1 = EqEdgeDistRatioL1_2.Calc(m_1, e);        // EQN-2456
            lambda_2 = EqEdgeDistRatioL2_2.Calc(m_2, m_1, e); // EQN-2457
        }

        public double BoltDistFromFlangeWeld_m3(double a_f, double t_wf)
        {
            // Uses the same equation as the m_3 step inside TopBoltRowEffTStubLength, so both give
            // the same value for the same a_f and t_wf.
            return EqBoltDistanceFromFlangeWeld_m3.Calc(a_f, t_wf); // EQN-2368
        }

        public double BoltDistFromGussetWeld_m4(double s_g, double t_ig, double t_wg)
        {
            return EqBoltDistFromGussetWeld_m4.Calc(s_g, t_ig, t_wg); // EQN-2424
        }

        public double RowsInEndPlateExtWithoutGusset_m(double m_3)
        {
            // Derives m from m_3, the bolt-to-flange-weld distance, for rows in an extension with
            // no gusset.
            return EqRowsInEndPlateExtWithoutGusset_m.Calc(m_3); // EQN-2471
        }

        public double EffEdgeDistInEPExtWithoutGusset_n(double a_e1, double m_3)
        {
            // Pairs with the m above: the same m_3 plus the edge distance a_e1 give n for the
            // extension without a gusset.
            return EqEffEdgeDistInEPExtWithoutGusset_n.Calc(a_e1, m_3); // EQN-2472
        }

        public double RowsAdjToEPGusset_m(double m_4)
        {
            // Gusset counterpart of the extension m: it is based on m_4, the bolt distance from
            // the gusset weld.
            return EqRowsAdjToEPGusset_m.Calc(m_4); // EQN-2473
        }

        public double EffEdgeDistAdjToGusset_n(double e, double m_4)
        {
            // Gusset counterpart of n: it is based on e and m_4.
            return EqEffEdgeDistAdjToGusset_n.Calc(e, m_4); // EQN-2474
        }

        public double BoltDistFromFlangeWeld(double p_f, double t_wf, double t_f)
        {
            // The parameters arrive as (p_f, t_wf, t_f) but are passed in Calc's order (p_f, t_f,
            // t_wf).
            return EqBoltDistFromFlangeWeld.Calc(p_f, t_f, t_wf); // EQN-2492
        }

        public double BoltDistFromWebWeld(double s_g, double t_w, double t_ww)
        {
            return EqBoltDistFromWebWeld.Calc(s_g, t_w, t_ww); //EQN-2493
        }

        public double TopBoltRowEffTStubLengthGusset(double alpha, double m_4, double e, double a_e1)
        {
            // All five gusset yield patterns depend on m_4. Two of them also depend on alpha, so
            // they change with the stiffened-plate factor.
            var r = EqCircularYieldPattern.Calc(m_4);                                         // EQN-2475
            var c = EqSideYieldPattern.Calc(m_4, e);                                           // EQN-2476
            var s = EqSideYieldNearFlangePattern.Calc(alpha, m_4);                            // EQN-2477
            var n = EqComerYieldPattern.Calc(m_4, e, a_e1);                                    // EQN-2478
            var p = EqComerYieldNearStiffPattern.Calc(alpha, m_4, e, a_e1);                  // EQN-2479
            // The five pattern lengths are combined by one equation into the top row's effective
            // length next to the gusset.
            var l_tg = EqTopBoltRowEffTStubLGusset.Calc(r, c, s, n, p);                         // EQN-2480
            return l_tg;
        }

        public double TopBoltRowEffTStubLengthCol(double? alpha, double m_4, double e, double? a_e1, double? s_p)
        {
            var r = EqCircularYieldPattern.Calc(m_4);                                       // EQN-2484.r
            var c = EqSideYieldPattern.Calc(m_4, e);                                        // EQN-2484.c
            // s exists only when alpha is given, n only when a_e1 is given, and p only when both
            // are given. The checks below therefore depend on which of alpha, a_e1 and s_p were
            // supplied.
            var s = alpha == null ? null : (double?)EqSideYieldNearFlangePattern.Calc(alpha.Value, m_4); //EQN-2484.s
            var n = a_e1 == null ? null : (double?)EqComerYieldPattern.Calc(m_4, e, a_e1.Value);//EQN-2484.n
            var p = alpha == null || a_e1 == null ? null : (double?)EqComerYieldNearStiffPattern.Calc(alpha.Value, m_4, e, a_e1.Value);   //EQN-2484.p
            // Taken when alpha, a_e1 and s_p are all supplied.
            if (s != null && n != null && p != null && a_e1 != null && s_p != null)
                return EqTopBoltRowEffTStubLColEndStif.Calc(r, c, s.Value, n.Value, p.Value, a_e1.Value, s_p.Value); //EQN-2484.m
            // Taken when a_e1 and s_p are given but alpha is null; the near-stiffener patterns are
            // then left out.
            if (n != null && a_e1 != null && s_p != null) return EqTopBoltRowEffTStubLColEnd.Calc(r, c, n.Value, a_e1.Value, s_p.Value);//EQN-2484.e
            // Taken when alpha is given but a_e1 or s_p is missing, so only r, c and s are used.
            if (s != null) return EqTopBoltRowEffTStubLColStif.Calc(r, c, s.Value);                                 //EQN-2484.b
            // Taken when only s_p is given, with alpha and a_e1 both null.
            if (s_p != null) return EqTopBoltRowEffTStubLCol.Calc(r, c, s_p.Value);                                 //EQN-2484.t
            // With neither alpha nor s_p there is no equation to use. For example, alpha = null,
            // a_e1 = 10 and s_p = null ends here.
            throw new ArgumentException();
        }

        public double BoltHoleDiameter(double d_f) // NZS3404_1997-13.13~
        {
            // The 24 mm threshold is converted into global units and widened by the section
            // tolerance, so a 24 mm bolt uses the smaller-bolt hole equation and a larger bolt
            // uses the other one.
            if (d_f <= 24 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm + ToleranceForSectionDimension()) return EqBoltHoleDiamLess24.Calc(d_f); // EQN-2437
            return EqBoltHoleDiamGreather24.Calc(d_f); // EQN-2438
        }

        public double InnerBoltEdgeDistance(double a_f, double p_f, double d_f, double s_p) // EQN-2848~
        {
            // The inner edge distance is based on the hole size, not the bolt size, so the bolt
            // diameter goes through BoltHoleDiameter first.
            var d_h = BoltHoleDiameter(d_f);
            return EqInnerBoltEdgeDist.Calc(a_f, p_f, s_p, d_h); // EQN-2848~
        }

        public double InnerBoltEdgeDistance_1Row(double a_f, double p_f, double d_f)
        {
            // Single-row form of the method above: it takes no row spacing s_p but still uses the
            // hole diameter.
            var d_h = BoltHoleDiameter(d_f);
            return EqInnerBoltEdgeDist_1Row.Calc(a_f, p_f, d_h); // EQN-2848a~
        }

        public double EdgeDistForStiffenedEndPlates(double b_i, double s_g)
        {
            // Combines the plate width b_i and the bolt gauge s_g into an edge distance for
            // stiffened end plates.
            return EqEdgeDistForStiffenedEndPlates.Calc(b_i, s_g); // EQN-2430bb~
        }

        public double SecondOfTwoRowsLength(double m_1, double e, double alpha, double s_p, bool isSecondOfThree)
        {
            // The three yield patterns depend only on m_1, e and alpha. s_p is used only in the
            // three-row combination.
            var r = EqCircularYieldPattern2nd.Calc(m_1);                                      // EQN-2442~, EQN-2454~
            var c = EqSideYieldPattern2nd.Calc(m_1, e);                                        // EQN-2443~, EQN-2455~
            var s = EqSideYieldNearFlangePatt2nd.Calc(alpha, m_1); // NZS3404_1997-2.8.2.2.4d(iv), EQN-2444~, EQN-2452~
            // For the second of three rows, the spacing s_p is added to the combination; the
            // two-row form uses the patterns alone.
            if (isSecondOfThree) return EqSecondOfThreeRowsLength.Calc(c, s, r, s_p);
            return EqSecondOfTwoRowsLength.Calc(c, s, r);
        }

        public double SecondOfTwoRowsLengthCol(double m_1, double e, double? alpha, double s_pt, double s_pb, bool isSecondOfThree, bool isColumnEnd)
        {
            var r = EqCircularYieldPattern2nd.Calc(m_1);                                      // EQN-2443~, EQN-2455~
            var c = EqSideYieldPattern2nd.Calc(m_1, e);                                        // EQN-2443~, EQN-2455~
            // Without alpha there is no near-flange pattern, and the branches below work around
            // its absence.
            var s = alpha == null
                ? (double?)null
                : EqSideYieldNearFlangePatt2nd.Calc(alpha.Value, m_1); // NZS3404_1997-2.8.2.2.4d(iv), EQN-2452~
            if (isSecondOfThree)
            {
                // With alpha given, the second of three rows uses the same equation as the beam
                // version, with the bottom spacing s_pb.
                if (s != null) return EqSecondOfThreeRowsLength.Calc(c, s.Value, r, s_pb);
                // At a column end with no alpha, the column form uses both spacings, s_pt and
                // s_pb.
                if (isColumnEnd) return EqSecondOfThreeRowsLenCol.Calc(r, c, s_pt, s_pb);
                // Otherwise the side pattern c is passed a second time in place of the missing
                // near-flange pattern.
                return EqSecondOfThreeRowsLength.Calc(c, c, r, s_pb);
            }

            // The two-row column form ignores s, alpha and isColumnEnd and uses only r, c and the
            // top spacing s_pt.
            return EqSecondOfTwoRowsLenCol.Calc(r, c, s_pt);
        }

        public double ThirdRowLength(double m_1, double e, double s_p)
        {
            // ThirdRowLength and InternalRowLength build r and c the same way; they differ only in
            // the equation that combines them with s_p.
            var r = EqCircularYieldPattern3rd.Calc(m_1); // EQN-2442, EQN-2454
            var c = EqSideYieldPattern3rd.Calc(m_1, e);  // EQN-2443, EQN-2455, EQN-2458
            return Eq3rdBoltRowEffTStubLength.Calc(r, c, s_p);           // EQN-2457, EQN-2462
        }

        public double InternalRowLength(double m_1, double e, double s_p)
        {
            var r = EqCircularYieldPattern3rd.Calc(m_1); // EQN-2442, EQN-2454
            var c = EqSideYieldPattern3rd.Calc(m_1, e);  // EQN-2443, EQN-2455, EQN-2459
            return EqInternalBoltRowEffTStubLength.Calc(r, c, s_p);      // EQN-2459, EQN-2464
        }

        public double RowsAdjToWeb(double m_1)
        {
            // Counterpart of RowsAdjToEPGusset_m for rows next to the web, based on m_1.
            return EqRowsAdjToWeb.Calc(m_1); // EQN-2495
        }

        public double EffEdgeDistAdjToWeb(double e, double m_1)
        {
            // Web counterpart of EffEdgeDistAdjToGusset_n, based on e and m_1.
            return EqEffEdgeDistAdjToWeb.Calc(e, m_1); // EQN-2496
        }

        public double BoltRowCapacity(double l_erx, double m, double n, double f_yi, double t_i, double N_tf, double? t_bp, double? f_ybp, ref bool? rigidity) // EQN-2848~, NZS3404_1997-2.8.2.2.4~
        {
            // NZS3404_1997-2.8.2.2.4x(i), EQN-2500
            double plasticHinge1_4;
            // The backing-plate form of the mode 1 check is used only when both its thickness and
            // yield stress are given; if either is missing, the plain four-hinge form applies.
            if (t_bp != null && f_ybp != null) plasticHinge1_4 = EqMode1_4PlasticHingesInT_Stub_bp.Calc(PhiYielding, f_yi, l_erx, t_i, f_ybp.Value, t_bp.Value, m);
            else plasticHinge1_4 = EqMode1_4PlasticHingesInT_Stub.Calc(PhiYielding, f_yi, l_erx, t_i, m);

            // The mode 2 and mode 3 checks use PhiBoltTension with the bolt tension N_tf. Mode 2
            // also uses the plate terms with PhiYielding.
            var plasticHinge2_2 = EqMode2_2PlasticHingesInT_Stub.Calc(PhiYielding, f_yi, l_erx, t_i, n, PhiBoltTension, N_tf, m);// NZS3404_1997-2.8.2.2.4x(ii), EQN-2501, EQN-2440~, EQN-2500
            var boltOnlyMode = EqMode3_BoltOnlyMode.Calc(PhiBoltTension, N_tf);                                           // NZS3404_1997-2.8.2.2.4(i) and 2.8.2.2.4x(iii), EQN-2502
            // The pull-out interaction check depends only on the plate: its strength, its
            // effective length and its thickness.
            var momentInteractionPullOusIt= EqMomentInteractionPullOutShear.Calc(PhiYielding, f_yi, l_erx, t_i);    // NZS3404_1997-2.8.2.2.4y(ii), EQN-2567

            // The rigidity check runs only for plates thinner than 20 mm plus the section
            // tolerance. Thicker plates leave rigidity untouched, so it can stay null.
            if (t_i < 20 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm + ToleranceForSectionDimension())
            {
                // For example, mode 1 = 300, mode 2 = 250 and mode 3 = 280 give a minimum of 250.
                // Since 300 is at least 250 plus the force tolerance, the plate counts as rigid.
                var isRigid = plasticHinge1_4 >= Math.Min(plasticHinge2_2, boltOnlyMode) + ToleranceForForces();
                var sign1 = isRigid ? "≥" : "<";
                // The format placeholders are filled with marker tokens and the sign chosen above,
                // so the recorded equation shows ≥ or < to match the result.
                ReferencesStorage.AddEquation(string.Format("{0}f{0}N{1}1{1}{2}min({0}f{0}N{1}2{1},{0}f{0}N{1}3{1})", "~symbol~", "~*s~", sign1), "SCNZ X.D.1", PriorityType.Medium); // NZS3404_1997-2.8.2.2.4y(ii), EQN-2551
                // Once a shared rigidity flag has been set to true it stays true, because a false
                // result only keeps the current value; a null flag takes this row's result.
                if (rigidity != null) rigidity = isRigid ? true : rigidity;
                else rigidity = isRigid;
            }

            return
                EqBoltRowCapacity.Calc(plasticHinge1_4, plasticHinge2_2, boltOnlyMode, momentInteractionPullOusIt); // EQN-2552
        }

        public double? BoltRowForceTriangLimit(double? d_rt, double drx, double? phiN_rt, double phiN_rx, double t_i, double d_f, double f_uf, double f_yi, bool isExtended) // EQN-2848~
        {
            // Without a value for both d_rt and phiN_rt there is nothing to limit against, so null
            // tells the caller no triangular limit applies.
            if (d_rt == null || phiN_rt == null) return null; // NZS3404_1997-2.8.2.2.4x(ix)
            var t_ihat = EqBoltRowForcePlastic.Calc(d_f, f_uf, f_yi); // NZS3404_1997-2.8.2.2.4x(viii), EQN-2564
            // A plate thinner than t_ihat, less the tolerance, returns a fixed 1 instead of a
            // computed limit.
            if (t_i < t_ihat - ToleranceForSectionDimension()) return 1; // NZS3404_1997-2.8.2.2.4x(viii), EQN-2564
            // Extended end plates use the second form of the triangular limit, and all other
            // plates use the first; both take the same four inputs.
            if (isExtended)  return EqBoltRowForceTriangLimit_2.Calc(d_rt.Value, phiN_rt.Value, drx, phiN_rx); // NZS3404_1997-2.8.2.2.4y(iv), EQN-2568
            return EqBoltRowForceTriangLimit_1.Calc(d_rt.Value, phiN_rt.Value, drx, phiN_rx); // NZS3404_1997-2.8.2.2.4x(x), EQN-2565
        }

        public double FlangeWeldDesignTension(WeldTypeDraw weldType, double f_uw, double t_wf, double b_f) // NZS3404_1997-Table2.2, NZSS1170.5-Table20.2.1
        {
            // The weld capacity factor is chosen by weld type, as in
            // WebFilletWeldTensionDesignCapacity, before the flange weld tension is worked out.
            var phi_ww     = PhiWeld(weldType);                           // EQN-2903
            return EqFlangeWeldDesignTension.Calc(phi_ww, f_uw, t_wf, b_f); // EQN-2904
        }

        public double FlangeOverStrength(SteelGradeSections steelGrade, double b_f, double t_f, double f_yf)
        {
            // The overstrength factor is chosen by steel grade, as in OverStrengthMoment, but here
            // it is applied to the flange area terms b_f and t_f.
            return EqFlangeOverStrength_Ductile.Calc(MemberOverStrenghtFactor(steelGrade), b_f, t_f, f_yf); // EQN-2350
        }

        public double FlangeYieldCapacity(double b_f, double t_f, double f_yf)
        {
            // Elastic counterpart of FlangeOverStrength: it uses the same flange sizes and yield
            // stress but no overstrength factor.
            return EqFlangeYieldCapacity_Elastic.Calc(b_f, t_f, f_yf); // EQN-2351
        }

        public double WebTensionsYieldCapacity(double d, double t_f, double t_w, double f_yw)
        {
            // Web tension yield capacity, using the overall depth d, the flange thickness t_f, the
            // web thickness t_w and the web yield stress.
            return EqWebTensionYieldCapacity.Calc(d, t_f, t_w, f_yw); // EQN-2353
        }

        public double MinBoltEdgeEndDist(double d_f) // NZS3404_1997-12.3.4.2~
        {
            // The minimum distance depends only on the bolt diameter.
            return EqMinBoltEdgeEndDist.Calc(d_f); // NZS3404_1997-Table12.3.4~
        }

        public double MaxBoltEdgeEndDist(double d_f) // NZS3404_1997-12.3.4.2~
        {
            // The maximum distance is also based on the bolt diameter alone.
            return EqMaxBoltEdgeEndDist.Calc(d_f); // NZS3404_1997-12.3.4.2.2~
        }

        public double BoltEdgeSideDistance(double b_i, double s_g)
        {
            // Uses the same two inputs as EdgeDistForStiffenedEndPlates: the plate width b_i and
            // the gauge s_g.
            return EqBoltEdgeSideDistance.Calc(b_i, s_g); // EQN-2350bb~
        }

        public double MinBoltPitch(double boltDiameter) // NZS3404_1997-12.3.2.1~
        {
            // Both branches return fixed values, so the diameter only picks which one applies.
            // With a small positive tolerance, a 20 mm bolt takes the first branch and a 24 mm
            // bolt the second.
            if (boltDiameter < 20 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm + ToleranceForSectionDimension()) return EqMinFor_df_20.Calc();
            return EqMinFor_df_24.Calc();
        }
    }
}
