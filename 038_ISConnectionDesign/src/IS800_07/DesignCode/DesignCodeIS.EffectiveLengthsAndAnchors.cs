using System;
using System.Linq;
using System.Threading.Tasks;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using ISConnectionDesign.IS800_07.Equations;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Analysis;
using Bentley.Structural.Units;

#pragma warning disable CS0660, CS0661

namespace ISConnectionDesign.IS800_07.DesignCode
{
    /// <summary>
    /// <para>Provides a complete implementation of design equations and application of the codified
    /// procedures for the Indian Code of Design. Applications of these procedures specific to
    /// steel fastener anchor bolt connections are provided.</para>
    /// </summary>
    public partial class DesignCodeIS : IEffectiveLengths
    {
        #region EffectiveLengths

        /// <summary>
        /// IEffectiveLengths.FastenerSingleBlowOutTopProjectionLimit:
        ///<para>IS 5217 - Limit for Single Blow-Out Failure distance to Concrete Top Edge.</para>
        /// </summary>
        /// <param name="c1Top"></param>
        /// <param name="c1"></param>
        /// <returns></returns>
        public double FastenerSingleBlowOutTopProjectionLimit(double c1Top, double c1)
        {
            // When the condition on c1Top and c1 holds, the limit comes from the top edge
            // distance. Otherwise it comes from c1.
            return EqFastenerSingleBlowOutTopEdgeDistance.Condition(c1Top, c1) ? EqFastenerSingleBlowOutTopEdgeDistance.CalcTrue(c1Top) : EqFastenerSingleBlowOutTopEdgeDistance.CalcFalse(c1);
        }
        /// <summary>
        /// IEffectiveLengths.FastenerSingleBlowOutBotProjectionLimit:
        ///<para>IS 5217 - Limit for Single Blow-Out Failure Distance to Concrete Bottom Edge.</para>
        /// </summary>
        /// <param name="c1Bot"></param>
        /// <param name="c1"></param>
        /// <returns></returns>
        public double FastenerSingleBlowOutBotProjectionLimit(double c1Bot, double c1)
        {
            // The bottom edge uses the same rule, with c1Bot in place of the top distance.
            return EqFastenerSingleBlowOutBotEdgeDistance.Condition(c1Bot, c1) ? EqFastenerSingleBlowOutBotEdgeDistance.CalcTrue(c1Bot) : EqFastenerSingleBlowOutBotEdgeDistance.CalcFalse(c1);
        }
        /// <summary>
        /// IEffectiveLengths.FastenerSingleBlowOutLeftProjectionLimit:
        ///<para>IS 5217 - Limit for Single Blow-Out Failure Distance to Concrete Left Edge.</para>
        /// </summary>
        /// <param name="c2Left"></param>
        /// <param name="c1"></param>
        /// <returns></returns>
        public double FastenerSingleBlowOutLeftProjectionLimit(double c2Left, double c1)
        {
            // The left edge uses the same rule, with c2Left compared against c1.
            return EqFastenerSingleBlowOutLeftEdgeDistance.Condition(c2Left, c1) ? EqFastenerSingleBlowOutLeftEdgeDistance.CalcTrue(c2Left) : EqFastenerSingleBlowOutLeftEdgeDistance.CalcFalse(c1);
        }
        /// <summary>
        /// IEffectiveLengths.FastenerSingleBlowOutRightProjectionLimit:
        ///<para>IS 5217 - Limit for Single Blow-Out Failure distance to Concrete Right Edge.</para>
        /// </summary>
        /// <param name="c2Right"></param>
        /// <param name="c1"></param>
        /// <returns></returns>
        public double FastenerSingleBlowOutRightProjectionLimit(double c2Right, double c1)
        {
            // The right edge uses the same rule, with c2Right compared against c1.
            return EqFastenerSingleBlowOutRightEdgeDistance.Condition(c2Right, c1) ? EqFastenerSingleBlowOutRightEdgeDistance.CalcTrue(c2Right) : EqFastenerSingleBlowOutRightEdgeDistance.CalcFalse(c1);
        }
        /// <summary>
        /// IEffectiveLengths.FastenerSplittingDesignResistance:
        ///<para>IS 5217 - Fastener Group Tension Design Resistance for Splitting Failure.</para>
        /// </summary>
        /// <param name="NRkps"></param>
        /// <returns></returns>
        public double FastenerSplittingDesignResistance(double NRkps)
        {
            // The splitting design resistance divides the characteristic value by the concrete
            // partial safety factor, not the steel one.
            return EqFastenerTensionSplittingDesignResistance.Calc(NRkps, m_partialSafetyFactors.gamma_mConcrete);
        }
        /// <summary>
        /// IEffectiveLengths.FastenerSplittingCharacteristicResistance:
        ///<para>IS 5217 - Fastener Group Tension Characteristic Resistance for Splitting Failure.</para>
        /// </summary>
        /// <param name="N0Rksp"></param>
        /// <param name="AcN"></param>
        /// <param name="A0cN"></param>
        /// <param name="psisN"></param>
        /// <param name="psireN"></param>
        /// <param name="psiecN"></param>
        /// <param name="psihsp"></param>
        /// <returns></returns>
        public double FastenerSplittingCharacteristicResistance(double N0Rksp, double AcN, double A0cN, double psisN, double psireN, double psiecN, double psihsp)
        {
            return EqFastenerTensionSplittingCharacteristicResistance.Calc(N0Rksp, AcN, A0cN, psisN, psireN, psiecN, psihsp);
        }
        /// <summary>
        /// IEffectiveLengths.FastenerSingleSplittingCharacteristicResistance:
        ///<para>IS 17697 - Reduced by Splitting Failure Characteristic Resistance of an Embedded Headed Stud.</para>
        /// </summary>
        /// <param name="NRkp"></param>
        /// <param name="N0Rkc"></param>
        /// <returns></returns>
        public double FastenerSingleSplittingCharacteristicResistance(double NRkp, double N0Rkc)
        {
            // The single-fastener splitting value is derived from the pull-out value NRkp and the
            // basic cone value N0Rkc.
            return EqFastenerTensionSingleSplittingCharacteristicResistance.Calc(NRkp, N0Rkc);
        }
        /// <summary>
        /// IEffectiveLengths.FastenerSplittingActualMemberThicknessFactor:
        ///<para>IS 17552 - Actual Member Thickness Factor for Characteristic Splitting Bond Strength for a fastener without supplementary reinforcement.</para>
        /// </summary>
        /// <param name="h"></param>
        /// <param name="hmin"></param>
        /// <param name="hef"></param>
        /// <param name="c1"></param>
        /// <returns></returns>
        public double FastenerSplittingActualMemberThicknessFactor(double h, double hmin, double hef, double c1)
        {
            // The thickness factor needs the actual thickness h, the minimum thickness hmin from
            // FastenerSplittingActualMemberMinimumThickness, the embedment hef and the edge
            // distance c1.
            return EqFastenerTensionSplittingActualMemberThicknessFactor.Calc(h, hmin, hef, c1);
        }
        /// <summary>
        /// IEffectiveLengths.FastenerSplittingActualMemberMinimumThickness:
        ///<para>IS 17037 - Effective Member Thickness and Minimum Member thickness to Avoid Splitting Failure.</para>
        /// </summary>
        /// <param name="hef"></param>
        /// <returns></returns>
        public double FastenerSplittingActualMemberMinimumThickness(double hef)
        {
            return EqFastenerTensionSplittingMinimumMemberThickness.Calc(hef);
        }
        /// <summary>
        /// IEffectiveLengths.SupplementaryReinforcementTensionSteelDesignResistance:
        ///<para>IS 5216.3 - Supplementary Reinforcement Design Resistance for the Tensile Force of Steel.</para>
        /// </summary>
        /// <param name="NRkre"></param>
        /// <returns></returns>
        public double SupplementaryReinforcementTensionSteelDesignResistance(double NRkre)
        {
            // Reinforcement uses the steel partial safety factor.
            return EqReinforcementTensionSteelDesignResistance.Calc(NRkre, m_partialSafetyFactors.gamma_mSteel);
        }
        /// <summary>
        /// IEffectiveLengths.SupplementaryTensionReinforcementSteelCharacteristicResistance:
        ///<para>IS 5216.3 - Supplementary Tension Reinforcement Characteristic Resistance for the Tensile Force of Steel.</para>
        /// </summary>
        /// <param name="nre"></param>
        /// <param name="Asre"></param>
        /// <param name="fykre"></param>
        /// <returns></returns>
        public double SupplementaryTensionReinforcementSteelCharacteristicResistance(int nre, double Asre, double fykre)
        {
            // The reinforcement count nre is an integer bar count. A count of zero is not rejected
            // here.
            return EqReinforcementTensionSteelCharacteristicResistance.Calc(nre, Asre, fykre);
        }
        /// <summary>
        /// IEffectiveLengths.FastenerShearSteelDesignResistance:
        ///<para>IS 17437 - Fastener Shear Design Resistance for Steel Failure.</para>
        /// </summary>
        /// <param name="VRks"></param>
        /// <param name="fyk"></param>
        /// <param name="fuk"></param>
        /// <returns></returns>
        public double FastenerShearSteelDesignResistance(double VRks, double fyk, double fuk)
        {
            // Only VRks and the steel partial safety factor enter the design resistance.
            return EqFastenerShearSteelDesignResistance.Calc(VRks, m_partialSafetyFactors.gamma_mSteel);
        }
        /// <summary>
        /// IEffectiveLengths.FastenerShearSteelCharacteristicResistance:
        ///<para>IS 17437 - Fastener Shear Characteristic Resistance for Steel Failure.</para>
        /// </summary>
        /// <param name="k50"></param>
        /// <param name="As"></param>
        /// <param name="fuk"></param>
        /// <returns></returns>
        public double FastenerShearSteelCharacteristicResistance(double k50, double As, double fuk)
        {
            return EqFastenerShearSteelCharacteristicResistance.Calc(k50, As, fuk);
        }
        /// <summary>
        /// IEffectiveLengths.FastenerShearSteelCharacteristicResistanceFactor
        ///<para>IS 17437 - Factor to Shear Characteristic Resistance for Steel Failure.</para>
        /// </summary>
        /// <param name="fuk"></param>
        /// <returns></returns>
        public double FastenerShearSteelCharacteristicResistanceFactor(double fuk)
        {
            // The condition is tested on fuk minus ToleranceForStresses, not on fuk itself. A
            // stress lying within the tolerance above the condition's boundary is therefore judged
            // as if it were at or below it.
            return EqFastenerShearSteelCharacteristicResistanceFactor.Condition(fuk - ToleranceForStresses()) ? EqFastenerShearSteelCharacteristicResistanceFactor.CalcTrue() : EqFastenerShearSteelCharacteristicResistanceFactor.CalcFalse();
        }
        /// <summary>
        /// IEffectiveLengths.FastenerShearNonDuctileSteelCharacteristicResistance:
        ///<para>IS 17437 - Fastener Shear Characteristic Resistance for Non-Ductile Failure of Steel.</para>
        /// </summary>
        /// <param name="k51"></param>
        /// <param name="VRks"></param>
        /// <returns></returns>
        public double FastenerShearNonDuctileSteelCharacteristicResistance(double k51, double VRks)
        {
            return EqFastenerShearNonDuctileSteelCharacteristicResistance.Calc(k51, VRks);
        }
        /// <summary>
        /// IEffectiveLengths.FastenerShearNonDuctileSteelResistanceFactor:
        ///<para>IS 17437 - Factor to Shear Characteristic Resistance for Non-Ductile Failure of Steel.</para>
        /// </summary>
        /// <returns></returns>
        public double FastenerShearNonDuctileSteelResistanceFactor()
        {
            // The flag is negated before the test, so the true branch is taken only when the
            // anchor is not marked as brittle steel.
            return EqFastenerShearNonDuctileSteelResistanceFactor.Condition(!m_designParameters.AnchorBrittleSteel) ? EqFastenerShearNonDuctileSteelResistanceFactor.CalcTrue() : EqFastenerShearNonDuctileSteelResistanceFactor.CalcFalse();
        }
        /// <summary>
        /// IEffectiveLengths.FastenerShearSteelCharacteristicResistanceWithGrouting:
        ///<para>IS 17437 - Shear Characteristic Resistance of Steel Failure with Grouting.</para>
        /// </summary>
        /// <param name="VRks"></param>
        /// <param name="k51"></param>
        /// <param name="tgrout"></param>
        /// <returns></returns>
        public double FastenerShearSteelCharacteristicResistanceWithGrouting(double VRks, double k51, double tgrout)
        {
            // The cracked-concrete setting selects which grouting equation applies. Both branches
            // take the same tgrout, k51 and VRks.
            return EqFastenerShearSteelCharacteristicResistanceWithGrouting.Condition(m_designParameters.CrackedConcrete) ? EqFastenerShearSteelCharacteristicResistanceWithGrouting.CalcTrue(tgrout, k51, VRks) : EqFastenerShearSteelCharacteristicResistanceWithGrouting.CalcFalse(tgrout, k51, VRks);
        }
        /// <summary>
        /// IEffectiveLengths.FastenerShearSteelCharacteristicResistanceWithLeverArm:
        ///<para>IS 17437 - Shear Characteristic Resistance of Steel With Lever Arm.</para>
        /// </summary>
        /// <param name="alphaM"></param>
        /// <param name="MRks"></param>
        /// <param name="l"></param>
        /// <returns></returns>
        public double FastenerShearSteelCharacteristicResistanceWithLeverArm(double alphaM, double MRks, double l)
        {
            // alphaM and the lever arm l should both come from the restraint-factor and lever-arm
            // methods in this class, so that units and conventions match.
            return EqFastenerShearSteelCharacteristicResistanceWithLeverArm.Calc(alphaM, MRks, l);
        }
        /// <summary>
        /// IEffectiveLengths.FastenerBendingResistance:
        ///<para>IS 17437 - Fastener Bending Strength Under Combined Tension and Shear.</para>
        /// </summary>
        /// <param name="M0_Rks"></param>
        /// <param name="NEd"></param>
        /// <param name="NRds"></param>
        /// <returns></returns>
        public double FastenerBendingResistance(double M0_Rks, double NEd, double NRds)
        {
            // The bending resistance is reduced by the ratio of applied tension NEd to steel
            // resistance NRds.
            return EqFastenerBendingDesignResistance.Calc(M0_Rks, NEd, NRds);
        }
        /// <summary>
        /// IEffectiveLengths.FastenerShearSteelFixtureRestraintFactor:
        ///<para>IS 17437 - Fastener Restraint Factor for Steel Failure in Flexure.</para>
        /// </summary>
        /// <returns></returns>
        public double FastenerShearSteelFixtureRestraintFactor()
        {
            // The restraint factor depends only on whether the anchors are welded to the fixture.
            // Both branches are parameterless.
            return EqFastenerShearSteelFixtureRestraintFactor.Condition(m_designParameters.AnchorsWelded) ? EqFastenerShearSteelFixtureRestraintFactor.CalcTrue() : EqFastenerShearSteelFixtureRestraintFactor.CalcFalse();
        }
        /// <summary>
        /// IEffectiveLengths.FastenerShearSteelLeverArm:
        ///<para>IS 17437 - Fastener Lever Arm for Steel Failure.</para>
        /// </summary>
        /// <param name="a3"></param>
        /// <param name="e1"></param>
        /// <returns></returns>
        public double FastenerShearSteelLeverArm(double a3, double e1)
        {
            // The lever arm combines a3 with the eccentricity e1.
            return EqFastenerShearSteelLeverArm.Calc(a3, e1);
        }
        /// <summary>
        /// IEffectiveLengths.FastenerShearSteelDistanceToAssumedRestraint:
        ///<para>IS 17437 - Distance to Assumed Restraint for Lever Arm in an Empirical Design.</para>
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        public double FastenerShearSteelDistanceToAssumedRestraint(double d)
        {
            return EqFastenerShearSteelDistanceToAssumedRestraint.Calc(d);
        }
        /// <summary>
        /// IEffectiveLengths.FastenerShearSteelDistanceBetweenShearAndConcreteSurface:
        ///<para>IS 17437 - Distance between Anchor Shear Plane and Concrete Surface.</para>
        /// </summary>
        /// <param name="tgrout"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public double FastenerShearSteelDistanceBetweenShearAndConcreteSurface(double tgrout, double t)
        {
            return EqFastenerShearSteelDistanceBetweenShearAndConcreteSurface.Calc(tgrout, t);
        }
        /// <summary>
        /// IEffectiveLengths.FastenerShearSteelCharacteristicBendingResistance:
        ///<para>IS 17437 - Anchor Characteristic Bending Moment of Steel Failure.</para>
        /// </summary>
        /// <param name="Wel"></param>
        /// <param name="fyk"></param>
        /// <returns></returns>
        public double FastenerShearSteelCharacteristicBendingResistance(double Wel, double fyk)
        {
            return EqFastenerShearSteelCharacteristicBendingResistance.Calc(Wel, fyk);
        }
        /// <summary>
        /// IEffectiveLengths.FastenerSectionModulus:
        ///<para>IS 17437 - Fastener Section Modulus.</para>
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        public double FastenerSectionModulus(double d)
        {
            return EqFastenerSectionModulus.Calc(d);
        }
        #region Pry-Out

        /// <summary>
        /// IEffectiveLengths.FastenerPryOutDesignResistance:
        ///<para>IS 5217 - Fastener Group Shear Design Resistance for Pry-Out.</para>
        /// </summary>
        /// <param name="VRkcp"></param>
        /// <returns></returns>
        public double FastenerPryOutDesignResistance(double VRkcp)
        {
            // Pry-out is a concrete failure, so the concrete partial safety factor applies.
            return EqFastenerShearPryOutDesignResistance.Calc(VRkcp, m_partialSafetyFactors.gamma_mConcrete);
        }
        /// <summary>
        /// IEffectiveLengths.FastenerPryOutCharacteristicResistance:
        ///<para>IS 17552 - Fastener Group Shear Characteristic Resistance for Cone Pull-Out Failure in Concrete.</para>
        /// </summary>
        /// <param name="k3"></param>
        /// <param name="NRkc"></param>
        /// <returns></returns>
        public double FastenerPryOutCharacteristicResistance(double k3, double NRkc)
        {
            return EqFastenerShearPryOutCharacteristicResistance.Calc(k3, NRkc);
        }
        /// <summary>
        /// IEffectiveLengths.FastenerPryOutCharacteristicResistanceFactor:
        ///<para>IS 17552 - Factor of Fastener Group Shear Characteristic Resistance for Cone Pull-Out Failure in Concrete.</para>
        /// </summary>
        /// <param name="hasSupplementaryReinforcement"></param>
        /// <returns></returns>
        public double FastenerPryOutCharacteristicResistanceFactor(bool hasSupplementaryReinforcement)
        {
            // The pry-out factor has two constant values, chosen only by whether supplementary
            // reinforcement is present.
            return EqFastenerShearPryOutCharacteristicResistanceFactor.Condition(hasSupplementaryReinforcement) ? EqFastenerShearPryOutCharacteristicResistanceFactor.CalcTrue() : EqFastenerShearPryOutCharacteristicResistanceFactor.CalcFalse();
        }

        #endregion

        #region Supplementary Shear Reinforcement

        /// <summary>
        /// IEffectiveLengths.SupplementaryShearReinforcementSteelCharacteristicResistance:
        ///<para>IS 5216.3 - Characteristic Resistance for Supplementary Reinforcement of Fastener Anchor Groups.</para>
        /// </summary>
        /// <param name="k6"></param>
        /// <param name="nre"></param>
        /// <param name="Asre"></param>
        /// <param name="fyk"></param>
        /// <returns></returns>
        public double SupplementaryShearReinforcementSteelCharacteristicResistance(double k6, int nre, double Asre, double fyk)
        {
            // k6 should come from
            // SupplementaryShearReinforcementSteelCharacteristicResistanceFactor.
            return EqReinforcementShearSteelCharacteristicResistance.Calc(k6, nre, Asre, fyk);
        }
        /// <summary>
        /// IEffectiveLengths.SupplementaryShearReinforcementSteelCharacteristicResistanceFactor:
        ///<para>IS 5216.3 - Factor of Characteristic Resistance for Supplementary Reinforcement of Fastener Anchor Groups.</para>
        /// </summary>
        /// <returns></returns>
        public double SupplementaryShearReinforcementSteelCharacteristicResistanceFactor()
        {
            // The reinforcement factor is chosen by the ShearReinforcementSurface design setting.
            return EqReinforcementShearSteelResistanceFactor.Condition(m_designParameters.ShearReinforcementSurface) ? EqReinforcementShearSteelResistanceFactor.CalcTrue() : EqReinforcementShearSteelResistanceFactor.CalcFalse();
        }

        #endregion

        #region Single Concrete Edge Failure

        /// <summary>
        /// IEffectiveLengths.FastenerSingleConcreteEdgeLeftProjectionLimit:
        ///<para>IS 17552 - Oval Failure Projection Limits for Left Control Edge.</para>
        /// </summary>
        /// <param name="c1"></param>
        /// <param name="c2Left"></param>
        /// <param name="leftLimit"></param>
        /// <returns></returns>
        public bool FastenerSingleConcreteEdgeLeftProjectionLimit(double c1, double c2Left, out double leftLimit)
        {
            // The returned flag reports which branch produced leftLimit. When it is true, the
            // limit comes from c2Left; when it is false, it comes from c1.
            bool b = EqFastenerSingleConcreteEdgeFailureLeftEdgeDistance.Condition(c2Left, c1);
            if (b)
                leftLimit = EqFastenerSingleConcreteEdgeFailureLeftEdgeDistance.CalcTrue(c2Left);
            else
                leftLimit = EqFastenerSingleConcreteEdgeFailureLeftEdgeDistance.CalcFalse(c1);
            // Callers can read this flag to tell whether the left edge distance itself governs.
            return b;
        }
        /// <summary>
        /// IEffectiveLengths.FastenerSingleConcreteEdgeRightProjectionLimit:
        ///<para>IS 17552 - Oval Failure Projection Limits for Right Control Edge.</para>
        /// </summary>
        /// <param name="c1"></param>
        /// <param name="c2Right"></param>
        /// <param name="rightLimit"></param>
        /// <returns></returns>
        public bool FastenerSingleConcreteEdgeRightProjectionLimit(double c1, double c2Right, out double rightLimit)
        {
            // As for the left edge, true means the limit came from c2Right and false means it came
            // from c1.
            bool b = EqFastenerSingleConcreteEdgeFailureRightEdgeDistance.Condition(c2Right, c1);
            if (b)
                rightLimit =  EqFastenerSingleConcreteEdgeFailureRightEdgeDistance.CalcTrue(c2Right);
            else
                rightLimit = EqFastenerSingleConcreteEdgeFailureRightEdgeDistance.CalcFalse(c1);
            // The flag returns which branch governed, alongside the limit in rightLimit.
            return b;
        }
        /// <summary>
        /// IEffectiveLengths.FastenerSingleConcreteEdgeSupportThicknessProjectionLimit
        ///<para>IS 17552 - Oval Failure Projection Limits for Support Thickness.</para>
        /// </summary>
        /// <param name="c1"></param>
        /// <param name="h"></param>
        /// <param name="thickness"></param>
        /// <returns></returns>
        public bool FastenerSingleConcreteEdgeSupportThicknessProjectionLimit(double c1, double h, out double thickness)
        {
            // When the condition holds, the thickness limit is taken from the member depth h.
            // Otherwise it is taken from c1.
            bool b = EqFastenerSingleConcreteEdgeFailureDepth.Condition(h, c1);
            if (b)
                thickness = EqFastenerSingleConcreteEdgeFailureDepth.CalcTrue(h);
            else
                thickness = EqFastenerSingleConcreteEdgeFailureDepth.CalcFalse(c1);
            // The flag reports whether h governed the limit.
            return b;
        }

        #endregion

        #region Single Concrete Corner Failure

        /// <summary>
        /// IEffectiveLengths.FastenerSingleCorrectedEdgeDistance:
        ///<para>IS 17552 - Corrected Edge Distance for Concrete Edge or Corner Failure.</para>
        /// </summary>
        /// <param name="isCloseToThreeEdges"></param>
        /// <param name="c1"></param>
        /// <param name="c2max"></param>
        /// <param name="h"></param>
        /// <returns></returns>
        public double FastenerSingleCorrectedEdgeDistance(bool isCloseToThreeEdges, double c1, double c2max, double h)
        {
            // Near three edges, the corrected distance comes from c2max and h. Otherwise c1 is
            // used unchanged by the false branch.
            return EqFastenerSingleConcreteEdgeFailureCorrectedEdgeDistance.Condition(isCloseToThreeEdges) ? EqFastenerSingleConcreteEdgeFailureCorrectedEdgeDistance.CalcTrue(c2max, h) : EqFastenerSingleConcreteEdgeFailureCorrectedEdgeDistance.CalcFalse(c1);
        }

        #endregion

        #region Concrete Edge Failure

        /// <summary>
        /// IEffectiveLengths.FastenerConcreteEdgeDesignResistance:
        ///<para>IS 17552 - Fastener Shear Failure Group Design Resistance of Concrete Control Edge.</para>
        /// </summary>
        /// <param name="VRkc"></param>
        /// <returns></returns>
        public double FastenerConcreteEdgeDesignResistance(double VRkc)
        {
            // Edge failure also uses the concrete partial safety factor.
            return EqFastenerShearConcreteEdgeDesignResistance.Calc(VRkc, m_partialSafetyFactors.gamma_mConcrete);
        }
        /// <summary>
        /// IEffectiveLengths.FastenerConcreteEdgeCharacteristicResistance:
        ///<para>IS 17552 - Fastener Shear Failure Group Characteristic Resistance of Concrete Control Edge.</para>
        /// </summary>
        /// <param name="V0Rkc"></param>
        /// <param name="AcV"></param>
        /// <param name="A0cV"></param>
        /// <param name="psisV"></param>
        /// <param name="psihV"></param>
        /// <param name="psiecV"></param>
        /// <param name="psialphaV"></param>
        /// <param name="psireV"></param>
        /// <returns></returns>
        public double FastenerConcreteEdgeCharacteristicResistance(double V0Rkc, double AcV, double A0cV, double psisV, double psihV, double psiecV, double psialphaV, double psireV)
        {
            return EqFastenerShearConcreteEdgeCharacteristicResistance.Calc(V0Rkc, AcV, A0cV, psisV, psihV, psiecV, psialphaV, psireV);
        }
        /// <summary>
        /// IEffectiveLengths.FastenerSingleConcreteEdgeCharacteristicResistance:
        ///<para>IS 17552 - Failure Characteristic Resistance in Shear for Single Fastener or Group Components.</para>
        /// </summary>
        /// <param name="k5"></param>
        /// <param name="d"></param>
        /// <param name="alpha"></param>
        /// <param name="lf"></param>
        /// <param name="beta"></param>
        /// <param name="fck"></param>
        /// <param name="c1"></param>
        /// <returns></returns>
        public double FastenerSingleConcreteEdgeCharacteristicResistance(double k5, double d, double alpha, double lf, double beta, double fck, double c1)
        {
            return EqFastenerTensionSingleConcreteEdgeCharacteristicResistance.Calc(k5, d, alpha, lf, beta, fck, c1);
        }
        /// <summary>
        /// IEffectiveLengths.FastenerConcreteEdgeReferenceProjectedArea:
        ///<para>IS 17552 - Reference Projected Failure Area for Shear Failure at the Control Edge.</para>
        /// </summary>
        /// <param name="c1"></param>
        /// <returns></returns>
        public double FastenerConcreteEdgeReferenceProjectedArea(double c1)
        {
            return EqFastenerShearConcreteEdgeReferenceProjectedArea.Calc(c1);
        }
        /// <summary>
        /// IEffectiveLengths.FastenerConcreteEdgeActualProjectedArea
        /// <para>IS 17552 - Actual Projected Failure Area for Shear Failure at the Control Edge.</para>
        /// </summary>
        /// <param name="Lv"></param>
        /// <param name="h"></param>
        /// <param name="c1"></param>
        /// <returns></returns>
        public double FastenerConcreteEdgeActualProjectedArea(double Lv, double h, double c1)
        {
            return EqFastenerShearConcreteEdgeActualProjectedArea.Calc(Lv, h, c1);
        }
        /// <summary>
        /// IEffectiveLengths.FastenerShearStressDistributionFactor():
        ///<para>IS 17552 - Fastener Shear Failure Stress Distribution Factor.</para>
        /// </summary>
        /// <param name="c1"></param>
        /// <param name="c2"></param>
        /// <returns></returns>
        public double FastenerShearStressDistributionFactor(double c1, double c2)
        {
            // The equation takes c2 before c1, which is the reverse of this method's parameter
            // order. Keep the swap if either signature changes.
            return EqFastenerShearStressDistributionFactor.Calc(c2, c1);
        }
        /// <summary>
        /// IEffectiveLengths.FastenerShearResistanceReductionFactor():
        ///<para>IS 17552 - Fastener Reduction Factor for -Shear Strength Affected by Edge Proximity.</para>
        /// </summary>
        /// <param name="c1"></param>
        /// <param name="h"></param>
        /// <returns></returns>
        public double FastenerShearResistanceReductionFactor(double c1, double h)
        {
            return EqFastenerShearResistanceReductionFactor.Calc(c1, h);
        }
        /// <summary>
        /// IEffectiveLengths.FastenerShearGroupEffectFactor():
        ///<para>IS 17552 - Fastener Group Effect Factor Reduction for Shear Strength.</para>
        /// </summary>
        /// <param name="c1"></param>
        /// <param name="eV"></param>
        /// <returns></returns>
        public double FastenerShearGroupEffectFactor(double c1, double eV)
        {
            // The equation takes eV first and c1 second, which is the reverse of this method's
            // parameters.
            return EqFastenerShearGroupEffectFactor.Calc(eV, c1);
        }
        /// <summary>
        /// IEffectiveLengths.FastenerShearAngleFactor():
        ///<para>IS 17552 - Angle Factor for Calculation of the Lateral Force Projection Area in Asymmetrical Group Fastener Layouts.</para>
        /// </summary>
        /// <param name="alphaV"></param>
        /// <returns></returns>
        public double FastenerShearAngleFactor(double alphaV)
        {
            return EqFastenerShearAngleFactor.Calc(alphaV);
        }
        /// <summary>
        /// IEffectiveLengths.FastenerSingleConcreteEdgeCharacteristicResistanceFactor():
        ///<para>IS 17552 - Factor to a Fastener Characteristic Resistance in Shear of a Single Control Component.</para>
        /// </summary>
        /// <returns></returns>
        public double FastenerSingleConcreteEdgeCharacteristicResistanceFactor()
        {
            // The cracked-concrete setting chooses between two constant factors.
            return EqFastenerShearSingleConcreteEdgeCharacteristicResistanceFactor.Condition(m_designParameters.CrackedConcrete) ? EqFastenerShearSingleConcreteEdgeCharacteristicResistanceFactor.CalcTrue() : EqFastenerShearSingleConcreteEdgeCharacteristicResistanceFactor.CalcFalse();
        }
        /// <summary>
        /// IEffectiveLengths.FastenerSingleConcreteEdgeCharacteristicResistanceAlphaFactor():
        ///<para>IS 17552 - Alpha Factor to a Fastener Characteristic Resistance in Shear of a Single Control Component.</para>
        /// </summary>
        /// <param name="c1"></param>
        /// <param name="lf"></param>
        /// <returns></returns>
        public double FastenerSingleConcreteEdgeCharacteristicResistanceAlphaFactor(double c1, double lf)
        {
            // The equation takes lf before c1.
            return EqFastenerShearSingleConcreteEdgeCharacteristicResistanceAlphaFactor.Calc(lf, c1);
        }
        /// <summary>
        /// IEffectiveLengths.FastenerSingleConcreteEdgeCharacteristicResistanceBetaFactor():
        ///<para>IS 17552 - Beta Factor to a Fastener Characteristic Resistance in Shear of a Single Control Component.</para>
        /// </summary>
        /// <param name="c1"></param>
        /// <param name="d"></param>
        /// <returns></returns>
        public double FastenerSingleConcreteEdgeCharacteristicResistanceBetaFactor(double c1, double d)
        {
            // The equation takes d before c1.
            return EqFastenerShearSingleConcreteEdgeCharacteristicResistanceBetaFactor.Calc(d, c1);
        }
        /// <summary>
        /// IEffectiveLengths.FastenerShearEdgeReinforcementFactor
        ///<para>IS 17552 - Perpendicular Supplementary Reinforcement Factor for Shear Failure toward Concrete Control Edge.</para>
        /// </summary>
        /// <param name="hasSupplementaryReinforcement"></param>
        /// <returns></returns>
        public double FastenerShearEdgeReinforcementFactor(bool hasSupplementaryReinforcement)
        {
            // The factor depends on both the cracked-concrete setting and the presence of
            // supplementary reinforcement.
            return EqFastenerShearEdgeReinforcementFactor.Condition(m_designParameters.CrackedConcrete, hasSupplementaryReinforcement) ? EqFastenerShearEdgeReinforcementFactor.CalcTrue() : EqFastenerShearEdgeReinforcementFactor.CalcFalse();
        }
        /// <summary>
        ///IEffectiveLengths.FastenerGroupConcreteEdgeActualProjectedArea
        ///<para>IS 17552 - Single Failure Region (Edge Failure): Lateral Projected Failure Area for a Fastener Control Edge.</para>
        /// </summary>
        /// <param name="AcV"></param>
        /// <param name="A0cV"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        public double FastenerGroupConcreteEdgeActualProjectedArea(double AcV, double A0cV, int n)
        {
            // The equation expects the fastener count n between AcV and A0cV.
            return EqFastenerShearConcreteEdgeGroupActualArea.Calc(AcV, n, A0cV);
        }
        #endregion

        #region Steel, Pullout, and Splitting Interaction

        /// <summary>
        /// IEffectiveLengths.FastenerSteelFailureTensionAndShearInteraction:
        ///<para>IS 17552 - Steel Tension and Shear Interaction:</para>
        ///<para>Where both NEd>0 and NEd>NRds and VEd>0 and VEd>VRds are true.</para>
        /// </summary>
        /// <param name="NEd"></param>
        /// <param name="NRds"></param>
        /// <param name="VEd"></param>
        /// <param name="VRds"></param>
        /// <returns></returns>
        public double FastenerSteelFailureTensionAndShearInteraction(double NEd, double NRds, double VEd, double VRds)
        {
            // Interaction checks take design actions together with design resistances, so both
            // must already include the partial safety factors.
            return EqFastenerSteelFailureTensionAndShearInteraction.Calc(NEd, NRds, VEd, VRds);
        }
        /// <summary>
        /// IEffectiveLengths.FastenerTensionAndShearInteraction1:
        ///<para>IS 17552 - Tension and Shear Interaction Case 1:</para>
        ///<para>Where both NEd>0 and NEd>1.2NRdi and VEd>0 and VEd>.8VRdi are true. </para>
        /// </summary>
        /// <param name="NEd"></param>
        /// <param name="NRdi"></param>
        /// <param name="VEd"></param>
        /// <param name="VRdi"></param>
        /// <returns></returns>
        public double FastenerTensionAndShearInteraction1(double NEd, double NRdi, double VEd, double VRdi)
        {
            // The summary states the cases in which this form applies. Selecting the right case is
            // the caller's responsibility, because this method applies its equation
            // unconditionally.
            return EqFastenerTensionAndShearInteraction1.Calc(NEd, NRdi, VEd, VRdi);
        }
        /// <summary>
        /// IEffectiveLengths.FastenerTensionAndShearInteraction2:
        ///<para>IS 17552 - Tension and Shear Interaction Case 2:</para>
        ///<para>Where both NEd>0 and NEd>1.2NRdi, NEd>1.2NRdp and VEd>0 and VEd<=.8VRdi are true. </para>
        /// </summary>
        /// <param name="NEd"></param>
        /// <param name="NRdi"></param>
        /// <param name="VEd"></param>
        /// <param name="VRdi"></param>
        /// <returns></returns>
        public double FastenerTensionAndShearInteraction2(double NEd, double NRdi, double VEd, double VRdi)
        {
            // No case test is made here. The caller must have established that the case 2
            // conditions hold.
            return EqFastenerTensionAndShearInteraction2.Calc(NEd, NRdi, VEd, VRdi);
        }
        /// <summary>
        /// IEffectiveLengths.FastenerTensionAndShearInteraction3:
        ///<para>IS 17552 - Tension and Shear Interaction Case 3:</para>
        ///<para>Where both NEd>0 and NEd<=1.2NRdi and VEd>0 and VEd>0.8VRdi.</para>
        /// </summary>
        /// <param name="NEd"></param>
        /// <param name="NRdi"></param>
        /// <param name="VEd"></param>
        /// <param name="VRdi"></param>
        /// <returns></returns>
        public double FastenerTensionAndShearInteraction3(double NEd, double NRdi, double VEd, double VRdi)
        {
            // No case test is made here either. The caller chooses case 3 from the NEd and VEd
            // ratios.
            return EqFastenerTensionAndShearInteraction3.Calc(NEd, NRdi, VEd, VRdi);
        }

        #endregion

        #region Supplementary reinforcement

        /// <summary>
        /// IEffectiveLengths.ReinforcemenDiameter:
        ///<para>Reinforcement bar diameter.</para>
        /// </summary>
        /// <param name="BarSize"></param>
        /// <returns></returns>
        public double ReinforcemenDiameter(ReinforcementBarSize BarSize)
        {
            // Only metric bar sizes are mapped to diameters. Imperial sizes and any other value
            // return 0, so a diameter of zero means the bar was not recognised.
            switch (BarSize)
            {
                // Each diameter is scaled by the millimetre unit so the result is in the global
                // unit system, not a raw millimetre count.
                case ReinforcementBarSize.No_8mm: return 8 * GlobalUnitSystem.Length.mm;
                case ReinforcementBarSize.No_10mm: return 10 * GlobalUnitSystem.Length.mm;
                case ReinforcementBarSize.No_12mm: return 12 * GlobalUnitSystem.Length.mm;
                case ReinforcementBarSize.No_16mm: return 16 * GlobalUnitSystem.Length.mm;
                case ReinforcementBarSize.No_20mm: return 20 * GlobalUnitSystem.Length.mm;
                case ReinforcementBarSize.No_25mm: return 25 * GlobalUnitSystem.Length.mm;
                case ReinforcementBarSize.No_32mm: return 32 * GlobalUnitSystem.Length.mm;
                case ReinforcementBarSize.No_40mm: return 40 * GlobalUnitSystem.Length.mm;
                default: return 0;
            }
        }
        /// <summary>
        /// IEffectiveLengths.ReinforcementAs:
        ///<para>Get Reinforcement bar area selected from bar UI.</para>
        /// </summary>
        /// <param name="BarSize"></param>
        /// <returns></returns>
        public double ReinforcementAs(ReinforcementBarSize BarSize)
        {
            // Both imperial and metric bars are listed here. An unlisted size returns an area of
            // 0, which turns any resistance that depends on it into zero.
            switch (BarSize)
            {
                // Imperial areas are scaled by the square-inch unit, so they mix with the metric
                // entries in the same internal units.
                case ReinforcementBarSize.No_3: return 0.11 * GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_4: return 0.2 * GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_5: return 0.31 * GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_6: return 0.44 * GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_7: return 0.6 * GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_8: return 0.79 * GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_9: return 1 * GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_10: return 1.27 * GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_11: return 1.56 * GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_14: return 2.25 * GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_18: return 4 * GlobalUnitSystem.Length.In2;
                // Metric areas are rounded nominal areas. For the 8 mm bar, pi * 8^2 / 4 = 50.27,
                // which is listed as 50.3 mm2.
                case ReinforcementBarSize.No_8mm: return 50.3 * GlobalUnitSystem.Length.mm2;
                case ReinforcementBarSize.No_10mm: return 78.5 * GlobalUnitSystem.Length.mm2;
                case ReinforcementBarSize.No_12mm: return 113 * GlobalUnitSystem.Length.mm2;
                // As a check, the 16 mm bar gives pi * 16^2 / 4 = 201.06, which is listed as 201
                // mm2.
                case ReinforcementBarSize.No_16mm: return 201 * GlobalUnitSystem.Length.mm2;
                case ReinforcementBarSize.No_20mm: return 314 * GlobalUnitSystem.Length.mm2;
                case ReinforcementBarSize.No_25mm: return 491 * GlobalUnitSystem.Length.mm2;
                case ReinforcementBarSize.No_32mm: return 804 * GlobalUnitSystem.Length.mm2;
                case ReinforcementBarSize.No_40mm: return 1260 * GlobalUnitSystem.Length.mm2;
                default: return 0;
            }
        }
        /// <summary>
        /// IEffectiveLengths.SupplementaryShearReinforcementDesignTension:
        ///<para>IS 17552 - Supplementary Reinforcement Design Tension Parallel to the Shear Plane Between the Reinforcement Centroid and the Concrete Controlling Surface.</para>
        /// </summary>
        /// <param name="es"></param>
        /// <param name="z"></param>
        /// <param name="VEd"></param>
        /// <returns></returns>
        public double SupplementaryShearReinforcementDesignTension(double es, double z, double VEd)
        {
            return EqReinforcementShearDesignTension.Calc(es, z, VEd);
        }
        /// <summary>
        /// IEffectiveLengths.SupplementaryShearReinforcementDistanceToShearForce:
        ///<para>IS 17552 - Perpendicular Distance from Surface Reinforcement Centroid to Inherently Weak Concrete Shear Plane and Control Surface.</para>
        /// </summary>
        /// <param name="tgrout"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public double SupplementaryShearReinforcementDistanceToShearForce(double tgrout, double t)
        {
            // The lever distance includes the FreeCover design setting as well as the grout and
            // plate thicknesses passed in.
            return EqReinforcementShearDistanceToShearForce.Calc(m_designParameters.FreeCover, tgrout, t);
        }

        #endregion

        #region Structural constraints

        /// <summary>
        /// IEffectiveLengths.FastenerMinimumSpacing:
        /// <para>IS 5217 - Minimum fastener spacing.</para>
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        public double FastenerMinimumSpacing(double d)
        {
            // The minimum spacing depends only on the fastener diameter d.
            return EqFastenerMinimumSpacing.Calc(d);
        }
        /// <summary>
        /// IEffectiveLengths.FastenerMinimumConcreteCover:
        /// <para>IS 5217 - Minimum concrete cover for supplementary tensile reinforcement.</para>
        /// </summary>
        /// <returns></returns>
        public double FastenerMinimumConcreteCover()
        {
            // The minimum cover is a fixed value from the equation, independent of bar or fastener
            // size.
            return EqFastenerMinimumConcreteCover.Calc();
        }
        /// <summary>
        /// IEffectiveLengths.BasePlateDesignAxisOption
        /// <para>IS 5216 - Selection of the design benchmark load direction.</para>
        /// </summary>
        public BasePlateDesignAxisOption BasePlateDesignAxis
        {
            get
            {
                // This is read straight from the design parameters with no validation or default.
                return m_designParameters.BasePlateDesignAxis;
            }
        }
        /// <summary>
        /// IEffectiveLengths.ShearKeyType
        /// <para>Selected shear key type.</para>
        /// </summary>
        public ShearKeyType ShearKeyType
        {
            get
            {
                // This is read straight from the design parameters.
                return m_designParameters.ShearKeyType;
            }
        }
        /// <summary>
        /// IEffectiveLengths.BasePlateConcreteBearingArea:
        /// <para>IS 800 - Bearing areas of combined loading and bearing condition of concrete bearing surfaces.</para>
        /// </summary>
        /// <param name="effectiveWidth"></param>
        /// <param name="effectiveLength"></param>
        /// <param name="concLength"></param>
        /// <returns></returns>
        public double BasePlateConcreteBearingArea(double effectiveWidth, double effectiveLength, double concLength)
        {
            // Besides the effective plate size, the bearing area also depends on the concrete
            // length.
            return EqConcreteBearingArea.Calc(effectiveWidth, effectiveLength, concLength);
        }
        /// <summary>
        /// IEffectiveLengths.ConcreteBaseBearingLoadedArea
        /// <para>IS 5216 - A1: Loaded area of concrete.</para>
        /// </summary>
        /// <param name="effectiveWidth"></param>
        /// <param name="effectiveLength"></param>
        /// <returns></returns>
        public double ConcreteBaseBearingLoadedArea(double effectiveWidth, double effectiveLength)
        {
            // The equation takes length before width, while this method takes width first.
            return EqBaseBearingLoadedArea.Calc(effectiveLength, effectiveWidth);
        }
        /// <summary>
        /// IEffectiveLengths.BasePlateBearingRequiredArea
        /// <para>IS 5216 - Required area of concrete base to safely transfer the load over the whole surface.</para>
        /// </summary>
        /// <param name="p"></param>
        /// <param name="maxBearingStrength"></param>
        /// <returns></returns>
        public double BasePlateBearingRequiredArea(double p, double maxBearingStrength)
        {
            // The required area is derived from load p and the maximum bearing strength. A zero
            // bearing strength is not guarded against here.
            return EqBasePlateRequiredArea.Calc(p, maxBearingStrength);
        }
        /// <summary>
        /// Returns the shape-dependent offset used to size the effective plate. I-type sections
        /// (including both tee-to-wide variants), rectangular hollow and circular hollow sections
        /// each have their own equation. Any other shape gets 0, so the effective dimensions then
        /// follow from the required area alone.
        /// </summary>
        private double GetDeltaForEffectiveBasePlateDimensions(SectionShapes ColShape, double ColDepth, double ColWidth)
        {
            switch (ColShape)
            {
                case SectionShapes.I:
                case SectionShapes.TWFLToWide:
                case SectionShapes.TWTToWide:
                    return EqBasePlateDeltaDimI.Calc(ColDepth, ColWidth);
                case SectionShapes.HSS_RECT: return EqBasePlateDeltaDimHSSRect.Calc(ColDepth, ColWidth);
                case SectionShapes.HSS_CIRC: return EqBasePlateDeltaDimHSSCirc.Calc();
                default: return 0;
            }
        }
        /// <summary>
        /// Offers a candidate length and width. The candidate replaces the current effective
        /// dimensions only when its area Length * Width is at least ReqArea. A smaller candidate
        /// leaves the current values untouched. For example, 300 x 200 = 60000 against a required
        /// 50000 is accepted, while 200 x 200 = 40000 is ignored.
        /// </summary>
        private void AssignEffectiveBasePlateDimensions (double Length, double Width, double ReqArea, ref double EffectiveLength, ref double EffectiveWidth)
        {
            double comparedArea = Length * Width;
            // A candidate that exactly meets the required area is accepted, because only a
            // strictly smaller area returns early.
            if (comparedArea < ReqArea)
                return;
            EffectiveLength = Length;
            EffectiveWidth = Width;
            // ReqArea is passed by value, so this assignment does not reach the caller. Each call
            // compares against the value the caller passed in.
            ReqArea = comparedArea;
        }
        /// <summary>
        /// IEffectiveLengths.CalculateEffectiveBasePlateDimensions:
        /// <para>IS 5216 - Eqs for assigning lengths and widths.</para>
        /// </summary>
        /// <param name="ColShape"></param>
        /// <param name="ColDepth"></param>
        /// <param name="ColWidth"></param>
        /// <param name="BPLength"></param>
        /// <param name="BPWidth"></param>
        /// <param name="RequiredArea"></param>
        /// <param name="EffectiveLength"></param>
        /// <param name="EffectiveWidth"></param>
        public void CalculateEffectiveBasePlateDimensions(SectionShapes ColShape, double ColDepth, double ColWidth, double BPLength, double BPWidth, double RequiredArea, out double EffectiveLength, out double EffectiveWidth)
        {
            // The delta must be computed first, because the first estimate of the effective length
            // and both later candidates depend on it.
            double delta = GetDeltaForEffectiveBasePlateDimensions(ColShape, ColDepth, ColWidth);
            // The first estimate takes the length from the required area and delta, then takes the
            // width from the required area and that length. The two later candidates can overwrite
            // it.
            EffectiveLength = EqBasePlateEffectiveLongDim.Calc(RequiredArea, delta);
            EffectiveWidth = EqBasePlateEffectiveTransvDim.Calc(RequiredArea, EffectiveLength);
            // Both candidate calls receive this same copy of RequiredArea. The last candidate that
            // meets it therefore wins, and the depth-based candidate is tried after the
            // width-based one.
            double testReqArea = RequiredArea;
            // This candidate is driven by the column width. It is accepted only if its area covers
            // the required area.
            AssignEffectiveBasePlateDimensions(EqBasePlateEffectiveLongDimDueColWidth.Calc(ColDepth, ColWidth, delta), EqBasePlateEffectiveTransvDimDueColWidth.Calc(ColWidth), testReqArea, ref EffectiveLength, ref EffectiveWidth);
            // This candidate is driven by the column depth. Because it runs second, it overrides
            // the width-driven candidate whenever both qualify.
            AssignEffectiveBasePlateDimensions(EqBasePlateEffectiveLongDimDueColDepth.Calc(ColDepth), EqBasePlateEffectiveTransvDimDueColDepth.Calc(ColDepth, delta), testReqArea, ref EffectiveLength, ref EffectiveWidth);
            // The final step combines each effective dimension with the actual plate length and
            // width. It must stay last so that it applies to whichever candidate was kept.
            EffectiveLength = EqBasePlateLongitudinalDesignDim.Calc(EffectiveLength, BPLength);
            EffectiveWidth = EqBasePlateTransversalDesignDim.Calc(EffectiveWidth, BPWidth);
        }
              
        /// <summary>
        /// IEffectiveLengths.ConcreteBaseBearingDesignStrength():
        /// <para>IS 5216 - Concrete design compression stress.</para>
        /// </summary>
        /// <param name="fck"></param>
        /// <param name="areaRatio"></param>
        /// <returns></returns>
        public double ConcreteBaseBearingDesignStrength(double fck, double areaRatio)
        {
            // The bearing strength depends on fck and on the area ratio, which should be the value
            // produced by BasePlateAreaRatio.
            return EqConcreteBearingStressMax.Calc(fck, areaRatio);
        }
        /// <summary>
        /// IEffectiveLengths.BasePlateAreaRatio():
        /// <para>IS 5216 - Area ratio for finding concrete design strength.</para>
        /// </summary>
        /// <param name="areaRatio"></param>
        /// <returns></returns>
        public double BasePlateAreaRatio(double areaRatio)
        {
            // This passes the raw area ratio through the code's equation, which may limit it,
            // before it is used in the bearing strength.
            return EqBasePlateAreaRatio.Calc(areaRatio);
        }
        /// <summary>
        /// IEffectiveLengths.ConcreteBaseCompressionDesignResistance():
        /// <para>IS 5216 - Compressible effective area of the base plate.</para>
        /// <param name="hp"></param>
        /// <param name="bp"></param>
        /// <param name="fpmax"></param>
        /// </summary>
        /// <returns></returns>
        public double ConcreteBaseCompressionDesignResistance(double hp, double bp, double fpmax)
        {
            // The compression resistance is the effective plate dimensions hp by bp times the
            // maximum bearing stress fpmax.
            return EqBaseCompressionDesignResistance.Calc(hp, bp, fpmax);
        }
        /// <summary>
        /// IEffectiveLengths.ConcreteBaseEffectiveAreaCompressionDesignResistance():
        /// <para>IS 5216 - Design Bearing Resistance of Concrete Bearing Area.</para>
        /// </summary>
        /// <param name="Aeff"></param>
        /// <param name="fpmax"></param>
        /// <returns></returns>
        public double ConcreteBaseEffectiveAreaCompressionDesignResistance(double Aeff, double fpmax)
        {
            // This uses an effective area already computed for the section shape, not plate
            // dimensions.
            return EqBasePlateEffectiveAreaBearingDesignResistance.Calc(Aeff, fpmax);
        }

        #region Effective Areas for Base Plates

        /// <summary>
        /// IEffectiveLengths.BasePlateEffectiveAreaForISection():
        /// <para>IS 800 - Effective bearing area of base plate for I or H section.</para>
        /// </summary>
        /// <param name="c"></param>
        /// <param name="h"></param>
        /// <param name="b"></param>
        /// <param name="tf"></param>
        /// <param name="Pcol"></param>
        /// <param name="Acol"></param>
        /// <returns></returns>
        public double BasePlateEffectiveAreaForISection(double c, double h, double b, double tf, double Pcol, double Acol)
        {
            // When the condition on c, h and tf holds, the area comes from the plate geometry c, h
            // and b. Otherwise it comes from c together with the column load Pcol and area Acol.
            return EqBasePlateEffectiveAreaForISection.Condition(c, h, tf) ? EqBasePlateEffectiveAreaForISection.CalcTrue(c, h, b) : EqBasePlateEffectiveAreaForISection.CalcFalse(c, Pcol, Acol);
        }
        /// <summary>
        /// IEffectiveLengths.BasePlateEffectiveAreaForBuiltUpISection
        /// <para>IS 800 - Effective bearing area of base plate for built-up I-Section.</para>
        /// </summary>
        /// <param name="c"></param>
        /// <param name="h"></param>
        /// <param name="b"></param>
        /// <param name="tf1"></param>
        /// <param name="tf2"></param>
        /// <param name="Pcol"></param>
        /// <param name="Acol"></param>
        /// <returns></returns>
        public double BasePlateEffectiveAreaForBuiltUpISection(double c, double h, double b, double tf1, double tf2, double Pcol, double Acol)
        {
            // This follows the rolled I-section rule, except that both flange thicknesses enter
            // the condition.
            return EqBasePlateEffectiveAreaForBuiltUpISection.Condition(c, h, tf1, tf2) ? EqBasePlateEffectiveAreaForBuiltUpISection.CalcTrue(c, h, b) : EqBasePlateEffectiveAreaForBuiltUpISection.CalcFalse(c, Pcol, Acol);
        }
        /// <summary>
        /// DesignCodeIS.BasePlateEffectiveAreaForRectangularSection():
        /// <para>IS 800 - Effective bearing area of base plate for hollow tubular section.</para>
        /// </summary>
        /// <param name="c"></param>
        /// <param name="h"></param>
        /// <param name="b"></param>
        /// <param name="t"></param>
        /// <param name="Pcol"></param>
        /// <returns></returns>
        public double BasePlateEffectiveAreaForRectangularSection(double c, double h, double b, double t, double Pcol)
        {
            // The false branch takes Pcol, then t, then c. The true branch takes c, h and b, and
            // the condition looks only at c, b and t.
            return EqBasePlateEffectiveAreaForRectangularSection.Condition(c, b, t) ? EqBasePlateEffectiveAreaForRectangularSection.CalcTrue(c, h, b) : EqBasePlateEffectiveAreaForRectangularSection.CalcFalse(Pcol, t, c);
        }
        /// <summary>
        /// IEffectiveLengths.BasePlateEffectiveAreaForCircularSection():
        /// <para>IS 800 - Effective bearing area of base plate for circular tubular section.</para>
        /// </summary>
        /// <param name="c"></param>
        /// <param name="d"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public double BasePlateEffectiveAreaForCircularSection(double c, double d, double t)
        {
            // The true branch takes d before c. The false branch takes d, t and c.
            return EqBasePlateEffectiveAreaForCircularSection.Condition(c, d, t) ? EqBasePlateEffectiveAreaForCircularSection.CalcTrue(d, c) : EqBasePlateEffectiveAreaForCircularSection.CalcFalse(d, t, c);
        }

        #endregion

        /// <summary>
        /// IEffectiveLengths.BasePlateFlexuralYieldingResistance():
        /// <para>IS 800 - Base plate flexural yielding resistance.</para>
        /// <param name="fy"></param>
        /// <param name="t"></param>
        /// </summary>
        /// <returns></returns>
        public double BasePlateFlexuralYieldingResistance(double fy, double t)
        {
            // Plate yielding uses gamma_m0, not the anchor steel factor.
            return EqBasePlateFlexuralYieldingResistance.Calc(fy, t, m_partialSafetyFactors.gamma_m0);
        }

        #endregion

        #endregion
    }
}
