/*
 * Anchor design methods of DesignCodeAS for fasteners cast into concrete, covering tension, shear
 * and their interaction. Nearly every method forwards its inputs to a static equation class from
 * the EN1993_05.Equations namespace. One-formula equations are reached through Calc. Two-branch
 * equations are reached by testing Condition and then calling CalcTrue or CalcFalse. The shared
 * state is m_designParameters, which supplies the cracked-concrete, free-cover, brittle-steel,
 * welded-anchor, shear-reinforcement-surface, lever-arm and splitting options. Callers must
 * compute factors and characteristic resistances first, because the design-resistance methods only
 * scale a characteristic value by a partial factor from the partial-factors region.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Joint;
using ENConnectionDesign.EN1993_05.Equations;
using SteelFrameConnectionElements.BasePlate;
using System;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Analysis;

namespace ASConnectionDesign.AS4100_1998.DesignCode
{
    public partial class DesignCodeAS
    {
        #region Tension Methods

        #region Steel Failure

        /// <summary>
        /// The steel partial factor is recomputed on every call from fyk and fuk through
        /// gammaMsTension, so both strengths must be supplied even though only NRks is scaled.
        /// </summary>
        public double FastenerTensionSteelDesignResistance(double NRks, double fyk, double fuk)
        {
            return EqFastenerTensionSteelFailureDesignResistance.Calc(NRks, gammaMsTension(fyk, fuk));
        }

        /// <summary>
        /// The equation takes the area first and the ultimate strength second, which is the reverse
        /// of this method's parameter order.
        /// </summary>
        public double FastenerTensionSteelCharacteristicResistance(double fuk, double As)
        {
            return EqFastenerTensionSteelFailureCharacteristicResistance.Calc(As, fuk);
        }

        #endregion

        #region Pull Out

        /// <summary>
        /// gammaMp is defined as gammaMc, so pull-out failure uses the same partial factor as
        /// concrete cone failure.
        /// </summary>
        public double FastenerTensionPullOutDesignResistance(double NRkP)
        {
            return EqFastenerTensionPullOutFailureDesignResistance.Calc(NRkP, gammaMp);
        }

        public double FastenerTensionPullOutCharacteristicResistance(double k1, double Ah, double fck)
        {
            return EqFastenerTensionPullOutFailureCharacteristicResistance.Calc(k1, Ah, fck);
        }

        /// <summary>
        /// k1 depends only on the CrackedConcrete option: CalcTrue is used when the equation's
        /// condition holds for that flag. The result is meant as the k1 input of
        /// FastenerTensionPullOutCharacteristicResistance.
        /// </summary>
        public double FastenerPullOutFailureFactor()
        {
            if (EqFastenerTensionPullOutFactork1.Condition(m_designParameters.CrackedConcrete))
                return EqFastenerTensionPullOutFactork1.CalcTrue();
            else
                return EqFastenerTensionPullOutFactork1.CalcFalse();

        }
        #endregion
        #region Concrete Cone

        /// <summary>
        /// Concrete cone design resistance is the characteristic value combined with gammaMc, which
        /// is 1.5 here.
        /// </summary>
        public double FastenerConcreteConeDesignResistance(double NRkc)
        {
            return EqFastenerTensionConcreteConeDesignResistance.Calc(NRkc, gammaMc);
        }
        /// <summary>
        /// The group value starts from the single-anchor reference N0Rkc, adjusted by the
        /// actual-to-reference projected area ratio and the four psi factors, all passed on in the
        /// same order.
        /// </summary>
        public double FastenerConcreteConeCharacteristicResistance(double N0Rkc, double AcN, double A0cN,
              double psisN, double psireN, double psiecN, double psiMN)
        {
            return EqFastenerTensionConcreteConeCharacteristicResistance.Calc(N0Rkc, AcN, A0cN, psisN, psireN, psiecN, psiMN);
        }
        /// <summary>
        /// k9 is meant to come from FastenerConcreteConeFailureFactor, so the cracked-concrete
        /// option indirectly affects this value.
        /// </summary>
        public double FastenerSingleConcreteConeCharacteristicResistance(double k9, double fck, double hef)
        {
            return EqFastenerTensionSingleConcreteConeCharacteristicResistance.Calc(k9, fck, hef);

        }

        /// <summary>
        /// The splitting variants here and below use the minimum member thickness hmin in place of
        /// the embedment depth hef.
        /// </summary>
        public double FastenerConcreteConeReferenceProjectedAreaForSplitting(double hmin)
        {
            return EqFastenerTensionConcreteConeReferenceProjectedAreaSP.Calc(hmin);
        }



        /// <summary>
        /// ccrN is the reference edge distance from FastenerReferenceEdgeDistance, or from its
        /// splitting variant when splitting is checked.
        /// </summary>
        public double FastenerStressDistributionFactor(double c, double ccrN)
        {
            return EqFastenerTensionStressDistributionFactor.Calc(c, ccrN);
        }

        /// <summary>
        /// The spalling factor depends on hef alone; the splitting variant below depends on hmin
        /// alone.
        /// </summary>
        public double FastenerShellSpailingFactor(double hef)
        {
            return EqFastenerTensionShellSpallingFactor.Calc(hef);
        }

        public double FastenerShellSpailingFactorForSplitting(double hmin)
        {
            return EqFastenerTensionShellSpallingFactorSP.Calc(hmin);
        }
        /// <summary>
        /// Computes one eccentricity factor for a single direction from the eccentricity eN and the
        /// reference spacing scrN.
        /// </summary>
        public double FastenerLoadEccentricityFactor(double eN, double scrN)
        {
            return EqFastenerTensionLoadEccentricityFactor.Calc(eN, scrN);
        }
        /// <summary>
        /// Combines the x and y eccentricity factors from FastenerLoadEccentricityFactor into one
        /// group factor.
        /// </summary>
        public double FastenerGroupLoadEccentricityFactor(double psiecNx, double psiecNy)
        {
            return EqFastenerTensionGroupLoadEccentricityFactor.Calc(psiecNx, psiecNy);
        }
        /// <summary>
        /// With a compression force present, the factor uses the lever arm z and hef. Without one,
        /// the constant branch ignores both inputs.
        /// </summary>
        public double FastenerCompressionForceFactor(bool ExistCompressionForce, double z, double hef)
        {
            if (EqFastenerTensionCompressionForceFactor.Condition(ExistCompressionForce))
                return EqFastenerTensionCompressionForceFactor.CalcTrue(z, hef);
            else
                return EqFastenerTensionCompressionForceFactor.CalcFalse();


        }
        /// <summary>
        /// Gives the lever arm z from d, for use as the z input of FastenerCompressionForceFactor.
        /// </summary>
        public double FastenerLeverArm(double d)
        {
            return EqFastenerTensionLeverArm.Calc(d);
        }
        /// <summary>
        /// The free cover always comes from the design parameters, not from the caller, so changing
        /// that option shifts every effective depth.
        /// </summary>
        public double FastenerConcreteBaseEffectiveDepth(double t, double dre)
        {
            return EqFastenerTensionConcreteBaseDepth.Calc(t, m_designParameters.FreeCover, dre);

        }
        /// <summary>
        /// Gives a separate upper value from d, hef and c1; this method does not compare it with
        /// the effective depth.
        /// </summary>
        public double FastenerConcreteBaseMaximumEffectiveDepth(double d, double hef, double c1)
        {
            return EqFastenerTensionConcreteMaxBaseDepth.Calc(d, hef, c1);
        }

        /// <summary>
        /// Reference edge distance and spacing below are functions of hef, and their splitting
        /// variants are functions of hmin.
        /// </summary>
        public double FastenerReferenceEdgeDistance(double hef)
        {
            return EqFastenerReferenceEdgeDistance.Calc(hef);
        }

        public double FastenerReferenceEdgeDistanceForSplitting(double hmin)
        {
            return EqFastenerReferenceEdgeDistanceSP.Calc(hmin);
        }

        public double FastenerReferenceSpacing(double hef)
        {
            return EqFastenerReferenceSpacing.Calc(hef);
        }
        public double FastenerReferenceSpacingForSplitting(double hmin)
        {
            return EqFastenerReferenceSpacingSP.Calc(hmin);
        }

        /// <summary>
        /// Selects the k9 factor from the CrackedConcrete option, in the same way as the pull-out
        /// k1 factor.
        /// </summary>
        public double FastenerConcreteConeFailureFactor()
        {
            if (EqFastenerTensionSingleConcreteConeCharacteristicResistancek9Factor.Condition(m_designParameters.CrackedConcrete))
                return EqFastenerTensionSingleConcreteConeCharacteristicResistancek9Factor.CalcTrue();
            else
                return EqFastenerTensionSingleConcreteConeCharacteristicResistancek9Factor.CalcFalse();


        }

        #endregion

        #region Blow Out

        /// <summary>
        /// Blow-out shares gammaMc with cone and pull-out failure.
        /// </summary>
        public double FastenerBlowOutDesignResistance(double NRkcb)
        {
            return EqFastenerTensionBlowOutDesignResistance.Calc(NRkcb, gammaMc);
        }
        /// <summary>
        /// Group blow-out follows the cone pattern, with psigNb accounting for the number of
        /// fasteners in place of the spalling factor.
        /// </summary>
        public double FastenerBlowOutCharacteristicResistance(double N0Rkcb, double AcNb, double A0cNb, double psisNb, double psigNb, double psiecNb)
        {
            return EqFastenerTensionBlowOutCharacteristicResistance.Calc(N0Rkcb, AcNb, A0cNb, psisNb, psigNb, psiecNb);
        }

        /// <summary>
        /// k4 is meant to come from FastenerBlowOutFailureFactor.
        /// </summary>
        public double FastenerSingleBlowOutCharacteristicResistance(double k4, double c1, double Ah, double fck)
        {
            return EqFastenerTensionSingleBlowOutCharacteristicResistance.Calc(k4, c1, Ah, fck);
        }

        public double FastenerBlowOutReferenceProjectedArea(double c1)
        {
            return EqFastenerTensionBlowOutReferenceProjectedArea.Calc(c1);
        }

        /// <summary>
        /// The equation receives n between the two areas, which differs from this method's
        /// parameter order.
        /// </summary>
        public double FastenerGroupBlowOutActualMaximumProjectedArea(double AcNb, double A0cNb, int n)
        {
            return EqFastenerTensionBlowOutGroupMaximumActualArea.Calc(AcNb, n, A0cNb);

        }

        /// <summary>
        /// The spacing s1 is passed before c2Right, which differs from this method's parameter
        /// order.
        /// </summary>
        public double FastenerGroupBlowOutActualProjectedArea(double c1Top, double c1Bot, double c2Left, double c2Right, double s1)
        {
            return EqFastenerTensionBlowOutGroupActualArea.Calc(c1Top, c1Bot, c2Left, s1, c2Right);
        }

        public double FastenerBlowOutActualArea(double c1Top, double c1Bot, double c2Left, double c2Right)
        {
            return EqFastenerTensionBlowOutActualArea.Calc(c1Top, c1Bot, c2Left, c2Right);
        }
        public double FastenerBlowOutStressDistributionFactor(double c2, double c1)
        {
            return EqFastenerTensionBlowOutStressDistributionFactor.Calc(c2, c1);
        }
        public double FastenerBlowOutNumberOfFastenersFactor(int n, double s1, double c1)
        {
            return EqFastenerTensionBlowOutNumberOfFastenersFactor.Calc(n, s1, c1);
        }
        public double FastenerBlowOutLoadEccentricityFactor(double eN, double c1)
        {
            return EqFastenerTensionBlowOutLoadEccentricityFactor.Calc(eN, c1);
        }
        /// <summary>
        /// Selects the k4 blow-out factor from the CrackedConcrete option.
        /// </summary>
        public double FastenerBlowOutFailureFactor()
        {
            if (EqFastenerTensionBlowOutFactork4.Condition(m_designParameters.CrackedConcrete))
                return EqFastenerTensionBlowOutFactork4.CalcTrue();
            else
                return EqFastenerTensionBlowOutFactork4.CalcFalse();
        }

        /// <summary>
        /// For each side, Condition compares the actual edge distance with c1. The true branch
        /// keeps the actual distance and the false branch uses c1, so the projection limit comes
        /// from exactly one of the two inputs.
        /// </summary>
        public double FastenerSingleBlowOutTopProjectionLimit(double c1Top, double c1)
        {
            if (EqFastenerSingleBlowOutTopEdgeDistance.Condition(c1Top, c1))
                return EqFastenerSingleBlowOutTopEdgeDistance.CalcTrue(c1Top);
            else
                return EqFastenerSingleBlowOutTopEdgeDistance.CalcFalse(c1);


        }
        public double FastenerSingleBlowOutBotProjectionLimit(double c1Bot, double c1)
        {
            if (EqFastenerSingleBlowOutBotEdgeDistance.Condition(c1Bot, c1))
                return EqFastenerSingleBlowOutBotEdgeDistance.CalcTrue(c1Bot);
            else
                return EqFastenerSingleBlowOutBotEdgeDistance.CalcFalse(c1);


        }
        public double FastenerSingleBlowOutLeftProjectionLimit(double c2Left, double c1)
        {
            if (EqFastenerSingleBlowOutLeftEdgeDistance.Condition(c2Left, c1))
                return EqFastenerSingleBlowOutLeftEdgeDistance.CalcTrue(c2Left);
            else
                return EqFastenerSingleBlowOutLeftEdgeDistance.CalcFalse(c1);


        }
        public double FastenerSingleBlowOutRightProjectionLimit(double c2Right, double c1)
        {
            if (EqFastenerSingleBlowOutRightEdgeDistance.Condition(c2Right, c1))
                return EqFastenerSingleBlowOutRightEdgeDistance.CalcTrue(c2Right);
            else
                return EqFastenerSingleBlowOutRightEdgeDistance.CalcFalse(c1);


        }

        #endregion
        #region Splitting

        /// <summary>
        /// Splitting design resistance also uses gammaMc.
        /// </summary>
        public double FastenerSplittingDesignResistance(double NRkps)
        {
            return EqFastenerTensionSplittingDesignResistance.Calc(NRkps, gammaMc);

        }
        public double FastenerSplittingCharacteristicResistance(double N0Rksp, double AcN, double A0cN, double psisN, double psireN, double psiecN, double psihsp)
        {
            return EqFastenerTensionSplittingCharacteristicResistance.Calc(N0Rksp, AcN, A0cN, psisN, psireN, psiecN, psihsp);
        }

        /// <summary>
        /// The single-anchor splitting value is built from the pull-out resistance NRkp and the
        /// reference cone value N0Rkc.
        /// </summary>
        public double FastenerSingleSplittingCharacteristicResistance(double NRkp, double N0Rkc)
        {
            return EqFastenerTensionSingleSplittingCharacteristicResistance.Calc(NRkp, N0Rkc);
        }

        /// <summary>
        /// Computes the thickness factor from the actual thickness h, the minimum thickness hmin,
        /// hef and the edge distance c1.
        /// </summary>
        public double FastenerSplittingActualMemberThicknessFactor(double h, double hmin, double hef, double c1)
        {
            return EqFastenerTensionSplittingActualMemberThicknessFactor.Calc(h, hmin, hef, c1);
        }

        /// <summary>
        /// Gives the minimum member thickness as a function of hef; it can supply the hmin input of
        /// the splitting methods.
        /// </summary>
        public double FastenerSplittingActualMemberMinimumThickness(double hef)
        {
            return EqFastenerTensionSplittingMinimumMemberThickness.Calc(hef);
        }

        #endregion

        #region Reinforcement Steel Failure
        /// <summary>
        /// The reinforcement factor gammaMsre is fixed, unlike the fastener steel factors, which
        /// depend on the steel strengths.
        /// </summary>
        public double SupplementaryReinforcementTensionSteelDesignResistance(double NRkre)
        {
            return EqReinforcementTensionSteelDesignResistance.Calc(NRkre, gammaMsre);
        }
        /// <summary>
        /// The characteristic resistance is built from the bar count nre, the area of one bar and
        /// the bar yield strength.
        /// </summary>
        public double SupplementaryTensionReinforcementSteelCharacteristicResistance(int nre, double Asre, double fykre)
        {
            return EqReinforcementTensionSteelCharacteristicResistance.Calc(nre, Asre, fykre);
        }
        #endregion


        #endregion

        #region Shear methods

        /// <summary>
        /// Uses gammaMsShear, whose value either is a constant or is derived from the strengths,
        /// depending on its condition.
        /// </summary>
        public double FastenerShearSteelDesignResistance(double VRks, double fyk, double fuk)
        {
            return EqFastenerShearSteelDesignResistance.Calc(VRks, gammaMsShear(fyk, fuk));
        }

        public double FastenerShearSteelCharacteristicResistance(double k50, double As, double fuk)
        {
            return EqFastenerShearSteelCharacteristicResistance.Calc(k50, As, fuk);
        }

        /// <summary>
        /// The k50 factor is chosen by a condition on fuk alone.
        /// </summary>
        public double FastenerShearSteelCharacteristicResistanceFactor(double fuk)
        {
            if (EqFastenerShearSteelCharacteristicResistanceFactor.Condition(fuk))
                return EqFastenerShearSteelCharacteristicResistanceFactor.CalcTrue();
            else
                return EqFastenerShearSteelCharacteristicResistanceFactor.CalcFalse();

        }



        public double FastenerShearNonDuctileSteelCharacteristicResistance(double k51, double VRks)
        {
            return EqFastenerShearNonDuctileSteelCharacteristicResistance.Calc(k51, VRks);
        }
        /// <summary>
        /// The condition receives the negation of AnchorBrittleSteel, so CalcTrue applies when
        /// brittle steel is not selected.
        /// </summary>
        public double FastenerShearNonDuctileSteelResistanceFactor()
        {
            if (EqFastenerShearNonDuctileSteelResistanceFactor.Condition(!m_designParameters.AnchorBrittleSteel))
                return EqFastenerShearNonDuctileSteelResistanceFactor.CalcTrue();
            else
                return EqFastenerShearNonDuctileSteelResistanceFactor.CalcFalse();


        }



        /// <summary>
        /// Both branches take the same three inputs; the CrackedConcrete option only decides which
        /// formula applies.
        /// </summary>
        public double FastenerShearSteelCharacteristicResistanceWithGrouting(double VRks, double k51, double tgrout)
        {
            if (EqFastenerShearSteelCharacteristicResistanceWithGrouting.Condition(m_designParameters.CrackedConcrete))
                return EqFastenerShearSteelCharacteristicResistanceWithGrouting.CalcTrue(tgrout, k51, VRks);
            else
                return EqFastenerShearSteelCharacteristicResistanceWithGrouting.CalcFalse(tgrout, k51, VRks);
        }

        /// <summary>
        /// alphaM is meant to come from FastenerShearSteelFixtureRestraintFactor, MRks from
        /// FastenerBendingResistance, and l from FastenerShearSteelLeverArm.
        /// </summary>
        public double FastenerShearSteelCharacteristicResistanceWithLeverArm(double alphaM, double MRks, double l)
        {
            return EqFastenerShearSteelCharacteristicResistanceWithLeverArm.Calc(alphaM, MRks, l);
        }

        /// <summary>
        /// The characteristic bending resistance M0_Rks is adjusted for the acting tension NEd
        /// relative to the steel tension resistance NRds.
        /// </summary>
        public double FastenerBendingResistance(double M0_Rks, double NEd, double NRds)
        {
            return EqFastenerBendingDesignResistance.Calc(M0_Rks, NEd, NRds);
        }

        /// <summary>
        /// The restraint factor depends only on the AnchorsWelded option.
        /// </summary>
        public double FastenerShearSteelFixtureRestraintFactor()
        {
            if (EqFastenerShearSteelFixtureRestraintFactor.Condition(m_designParameters.AnchorsWelded))
                return EqFastenerShearSteelFixtureRestraintFactor.CalcTrue();
            else
                return EqFastenerShearSteelFixtureRestraintFactor.CalcFalse();

        }

        /// <summary>
        /// The lever arm combines a3, which FastenerShearSteelDistanceToAssumedRestraint computes
        /// from d, with e1, which FastenerShearSteelDistanceBetweenShearAndConcreteSurface computes
        /// from the grout and plate thicknesses.
        /// </summary>
        public double FastenerShearSteelLeverArm(double a3, double e1)
        {
            return EqFastenerShearSteelLeverArm.Calc(a3, e1);
        }

        public double FastenerShearSteelDistanceToAssumedRestraint(double d)
        {
            return EqFastenerShearSteelDistanceToAssumedRestraint.Calc(d);
        }

        public double FastenerShearSteelDistanceBetweenShearAndConcreteSurface(double tgrout, double t)
        {
            return EqFastenerShearSteelDistanceBetweenShearAndConcreteSurface.Calc(tgrout, t);
        }

        /// <summary>
        /// Wel is meant to come from FastenerSectionModulus, which computes it from the diameter
        /// alone.
        /// </summary>
        public double FastenerShearSteelCharacteristicBendingResistance(double Wel, double fyk)
        {
            return EqFastenerShearSteelCharacteristicBendingResistance.Calc(Wel, fyk);
        }
        public double FastenerSectionModulus(double d)
        {
            return EqFastenerSectionModulus.Calc(d);
        }

        /// <summary>
        /// Pry-out design resistance uses gammaMc; its characteristic value scales the cone
        /// resistance NRkc by k3.
        /// </summary>
        public double FastenerPryOutDesignResistance(double VRkcp)
        {
            return EqFastenerShearPryOutDesignResistance.Calc(VRkcp, gammaMc);
        }

        public double FastenerPryOutCharacteristicResistance(double k3, double NRkc)
        {
            return EqFastenerShearPryOutCharacteristicResistance.Calc(k3, NRkc);
        }

        /// <summary>
        /// Selects k3 from whether supplementary reinforcement exists, and the caller passes that
        /// choice in rather than reading it from the design parameters.
        /// </summary>
        public double FastenerPryOutCharacteristicResistanceFactor(bool hasSupplementaryReinforcement)
        {
            if (EqFastenerShearPryOutCharacteristicResistanceFactor.Condition(hasSupplementaryReinforcement))
                return EqFastenerShearPryOutCharacteristicResistanceFactor.CalcTrue();
            else
                return EqFastenerShearPryOutCharacteristicResistanceFactor.CalcFalse();

        }
        #region Reinforcement Steel Failure


        /// <summary>
        /// Builds the shear characteristic resistance from k6, the bar count, the bar area and the
        /// yield strength; k6 comes from the method below.
        /// </summary>
        public double SupplementaryShearReinforcementSteelCharacteristicResistance(double k6, int nre, double Asre, double fyk)
        {
            return EqReinforcementShearSteelCharacteristicResistance.Calc(k6, nre, Asre, fyk);
        }

        /// <summary>
        /// Selects k6 from the ShearReinforcementSurface option.
        /// </summary>
        public double SupplementaryShearReinforcementSteelCharacteristicResistanceFactor()
        {
            if (EqReinforcementShearSteelResistanceFactor.Condition(m_designParameters.ShearReinforcementSurface))
                return EqReinforcementShearSteelResistanceFactor.CalcTrue();
            else
                return EqReinforcementShearSteelResistanceFactor.CalcFalse();
        }
        #endregion
        #region Concrete Edge

        /// <summary>
        /// Each concrete-edge limit method returns the Condition outcome, so the caller knows which
        /// branch set the out value. The out value is assigned on both paths.
        /// </summary>
        public bool FastenerSingleConcreteEdgeLeftProjectionLimit(double c1, double c2Left, out double leftLimit)
        {

            var condition = EqFastenerSingleConcreteEdgeFailureLeftEdgeDistance.Condition(c2Left, c1);
            if (condition)
                leftLimit = EqFastenerSingleConcreteEdgeFailureLeftEdgeDistance.CalcTrue(c2Left);
            else
                leftLimit = EqFastenerSingleConcreteEdgeFailureLeftEdgeDistance.CalcFalse(c1);

            return condition;
        }


        public bool FastenerSingleConcreteEdgeRightProjectionLimit(double c1, double c2Right, out double rightLimit)
        {
            var condition = EqFastenerSingleConcreteEdgeFailureRightEdgeDistance.Condition(c2Right, c1);
            if (condition)
                rightLimit = EqFastenerSingleConcreteEdgeFailureRightEdgeDistance.CalcTrue(c2Right);
            else
                rightLimit = EqFastenerSingleConcreteEdgeFailureRightEdgeDistance.CalcFalse(c1);

            return condition;
        }
        /// <summary>
        /// For the member depth, h is compared with c1, and the limit is taken from h or from c1.
        /// </summary>
        public bool FastenerSingleConcreteEdgeSupportThicknessProjectionLimit(double c1, double h, out double thickness)
        {
            var condition = EqFastenerSingleConcreteEdgeFailureDepth.Condition(h, c1);
            if (condition)
                thickness = EqFastenerSingleConcreteEdgeFailureDepth.CalcTrue(h);
            else
                thickness = EqFastenerSingleConcreteEdgeFailureDepth.CalcFalse(c1);

            return condition;

        }

        /// <summary>
        /// Near three edges, the corrected distance comes from the largest side distance c2max and
        /// the thickness h. Otherwise it is based on c1.
        /// </summary>
        public double FastenerSingleCorrectedEdgeDistance(bool isCloseToThreeEdges, double c1, double c2max, double h)
        {
            if (EqFastenerSingleConcreteEdgeFailureCorrectedEdgeDistance.Condition(isCloseToThreeEdges))
                return EqFastenerSingleConcreteEdgeFailureCorrectedEdgeDistance.CalcTrue(c2max, h);
            return EqFastenerSingleConcreteEdgeFailureCorrectedEdgeDistance.CalcFalse(c1);



        }
        /// <summary>
        /// Concrete edge design resistance uses gammaMc.
        /// </summary>
        public double FastenerConcreteEdgeDesignResistance(double VRkc)
        {
            return EqFastenerShearConcreteEdgeDesignResistance.Calc(VRkc, gammaMc);
        }

        /// <summary>
        /// Reference single-anchor value V0Rkc scaled by the projected area ratio and five psi
        /// factors, passed in order.
        /// </summary>
        public double FastenerConcreteEdgeCharacteristicResistance(double V0Rkc, double AcV, double A0cV,
              double psisV, double psihV, double psiecV, double psialphaV, double psireV)
        {

            return EqFastenerShearConcreteEdgeCharacteristicResistance.Calc(V0Rkc, AcV, A0cV, psisV, psihV, psiecV, psialphaV, psireV);

        }
        /// <summary>
        /// k5, alpha and beta are meant to come from the three factor methods below that each name.
        /// </summary>
        public double FastenerSingleConcreteEdgeCharacteristicResistance(double k5, double d, double alpha, double lf, double beta, double fck, double c1)
        {
            return EqFastenerTensionSingleConcreteEdgeCharacteristicResistance.Calc(k5, d, alpha, lf, beta, fck, c1);
        }

        public double FastenerConcreteEdgeReferenceProjectedArea(double c1)
        {
            return EqFastenerShearConcreteEdgeReferenceProjectedArea.Calc(c1);

        }

        /// <summary>
        /// The actual projected area depends on the length Lv, the thickness h and c1.
        /// </summary>
        public double FastenerConcreteEdgeActualProjectedArea(double Lv, double h, double c1)
        {
            return EqFastenerShearConcreteEdgeActualProjectedArea.Calc(Lv, h, c1);

        }
        /// <summary>
        /// The equation takes c2 before c1, which is the reverse of this method's parameter order;
        /// FastenerShearGroupEffectFactor swaps its arguments in the same way.
        /// </summary>
        public double FastenerShearStressDistributionFactor(double c1, double c2)
        {
            return EqFastenerShearStressDistributionFactor.Calc(c2, c1);
        }
        public double FastenerShearResistanceReductionFactor(double c1, double h)
        {
            return EqFastenerShearResistanceReductionFactor.Calc(c1, h);
        }

        public double FastenerShearGroupEffectFactor(double c1, double eV)
        {
            return EqFastenerShearGroupEffectFactor.Calc(eV, c1);
        }

        /// <summary>
        /// Computes the angle factor from the load angle alphaV alone.
        /// </summary>
        public double FastenerShearAngleFactor(double alphaV)

        {
            return EqFastenerShearAngleFactor.Calc(alphaV);

        }
        /// <summary>
        /// Selects the k5 factor from the CrackedConcrete option.
        /// </summary>
        public double FastenerSingleConcreteEdgeCharacteristicResistanceFactor()
        {
            if (EqFastenerShearSingleConcreteEdgeCharacteristicResistanceFactor.Condition(m_designParameters.CrackedConcrete))
                return EqFastenerShearSingleConcreteEdgeCharacteristicResistanceFactor.CalcTrue();
            else
                return EqFastenerShearSingleConcreteEdgeCharacteristicResistanceFactor.CalcFalse();


        }

        /// <summary>
        /// The equation receives lf before c1, and the beta factor below passes d before c1, in
        /// each case reversing this method's order.
        /// </summary>
        public double FastenerSingleConcreteEdgeCharacteristicResistanceAlphaFactor(double c1, double lf)
        {
            return EqFastenerShearSingleConcreteEdgeCharacteristicResistanceAlphaFactor.Calc(lf, c1);
        }

        public double FastenerSingleConcreteEdgeCharacteristicResistanceBetaFactor(double c1, double d)
        {
            return EqFastenerShearSingleConcreteEdgeCharacteristicResistanceBetaFactor.Calc(d, c1);
        }


        /// <summary>
        /// This condition takes both the CrackedConcrete option and the caller's reinforcement
        /// flag.
        /// </summary>
        public double FastenerShearEdgeReinforcementFactor(bool hasSupplementaryReinforcement)
        {
            if (EqFastenerShearEdgeReinforcementFactor.Condition(m_designParameters.CrackedConcrete, hasSupplementaryReinforcement))
                return EqFastenerShearEdgeReinforcementFactor.CalcTrue();
            else
                return EqFastenerShearEdgeReinforcementFactor.CalcFalse();

        }

        /// <summary>
        /// The equation receives n between the two areas, as the blow-out group area method also
        /// does.
        /// </summary>
        public double FastenerGroupConcreteEdgeActualProjectedArea(double AcV, double A0cV, int n)
        {
            return EqFastenerShearConcreteEdgeGroupActualArea.Calc(AcV, n, A0cV);


        }
        #endregion
        #endregion


        #region Interaction Methods

        /// <summary>
        /// Steel-failure interaction compares the tension and shear demands with their steel
        /// resistances.
        /// </summary>
        public double FastenerSteelFailureTensionAndShearInteraction(double NEd, double NRds, double VEd, double VRds)
        {
            return EqFastenerSteelFailureTensionAndShearInteraction.Calc(NEd, NRds, VEd, VRds);
        }
        /// <summary>
        /// The three general interaction forms take identical inputs, so the caller chooses which
        /// one to evaluate with a given pair of governing resistances.
        /// </summary>
        public double FastenerTensionAndShearInteraction1(double NEd, double NRdi, double VEd, double VRdi)
        {
            return EqFastenerTensionAndShearInteraction1.Calc(NEd, NRdi, VEd, VRdi);
        }
        public double FastenerTensionAndShearInteraction2(double NEd, double NRdi, double VEd, double VRdi)
        {
            return EqFastenerTensionAndShearInteraction2.Calc(NEd, NRdi, VEd, VRdi);
        }
        public double FastenerTensionAndShearInteraction3(double NEd, double NRdi, double VEd, double VRdi)
        {
            return EqFastenerTensionAndShearInteraction3.Calc(NEd, NRdi, VEd, VRdi);
        }

        #endregion


        #region Partial factors and options (AS 5216, cast-in fasteners)

        // AS 5216 follows EN 1992-4: the capacity factors are the inverse of these partial factors,
        // with gamma_c = 1.5 for concrete and gamma_inst = 1.0 for cast-in fasteners.
        private const double gammaC = 1.5;
        private const double gammaInst = 1.0;

        /// <summary>
        /// With the constants above, gammaMc is 1.5 × 1.0 = 1.5. Cone, pull-out, blow-out,
        /// splitting, pry-out and edge failure all use it.
        /// </summary>
        private double gammaMc => gammaC * gammaInst;

        private double gammaMp => gammaMc;

        /// <summary>
        /// Fixed factor for supplementary reinforcement, applied without reference to the bar
        /// strength.
        /// </summary>
        private double gammaMsre => 1.15;

        /// <summary>
        /// The equation receives fuk before fyk, which is the reverse of this method's parameter
        /// order.
        /// </summary>
        private double gammaMsTension(double fyk, double fuk) => EqFastenerTensionPartialFactorSteel.Calc(fuk, fyk);

        /// <summary>
        /// When the condition on the strengths holds, a constant factor is returned; otherwise the
        /// factor is computed from fuk and fyk.
        /// </summary>
        private double gammaMsShear(double fyk, double fuk)
        {
            if (EqFastenerShearPartialFactorSteel.Condition(fuk, fyk))
                return EqFastenerShearPartialFactorSteel.CalcTrue();
            return EqFastenerShearPartialFactorSteel.CalcFalse(fuk, fyk);
        }

        /// <summary>
        /// These read-only properties expose design-parameter options to callers without giving
        /// them access to m_designParameters.
        /// </summary>
        public bool LeverArm => m_designParameters.LeverArm;

        public bool CrackedConcrete => m_designParameters.CrackedConcrete;

        public double ConcreteFreeCover => m_designParameters.FreeCover;

        public bool SplittingFailure => m_designParameters.SplittingFailure;

        #endregion

        #region Edge distances, areas and spacing

        /// <summary>
        /// Each single projection limit compares a side edge distance with hef. It returns whether
        /// the edge distance was kept and sets the out value on both paths.
        /// </summary>
        public bool FastenerSingleLeftProjectionLimit(double hef, double c1left, out double leftLimit)
        {
            bool check = EqFastenerSingleLeftEdgeDistance.Condition(c1left, hef);
            leftLimit = check ? EqFastenerSingleLeftEdgeDistance.CalcTrue(c1left) : EqFastenerSingleLeftEdgeDistance.CalcFalse(hef);
            return check;
        }

        public bool FastenerSingleRightProjectionLimit(double hef, double c1Right, out double rightLimit)
        {
            bool check = EqFastenerSingleLeftEdgeDistance.Condition(c1Right, hef);
            rightLimit = check ? EqFastenerSingleLeftEdgeDistance.CalcTrue(c1Right) : EqFastenerSingleLeftEdgeDistance.CalcFalse(hef);
            return check;
        }

        public bool FastenerSingleTopProjectionLimit(double hef, double c2Top, out double topLimit)
        {
            bool check = EqFastenerSingleLeftEdgeDistance.Condition(c2Top, hef);
            topLimit = check ? EqFastenerSingleLeftEdgeDistance.CalcTrue(c2Top) : EqFastenerSingleLeftEdgeDistance.CalcFalse(hef);
            return check;
        }

        public bool FastenerSingleBotProjectionLimit(double hef, double c2Bot, out double botLimit)
        {
            bool check = EqFastenerSingleLeftEdgeDistance.Condition(c2Bot, hef);
            botLimit = check ? EqFastenerSingleLeftEdgeDistance.CalcTrue(c2Bot) : EqFastenerSingleLeftEdgeDistance.CalcFalse(hef);
            return check;
        }

        /// <summary>
        /// Head types are grouped onto two bearing-area equations, and any other head type throws
        /// ArgumentException.
        /// </summary>
        public double FastenerBearingArea(AnchorHeadTypes headType, double F, double Ag)
        {
            switch (headType)
            {
                case AnchorHeadTypes.Square:
                case AnchorHeadTypes.Hexagonal:
                case AnchorHeadTypes.HeavyHexagonal:
                    return EqFastenerSquareBearingArea.Calc(F, Ag);

                case AnchorHeadTypes.SquareUSM:
                case AnchorHeadTypes.HexUSM:
                    return EqFastenerHexBearingArea.Calc(F, Ag);

                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// The effective area depends on the diameter d and nt.
        /// </summary>
        public double FastenerEffectiveArea(double d, double nt) => EqFastenerEffectiveArea.Calc(d, nt);

        /// <summary>
        /// The minimum spacing depends on the diameter alone.
        /// </summary>
        public double FastenerMinimumSpacing(double d) => EqFastenerMinimumSpacing.Calc(d);

        /// <summary>
        /// The tension in the shear reinforcement comes from the shear VEd, the eccentricity es and
        /// the lever arm z.
        /// </summary>
        public double SupplementaryShearReinforcementDesignTension(double es, double z, double VEd) => EqReinforcementShearDesignTension.Calc(es, z, VEd);

        /// <summary>
        /// As with effective depth, the free cover is taken from the design parameters.
        /// </summary>
        public double SupplementaryShearReinforcementDistanceToShearForce(double tgrout, double t) => EqReinforcementShearDistanceToShearForce.Calc(m_designParameters.FreeCover, tgrout, t);

        #endregion

        /// <summary>
        /// Maps bar sizes to diameters in the current length units. For example, M16 gives 16 ×
        /// GlobalUnitSystem.Length.mm, and the No_ and M sizes with the same nominal value share a
        /// branch. Any size not listed returns 0.
        /// </summary>
        public double ReinforcemenDiameter(ReinforcementBarSize BarSize)
        {
            switch (BarSize)
            {
                case ReinforcementBarSize.No_8mm:
                    return 8 * GlobalUnitSystem.Length.mm;

                case ReinforcementBarSize.No_10mm:
                case ReinforcementBarSize.M10:
                    return 10 * GlobalUnitSystem.Length.mm;

                case ReinforcementBarSize.No_12mm:
                case ReinforcementBarSize.M12:
                    return 12 * GlobalUnitSystem.Length.mm;

                case ReinforcementBarSize.No_16mm:
                case ReinforcementBarSize.M16:
                    return 16 * GlobalUnitSystem.Length.mm;

                case ReinforcementBarSize.No_20mm:
                case ReinforcementBarSize.M20:
                    return 20 * GlobalUnitSystem.Length.mm;

                case ReinforcementBarSize.M24:
                    return 24 * GlobalUnitSystem.Length.mm;

                case ReinforcementBarSize.No_25mm:
                    return 25 * GlobalUnitSystem.Length.mm;

                case ReinforcementBarSize.M28:
                    return 28 * GlobalUnitSystem.Length.mm;

                case ReinforcementBarSize.No_32mm:
                case ReinforcementBarSize.M32:
                    return 32 * GlobalUnitSystem.Length.mm;

                case ReinforcementBarSize.M36:
                    return 36 * GlobalUnitSystem.Length.mm;

                case ReinforcementBarSize.No_40mm:
                    return 40 * GlobalUnitSystem.Length.mm;

                default:
                    return 0;
            }
        }

    }
}
