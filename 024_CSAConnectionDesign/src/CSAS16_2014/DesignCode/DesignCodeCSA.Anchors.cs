/*
 * Works out single anchor and base-plate design values by passing inputs to static equation
 * classes, as part of DesignCodeCSA. Most methods either forward their arguments to one Calc
 * method, or ask the equation's Condition which case applies and return CalcTrue or CalcFalse. The
 * class's own ConcreteDensityFactor, Phis and Phic are put in where an equation needs them, so
 * callers pass only geometry, material and load values. Results can be chained: a nullable
 * breakout strength given to a pryout helper comes back null when it is null. The private
 * cantilever and delta helpers pick an equation by column section shape and return 0 for any shape
 * they don't list.
 */
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using CSAConnectionDesign.CSAS16_2014.Equations;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.CSAS16_2014.DesignCode
{
    /// <summary>
    /// contains design code calculations
    /// </summary>
    public partial class DesignCodeCSA
    {
        #region Helper functions

        /// <summary>
        /// Near three edges the depth comes from the edge distance ca alone, and otherwise from hef
        /// alone, so the argument the chosen branch does not use has no effect.
        /// </summary>
        public double AnchorSingleCorrectedEffectiveDepth(bool IsCloseToThreeEdges, double ca, double hef)
        {
            if (EqAnchorSingleCorrectedEffectiveDepth.Condition(IsCloseToThreeEdges))
                return EqAnchorSingleCorrectedEffectiveDepth.CalcTrue(ca);
            else
                return EqAnchorSingleCorrectedEffectiveDepth.CalcFalse(hef);
        }
        /// <summary>
        /// Projected tension area of one anchor, with the four edge distances passed through in
        /// left, right, top, bottom order.
        /// </summary>
        public double AnchorSingleProjectedArea(double ca1Left, double ca1Right, double ca2Top, double ca2Bot)
        {
            return EqAnchorSingleTensionProjArea.Calc(ca1Left, ca1Right, ca2Top, ca2Bot);
        }
        /// <summary>
        /// Depends only on hef, with no edge distances involved.
        /// </summary>
        public double AnchorSingleProjectecConcreteFailureArea(double hef)
        {
            return EqAnchorSingleTenProjFailureArea.Calc(hef);
        }
        /// <summary>
        /// The equation's Condition compares camin with hef. When it holds, the factor is computed
        /// from both values; otherwise CalcFalse takes no inputs and returns the same value for
        /// every call.
        /// </summary>
        public double AnchorFactorEdgeEffects(double camin, double hef)
        {
            if (EqAnchorTensionFactorDueEdgeProximity.Condition(camin, hef))
                return EqAnchorTensionFactorDueEdgeProximity.CalcTrue(camin, hef);
            else
                return EqAnchorTensionFactorDueEdgeProximity.CalcFalse();
        }
        /// <summary>
        /// The parameter has the same name as the CrackedConcrete property and hides it here, so
        /// the caller's flag, not the design parameters, picks the branch; neither branch takes any
        /// input.
        /// </summary>
        public double AnchorFactorForNoCracking(bool CrackedConcrete)
        {
            if (EqAnchorTensionFactorDueCrackingCastIn.Condition(CrackedConcrete))
                return EqAnchorTensionFactorDueCrackingCastIn.CalcTrue();
            else
                return EqAnchorTensionFactorDueCrackingCastIn.CalcFalse();
        }
        /// <summary>
        /// Condition is called with the constant true, so the branch taken never depends on caller
        /// input.
        /// </summary>
        public double AnchorFactorForBasicConcreteBreakout()
        {
            if (EqAnchorFactorForTensionBasicConcreteBreakout.Condition(true))
                return EqAnchorFactorForTensionBasicConcreteBreakout.CalcTrue();
            else
                return EqAnchorFactorForTensionBasicConcreteBreakout.CalcFalse();
        }
        /// <summary>
        /// As above, the branch is fixed by the constant true passed to Condition, and no argument
        /// is taken.
        /// </summary>
        public double AnchorFactorForPostInstalledAnchors()
        {
            if (EqAnchorTensionFactorPostInstalled.Condition(true))
                return EqAnchorTensionFactorPostInstalled.CalcTrue();
            else
                return EqAnchorTensionFactorPostInstalled.CalcFalse();
        }
        /// <summary>
        /// Condition receives a constant true together with IsHeadedBolt and hef. Only the false
        /// branch uses kc, so kc has no effect when the true branch is taken. Both branches get
        /// ConcreteDensityFactor from the design parameters rather than from an argument.
        /// </summary>
        public double AnchorSingleBasicConcreteBreakoutStrength(double ReductionFactor, double kc, double fc, double hef, bool IsHeadedBolt, double R)
        {
            if (EqAnchorTensionBasicConcreteBreakout.Condition(true, IsHeadedBolt, hef))
                return EqAnchorTensionBasicConcreteBreakout.CalcTrue(ReductionFactor, ConcreteDensityFactor, fc, hef, R);
            else
                return EqAnchorTensionBasicConcreteBreakout.CalcFalse(kc, ReductionFactor, ConcreteDensityFactor, fc, hef, R);
        }
        /// <summary>
        /// The caller's order (Anc, Anco, n) is rearranged to (Anc, n, Anco) for the equation.
        /// Swapping Anco and n at a call site would not compile, because n is an int, but swapping
        /// the two doubles would.
        /// </summary>
        public double AnchorGroupProjectedArea(double Anc, double Anco, int n)
        {
            return EqAnchorGroupTensionProjArea.Calc(Anc, n, Anco);
        }
        /// <summary>
        /// Merges the separate x and y eccentricity factors into the one factor used for an
        /// eccentrically loaded group.
        /// </summary>
        public double AnchorFactorForAnchorGroupsEccentricallyLoaded(double PSIecNx, double PSIecNy)
        {
            return EqAnchorTenFacDueLoadEcc.Calc(PSIecNx, PSIecNy);
        }
        /// <summary>
        /// Same inputs as the Y version below, but a separate equation class, so the two directions
        /// can differ.
        /// </summary>
        public double AnchorFactorForAnchorGroupsEccentricallyLoadedInX(double epN, double hef)
        {
            return EqAnchorTenFacDueLoadEccInX.Calc(epN, hef);
        }
        public double AnchorFactorForAnchorGroupsEccentricallyLoadedInY(double epN, double hef)
        {
            return EqAnchorTenFacDueLoadEccInY.Calc(epN, hef);
        }
        /// <summary>
        /// Every argument goes to the equation unchanged and in the same order, so the areas and
        /// factors must already be computed by the helpers above.
        /// </summary>
        public double AnchorGroupNominalConcreteBreakoutStrength(double Anc, double ANco, double PSIecN, double PSIedN, double PSIcN, double PSIcpN, double Nbr)
        {
            return EqAnchorGroupTenConcreteBreakout.Calc(Anc, ANco, PSIecN, PSIedN, PSIcN, PSIcpN, Nbr);
        }
        /// <summary>
        /// Headed bolts use the bearing area Abgr and ignore eh and da. Other bolts use eh and da
        /// and ignore Abgr, so callers may pass any value for the unused inputs.
        /// </summary>
        public double AnchorSingleBoltPulloutResistance(double ReductionFactor, bool IsHeadedBolt, double Abgr, double fc, double eh, double da, double R)
        {
            if (EqAnchorTensionBoltPullOutStrength.Condition(IsHeadedBolt))
                return EqAnchorTensionBoltPullOutStrength.CalcTrue(Abgr, ReductionFactor, fc, R);
            else
                return EqAnchorTensionBoltPullOutStrength.CalcFalse(ReductionFactor, fc, eh, da, R);
        }
        /// <summary>
        /// Only headed bolts get a bearing area. Square and heavy square heads share the square
        /// equation, and hexagonal and heavy hexagonal heads share the hex equation.
        /// </summary>
        public double AnchorBoltBearingArea(bool IsHeadedBolt, SteelFrameConnectionElements.AnchorHeadTypes HeadType, double AnchorHeadDimention, double AnchorArea)
        {
            if (IsHeadedBolt)
                switch (HeadType)
                {
                    case AnchorHeadTypes.Square:
                    return EqAnchorSquareBearingArea.Calc(AnchorHeadDimention, AnchorArea);         // Head dimention is 1.5 * T (CSA S16-14)
                case AnchorHeadTypes.HeavySquare:
                    return EqAnchorSquareBearingArea.Calc(AnchorHeadDimention, AnchorArea);
                case AnchorHeadTypes.HeavyHexagonal:
                    return EqAnchorHexBearingArea.Calc(AnchorHeadDimention, AnchorArea);
                case AnchorHeadTypes.Hexagonal:
                    return EqAnchorHexBearingArea.Calc(AnchorHeadDimention, AnchorArea);

            }
            // Reached when the bolt is not headed or its head type is not one of the four listed
            // cases, giving an area of 0.
            return 0;
        }
        /// <summary>
        /// The equation takes PSIcp before Npr, the opposite of this method's order, and its
        /// nullable result is returned as is.
        /// </summary>
        public double? AnchorPulloutResistance(double Npr, double PSIcp)
        {
            return EqAnchorTenPullOutResistance.Calc(PSIcp, Npr);
        }
        /// <summary>
        /// As with the tension cracking factor, the parameter hides the CrackedConcrete property of
        /// the same name.
        /// </summary>
        public double AnchorPulloutFactorDueToCracking(bool CrackedConcrete)
        {
            if (EqAnchorTensionPullOutFactorDueCracking.Condition(CrackedConcrete))
                return EqAnchorTensionPullOutFactorDueCracking.CalcTrue();
            else
                return EqAnchorTensionPullOutFactorDueCracking.CalcFalse();
        }
        /// <summary>
        /// The equation receives hef before ca1, the reverse of this method's parameter order.
        /// </summary>
        public bool AnchorSingleSideFaceBlowoutApply(double ca1, double hef)
        {
            return EqAnchorTensionBlowoutApply.Calc(hef, ca1);
        }
        /// <summary>
        /// ConcreteDensityFactor is inserted between ReductionFactor and fc when calling the
        /// equation.
        /// </summary>
        public double AnchorSingleBoltSideBlowoutResistance(double ReductionFactor, double ca1, double Abrg, double fc, double R)
        {
            return EqAnchorSingleBlowOutResistance.Calc(ca1, Abrg, ReductionFactor, ConcreteDensityFactor, fc, R);
        }
        /// <summary>
        /// Condition(ca2, ca1) decides whether the perpendicular distance ca2 modifies Nsbr. If it
        /// does not, CalcFalse receives only Nsbr, and ca1 and ca2 do not affect the result.
        /// </summary>
        public double AnchorSingleBoltSideBlowoutResistanceModified(double ca1, double ca2, double Nsbr)
        {
            if (EqAnchorTensionSingleNominalConcreteBlowoutStrength.Condition(ca2, ca1))
                return EqAnchorTensionSingleNominalConcreteBlowoutStrength.CalcTrue(ca2, ca1, Nsbr);
            else
                return EqAnchorTensionSingleNominalConcreteBlowoutStrength.CalcFalse(Nsbr);
        }
        /// <summary>
        /// Group blowout resistance from spacing s, edge distance ca1 and the single-anchor
        /// resistance Nsbr.
        /// </summary>
        public double AnchorGroupBoltSideBlowoutResistance(double s, double ca1, double Nsbr)
        {
            return EqAnchorGroupConcreteBlowout.Calc(s, ca1, Nsbr);       
        }
        /// <summary>
        /// Both branches take the same four values, including the class's Phis. Only the formula
        /// changes, chosen by whether a grout pad is present.
        /// </summary>
        public double AnchorShearStrength(bool HasGroutPad, double Asev, double futa, double R)
        {
            if (EqAnchorShearSteelFailure.Condition(HasGroutPad))
                return EqAnchorShearSteelFailure.CalcTrue(Asev, Phis, futa, R);
            else
                return EqAnchorShearSteelFailure.CalcFalse(Asev, Phis, futa, R);
        }
        /// <summary>
        /// The out value is assigned on both paths. When the condition holds it comes from
        /// LeftEdgeDistance, and otherwise from ca1. The returned bool tells the caller which
        /// source was used.
        /// </summary>
        public bool AnchorSingleShearBreakoutLeftProjectionLimit(double ca1, double LeftEdgeDistance,
            out double EdgeDistance)
        {
            bool applyProjection = EqAnchorSingleShearBreakoutLeftEdgeDistance.Condition(LeftEdgeDistance, ca1);
            if (applyProjection)
            {
                EdgeDistance = EqAnchorSingleShearBreakoutLeftEdgeDistance.CalcTrue(LeftEdgeDistance);
                return applyProjection;
            }
            else
            {
                EdgeDistance = EqAnchorSingleShearBreakoutLeftEdgeDistance.CalcFalse(ca1);
                return applyProjection;
            }
        }
        /// <summary>
        /// Mirror of the left-edge check: the out value comes from RightEdgeDistance when the
        /// condition holds and from ca1 otherwise.
        /// </summary>
        public bool AnchorSingleShearBreakoutRightProjectionLimit(double ca1, double RightEdgeDistance,
            out double EdgeDistance)
        {
            bool applyProjection = EqAnchorSingleShearBreakoutRightEdgeDistance.Condition(RightEdgeDistance, ca1);
            if (applyProjection)
            {
                EdgeDistance = EqAnchorSingleShearBreakoutRightEdgeDistance.CalcTrue(RightEdgeDistance);
                return applyProjection;
            }
            else
            {
                EdgeDistance = EqAnchorSingleShearBreakoutRightEdgeDistance.CalcFalse(ca1);
                return applyProjection;
            }
        }
        /// <summary>
        /// Same pattern as the edge checks, but for depth: the result comes from the member
        /// thickness ha when the condition holds, and from ca1 otherwise.
        /// </summary>
        public bool AnchorSingleShearBreakoutSupportDepthProjectionLimit(double ca1, double ha, out double Depth)
        {
            bool applyProjection = EqAnchorSingleShearBreakoutDepth.Condition(ha, ca1);
            if (applyProjection)
            {
                Depth = EqAnchorSingleShearBreakoutDepth.CalcTrue(ha);
                return applyProjection;
            }
            else
            {
                Depth = EqAnchorSingleShearBreakoutDepth.CalcFalse(ca1);
                return applyProjection;
            }
        }
        /// <summary>
        /// Near three edges the corrected distance is computed from camax and ha, ignoring ca1.
        /// Otherwise it is computed from ca1 alone.
        /// </summary>
        public double AnchorSingleCorrectedEdgeDistance(bool IsCloseToThreeEdges, double ca1, double camax, double ha)
        {
            if (EqAnchorSingleCorrectedEdgeDistance.Condition(IsCloseToThreeEdges))
                return EqAnchorSingleCorrectedEdgeDistance.CalcTrue(camax, ha);
            else
                return EqAnchorSingleCorrectedEdgeDistance.CalcFalse(ca1);
        }
        /// <summary>
        /// The equation takes ha before ca1, which differs from this method's order.
        /// </summary>
        public double AnchorSingleShearConcreteFailureArea(double LVc, double ca1, double ha)
        {
            return EqAnchorSingleShearFailureArea.Calc(LVc, ha, ca1);
        }
        /// <summary>
        /// Failure length from the two side distances of the anchor.
        /// </summary>
        public double AnchorSingleShearConcreteFailureLength(double ca2Left, double ca2Right)
        {
            return EqAnchorSingleShearFailureLength.Calc(ca2Left, ca2Right);
        }
        /// <summary>
        /// Reference shear failure area, depending on ca1 alone.
        /// </summary>
        public double AnchorSingleShearProjectecConcreteFailureArea(double ca1)
        {
            return EqAnchorSingleShearProjFailArea.Calc(ca1);
        }
        /// <summary>
        /// Condition and CalcTrue both take ca2 first. When the condition fails, CalcFalse needs no
        /// inputs.
        /// </summary>
        public double AnchorShearFactorEdgeEffects(double ca1, double ca2)
        {
            if (EqAnchorShearFactorDueEdgeEffect.Condition(ca2, ca1))
                return EqAnchorShearFactorDueEdgeEffect.CalcTrue(ca2, ca1);
            else
                return EqAnchorShearFactorDueEdgeEffect.CalcFalse();
        }
        /// <summary>
        /// The parameter hides the CrackedConcrete property, so only the passed flag matters.
        /// </summary>
        public double AnchorShearFactorForNoCracking(bool CrackedConcrete)
        {
            if (EqAnchorShearFactorDueCrackedConcrete.Condition(CrackedConcrete))
                return EqAnchorShearFactorDueCrackedConcrete.CalcTrue();
            else
                return EqAnchorShearFactorDueCrackedConcrete.CalcFalse();
        }
        /// <summary>
        /// Phic and ConcreteDensityFactor come from the class and are placed between da and fc when
        /// calling the equation.
        /// </summary>
        public double AnchorShearBasicConcreteBreakout(double le, double da, double fc, double ca1, double R)
        {
            return EqAnchorShearBasicConcBreakout.Calc(le, da, Phic, ConcreteDensityFactor, fc, ca1, R);
        }
        /// <summary>
        /// Bearing length from hef and the anchor diameter da.
        /// </summary>
        public double AnchorShearLoadBearingLength(double hef, double da)
        {
            return EqAnchorShearLoadBearingLength.Calc(hef, da);
        }
        /// <summary>
        /// All six values go through in order.
        /// </summary>
        public double AnchorSingleNominalShearConcreteBreakoutStrength(double Avc, double Avco, double PSIedV, double PSIcV, double PSIhV, double Vb)
        {
            return EqAnchorSingleShearConcBreakout.Calc(Avc, Avco, PSIedV, PSIcV, PSIhV, Vb);
        }
        /// <summary>
        /// Like AnchorGroupProjectedArea, n is moved between the two areas for the equation.
        /// </summary>
        public double AnchorMaximumShearConcreteFailureArea(double AVc, double AVco, int n)
        {
            return EqAnchorMaxShearFailureArea.Calc(AVc, n, AVco);
        }
        /// <summary>
        /// Eccentricity factor from the load eccentricity epV and the edge distance ca1.
        /// </summary>
        public double AnchorShearFactorForAnchorGroupsEccentricallyLoaded(double epV, double ca1)
        {
            return EqAnchorShearFacDueLoadEcc.Calc(epV, ca1);
        }
        /// <summary>
        /// Pass-through of all seven values in order.
        /// </summary>
        public double AnchorGroupNominalShearConcreteBreakoutStrength(double AVc, double AVco, double PSIecV, double PSIedV, double PSIcV, double PSIhV, double Vbr)
        {
            return EqAnchorGroupShearConcBreakout.Calc(AVc, AVco, PSIecV, PSIedV, PSIcV, PSIhV, Vbr);
        }
        /// <summary>
        /// Condition takes (ha, ca1) but CalcTrue takes (ca1, ha). Any change to these calls must
        /// keep each call's own order.
        /// </summary>
        public double AnchorShearFactorForConcreteMember(double ca1, double ha)
        {
            if (EqAnchorShearFactorDueConcreteMember.Condition(ha, ca1))
                return EqAnchorShearFactorDueConcreteMember.CalcTrue(ca1, ha);
            else
                return EqAnchorShearFactorDueConcreteMember.CalcFalse();
        }
        /// <summary>
        /// The pryout coefficient is chosen by hef alone. Neither branch takes inputs, so only two
        /// results are possible.
        /// </summary>
        public double AnchorShearPryoutCoefficient(double hef)
        {
            if (EqAnchorShearPryoutCoefficient.Condition(hef))
                return EqAnchorShearPryoutCoefficient.CalcTrue();
            else
                return EqAnchorShearPryoutCoefficient.CalcFalse();
        }
        /// <summary>
        /// A missing breakout strength gives a missing pryout strength instead of throwing, so null
        /// passes on to the caller.
        /// </summary>
        public double? AnchorSingleNominalShearConcretePryoutStrength(double kcp, double? Ncbr)
        {
            if (Ncbr == null) return null;
            else
                return EqAnchorSingleShearConcPryout.Calc(kcp, Ncbr.Value);
        }
        /// <summary>
        /// Group version of the null pass-through above.
        /// </summary>
        public double? AnchorGroupNominalShearConcretePryoutStrength(double kcp, double? Ncbgr)
        {
            if (Ncbgr == null) return null;
            else
                return EqAnchorGroupShearConcPryout.Calc(kcp, Ncbgr.Value);
        }
        /// <summary>
        /// All four demand and resistance values go to Condition. When it fails, CalcFalse returns
        /// a value without using them.
        /// </summary>
        public double AnchorTensionShearInteraction(double Nua, double phiNn, double Vua, double phiVn)
        {
            if (EqAnchorTensionShearInteraction.Condition(Nua, phiNn, Vua, phiVn))
                return EqAnchorTensionShearInteraction.CalcTrue(Nua, phiNn, Vua, phiVn);
            else
                return EqAnchorTensionShearInteraction.CalcFalse();
        }
        /// <summary>
        /// The equation takes the bar count first and Phis second, before As and Fy.
        /// </summary>
        public double AnchorReinforcementTensileResistance(double As, double Fy, int nReinforcementBars, double R)
        {
            return EqAnchorReinfTensileResistance.Calc(nReinforcementBars, Phis, As, Fy, R);
        }
        /// <summary>
        /// Same argument order as the tensile version, but with a shear equation.
        /// </summary>
        public double AnchorReinforcementShearResistance(double As, double Fy, int nReinforcementBars, double R)
        {
            return EqAnchorReinfShearResistance.Calc(nReinforcementBars, Phis, As, Fy, R);
        }
        /// <summary>
        /// Area of one bar: imperial sizes are given in square inches and metric sizes in square
        /// millimetres, each multiplied by the matching GlobalUnitSystem factor so all results
        /// share one unit system. For example, No_5 gives 0.31 times the In2 factor.
        /// </summary>
        public double AnchorReinforcementAs(ReinforcementBarSize BarSize)
        {
            switch(BarSize)
            {
                case ReinforcementBarSize.No_3:
                    return (0.11 * GlobalUnitSystem.Length.In2);
                case ReinforcementBarSize.No_4:
                    return (0.20 * GlobalUnitSystem.Length.In2);
                case ReinforcementBarSize.No_5:
                    return (0.31 * GlobalUnitSystem.Length.In2);
                case ReinforcementBarSize.No_6:
                    return (0.44 * GlobalUnitSystem.Length.In2);
                case ReinforcementBarSize.No_7:
                    return (0.6 * GlobalUnitSystem.Length.In2);
                case ReinforcementBarSize.No_8:
                    return (0.79 * GlobalUnitSystem.Length.In2);
                case ReinforcementBarSize.No_9:
                    return (1.00 * GlobalUnitSystem.Length.In2);
                case ReinforcementBarSize.No_10:
                    return (1.27 * GlobalUnitSystem.Length.In2);
                case ReinforcementBarSize.No_11:
                    return (1.56 * GlobalUnitSystem.Length.In2);
                case ReinforcementBarSize.No_14:
                    return (2.25 * GlobalUnitSystem.Length.In2);
                case ReinforcementBarSize.No_18:
                    return (4.00 * GlobalUnitSystem.Length.In2);
                case ReinforcementBarSize.No_8mm:
                    return (50.3 * GlobalUnitSystem.Length.mm2);
                case ReinforcementBarSize.No_10mm:
                    return (78.5 * GlobalUnitSystem.Length.mm2);
                case ReinforcementBarSize.No_12mm:
                    return (113.0 * GlobalUnitSystem.Length.mm2);
                case ReinforcementBarSize.No_16mm:
                    return (201.0 * GlobalUnitSystem.Length.mm2);
                case ReinforcementBarSize.No_20mm:
                    return (314.0 * GlobalUnitSystem.Length.mm2);
                case ReinforcementBarSize.No_25mm:
                    return (491.0 * GlobalUnitSystem.Length.mm2);
                case ReinforcementBarSize.No_32mm:
                    return (804.0 * GlobalUnitSystem.Length.mm2);
                case ReinforcementBarSize.No_40mm:
                    return (1260.0 * GlobalUnitSystem.Length.mm2);
            }
            // Any bar size not listed gives an area of 0.
            return 0;
        }
        /// <summary>
        /// The flag is passed through the equation rather than returned directly.
        /// </summary>
        public bool AnchorSeismicConsiderations(bool SeismicConsiderations)
        {
            return EqAnchorSeismicConsiderations.Calc(SeismicConsiderations);
        }
        /// <summary>
        /// Ncbr must have a value. Reading .Value on a null nullable throws
        /// InvalidOperationException, unlike the pryout helpers, which return null.
        /// </summary>
        internal double AnchorSingleConcreteBreakoutResistanceSeismic(double? Ncbr)
        {
            return EqAnchorSingleTenConcreteBOEarth.Calc(Ncbr.Value);
        }
        /// <summary>
        /// Same precondition: Ncbgr must not be null.
        /// </summary>
        public double AnchorGroupNominalConcreteBreakoutResistanceSeismic(double? Ncbgr)
        {
            return EqAnchorGroupTenConcreteBOEarth.Calc(Ncbgr.Value);
        }
        /// <summary>
        /// Ncpr must not be null, for the same reason.
        /// </summary>
        public double AnchorPulloutResistanceSeismic(double? Ncpr)
        {
            return EqAnchorTenPullOutResistanceEarth.Calc(Ncpr.Value);
        }
        /// <summary>
        /// Nsbr must not be null, or .Value throws.
        /// </summary>
        public double AnchorSingleBoltSideBlowoutResistanceSeismic(double? Nsbr)
        {
            return EqAnchorSingleBlowOutResEarth.Calc(Nsbr.Value);
        }
        /// <summary>
        /// Nsbgr must not be null, or .Value throws.
        /// </summary>
        public double AnchorGroupBoltSideBlowoutResistanceSeismic(double? Nsbgr)
        {
            return EqAnchorGroupConcreteBOEarth.Calc(Nsbgr.Value);
        }
        /// <summary>
        /// Minimum spacing, depending only on the anchor diameter da.
        /// </summary>
        internal double AnchorMinimumSpacing(double da)
        {
            return EqAnchorMinimumSpacing.Calc(da);
        }
        /// <summary>
        /// Nullable result picked by whether the concrete is cast against earth; neither branch
        /// takes inputs.
        /// </summary>
        internal double? ConcreteMinimumCover(bool IsConcreteCastAgainstEarth)
        {
            if (EqConcreteMinimumCover.Condition(IsConcreteCastAgainstEarth))
                return EqConcreteMinimumCover.CalcTrue();
            else
                return EqConcreteMinimumCover.CalcFalse();
        }

        #endregion

        /// <summary>
        /// Each getter reads m_designParameters at call time, so later changes to that object are
        /// seen by the equations that use ConcreteDensityFactor.
        /// </summary>
        public double ConcreteDensityFactor { get => m_designParameters.ConcreteDensityFactor; }
        public bool CrackedConcrete { get => m_designParameters.CrackedConcrete; }
        /// <summary>
        /// Exposes the parameter's AnchorsWelded value under a different name.
        /// </summary>
        public bool  AnchorWeldedToBasePlate { get => m_designParameters.AnchorsWelded; }
        public AnchorTensionSeismicRequirements AnchorTensionSeismicRequirementsOption { get => m_designParameters.AnchorTensionSeismicRequirementsOption; }
        public AnchorShearSeismicRequirements AnchorShearSeismicRequirementsOption { get => m_designParameters.AnchorShearSeismicRequirementsOption; }

        /// <summary>
        /// I, I2C and C columns share one equation and rectangular HSS has its own. Circular HSS
        /// uses an equation also used by the minor-axis version. Here it is given the plate length
        /// and column depth.
        /// </summary>
        private double GetCantileverMajorAxisM(double BPLength, double ColDepth, SectionShapes ColShape)
        {
            switch (ColShape)
            {
                case SectionShapes.I:
                case SectionShapes.I2C:
                case SectionShapes.C:
                    return EqCantDimParallelMomInMajorAxis.Calc(BPLength, ColDepth);
                case SectionShapes.HSS_RECT:
                    return EqCantDimParaMomHSSrInMajorAxis.Calc(BPLength, ColDepth);
                case SectionShapes.HSS_CIRC:
                    return EqCantDimParallelMomHSSc.Calc(BPLength, ColDepth);
            }
            // Any other section shape gives 0.
            return 0;
        }
        /// <summary>
        /// Uses the flange width ColBf in place of the depth. For HSS_CIRC it calls the same
        /// equation as the major-axis version, so the two differ only in the dimension passed.
        /// </summary>
        private double GetCantileverMinorAxisM(double BPLength, double ColBf, SectionShapes ColShape)
        {
            switch (ColShape)
            {
                case SectionShapes.I:
                case SectionShapes.I2C:
                case SectionShapes.C:
                    return EqCantDimParallelMomInMinorAxis.Calc(BPLength, ColBf);
                case SectionShapes.HSS_RECT:
                    return EqCantDimParaMomHSSrInMinorAxis.Calc(BPLength, ColBf);
                case SectionShapes.HSS_CIRC:
                    return EqCantDimParallelMomHSSc.Calc(BPLength, ColBf);
            }
            // Unlisted shapes give 0.
            return 0;
        }
        /// <summary>
        /// Uses plate width and flange width. Circular HSS shares one equation with the minor-axis
        /// N helper.
        /// </summary>
        private double GetCantileverMajorAxisN(double BPWidth, double ColBf, SectionShapes ColShape)
        {
            switch (ColShape)
            {
                case SectionShapes.I:
                case SectionShapes.I2C:
                case SectionShapes.C:
                    return EqCantDimPerpMomIInMajorAxis.Calc(BPWidth, ColBf);
                case SectionShapes.HSS_RECT:
                    return EqCantDimPerpMomHSSrInMajorAxis.Calc(BPWidth, ColBf);
                case SectionShapes.HSS_CIRC:
                    return EqCantDimPerpMomentHSSc.Calc(BPWidth, ColBf);
            }
            // Unlisted shapes give 0.
            return 0;
        }
        /// <summary>
        /// Uses plate width and column depth, with the circular case using the same equation as the
        /// major-axis N helper.
        /// </summary>
        private double GetCantileverMinorAxisN(double BPWidth, double ColDepth, SectionShapes ColShape)
        {
            switch (ColShape)
            {
                case SectionShapes.I:
                case SectionShapes.I2C:
                case SectionShapes.C:
                    return EqCantDimPerpMomIInMinorAxis.Calc(BPWidth, ColDepth);
                case SectionShapes.HSS_RECT:
                    return EqCantDimPerpMomHSSrInMinorAxis.Calc(BPWidth, ColDepth);
                case SectionShapes.HSS_CIRC:
                    return EqCantDimPerpMomentHSSc.Calc(BPWidth, ColDepth);
            }
            // Unlisted shapes give 0.
            return 0;
        }
        /// <summary>
        /// For circular HSS the equation takes no arguments, so the delta does not depend on
        /// ColDepth or ColWidth.
        /// </summary>
        private double GetDeltaForEffectiveBasePlateDimensions(SectionShapes ColShape, double ColDepth, double ColWidth)
        {
            switch (ColShape)
            {
                case SectionShapes.I:
                case SectionShapes.I2C:
                case SectionShapes.C:
                    return EqBasePlateDeltaDimI.Calc(ColDepth, ColWidth);
                case SectionShapes.HSS_RECT:
                    return EqBasePlateDeltaDimHSSRect.Calc(ColDepth, ColWidth);
                case SectionShapes.HSS_CIRC:
                    return EqBasePlateDeltaDimHSSCirc.Calc();
            }
            // Unlisted shapes give a delta of 0.
            return 0;
        }
    }
}
