using System;

namespace AISCSpecifications.ACI318
{
    /// <summary>
    /// Each check takes raw inputs, picks the phi from the steel type, the supplementary
    /// reinforcement flag or the seismic flag, and then delegates to either the injected
    /// m_specificationACI318 or the static ACI318._2008 equations.
    /// </summary>
    public class SpecificationACI : SpecificationBase
    {
        /// <summary>
        /// Assigned once in the constructor. Nothing here checks it for null, so a null argument
        /// only fails on the first call that uses it, including Description.
        /// </summary>
        public readonly ISpecificationACI318 m_specificationACI318;

        /// <summary>
        /// Design tensile strength of the anchor steel: brittle steel gets 0.65 and ductile steel
        /// gets 0.75.
        /// </summary>
        public double GetPhiAnchorTension(bool BrittleSteel)
        {
            return BrittleSteel ? 0.65 : 0.75;
        }
        /// <summary>
        /// Design shear strength of the anchor steel: brittle steel gets 0.60 and ductile steel
        /// gets 0.65.
        /// </summary>
        public double GetPhiAnchorShear(bool BrittleSteel)
        {
            return BrittleSteel ? 0.60 : 0.65;
        }
        public double GetPhiAnchorConditionA()
        {
            return 0.75;
        }
        public double GetPhiAnchorConditionB()
        {
            return 0.7;
        }
        /// <summary>
        /// True selects Condition A (0.75) and false selects Condition B (0.7). Every concrete
        /// breakout and side-face blowout design method takes its phi from here.
        /// </summary>
        public double GetPhiAnchorCondition(bool SupplementaryReinforcementIsPresent)
        {
            return SupplementaryReinforcementIsPresent ? GetPhiAnchorConditionA() : GetPhiAnchorConditionB();
        }
        /// <summary>
        /// The shear friction check is the only caller shown here.
        /// </summary>
        public double GetPhiShearAndTorsion()
        {
            return 0.75;
        }

        public SpecificationACI(ISpecificationACI318 specificationACI318)
        {
            m_specificationACI318 = specificationACI318;
        }

        public override string Description
        {
            get { return m_specificationACI318.Description(); }
        }
        public double GetAnchorMinimumSpacing(double AnchorDiameter)
        {
            return ACI318._2008.Equations.EqAnchorMinimumSpacing.Calc(AnchorDiameter);
        }
        /// <summary>
        /// Returns one of two fixed covers, chosen only by whether the concrete is cast against
        /// earth.
        /// </summary>
        public double GetConcreteMinimumCover(bool IsConcreteCastAgainstEarth)
        {
            return ACI318._2008.Equations.EqConcreteMinimumCover.Condition(IsConcreteCastAgainstEarth)
                ? ACI318._2008.Equations.EqConcreteMinimumCover.CalcTrue()
                : ACI318._2008.Equations.EqConcreteMinimumCover.CalcFalse();
        }

        /// <summary>
        /// Reuses the same backend call as AnchorNominalTensileStrength; only the phi passed
        /// differs, 0.65 for brittle steel or 0.75 for ductile steel. Example: with ductile steel,
        /// a nominal 10.0 gives 7.5.
        /// </summary>
        public double AnchorTensileStrength(bool BrittleSteel, int n, double Ase, double futa)
        {
            //Anchor's Design Tensile Strength, N0sa = \phi N0sa
            return m_specificationACI318.AnchorTensileStrength(GetPhiAnchorTension(BrittleSteel), n, Ase, futa);
        }
        /// <summary>
        /// Passing phi as 1.0 makes the backend return the unreduced nominal value. Keep this call
        /// in step with AnchorTensileStrength so both stay on the same formula.
        /// </summary>
        public double AnchorNominalTensileStrength(int n, double Ase, double futa)
        {
            //Anchor's Nominal Tensile Strength, N0sa
            return m_specificationACI318.AnchorTensileStrength(1.0, n, Ase, futa);
        }
        public double AnchorTensileEffectiveArea(double AnchorDiameter, double nt)
        {
            //Anchor's Effective Tensile Stress Area, Ase,N.
            return ACI318._2008.Equations.EqAnchorEffectiveArea.Calc(AnchorDiameter, nt);
        }
        public double AnchorSteelTensileStrength(double Futa, double Fya)
        {
            //Anchor Steel's Tensile Strength, 1.9ƒya ≤ ƒuta ≤ 125,000
            return ACI318._2008.Equations.EqAnchorSteelSpecifiedStrength.Calc(Futa, Fya);
        }
        /// <summary>
        /// A null Ncb is passed straight through to the backend along with the chosen phi, and the
        /// result can be null.
        /// </summary>
        public double? AnchorSingleConcreteBreakoutStrength(bool HighSeismicDesignCategory, bool SupplementaryReinforcementIsPresent, double? Ncb)
        {
            //Anchor Single Concrete Breakout Strength, N0cb = \phi \psi3 ANc / ANco Nb (D-8)
            return m_specificationACI318.AnchorSingleConcreteBreakoutStrength(GetPhiAnchorCondition(SupplementaryReinforcementIsPresent), HighSeismicDesignCategory, Ncb);
        }
        public double AnchorSingleNominalConcreteBreakoutStrength(double ANc, double ANco, double PSIedN, double PSIcN, double PSIcpN, double Nb)
        {
            //Anchor Single Nominal Concrete Breakout Strength, N0cb = ANc / ANco \psi ed,N \psi c,N \psi cp,N Nb (D-19)
            return m_specificationACI318.AnchorSingleNominalConcreteBreakoutStrength(ANc, ANco, PSIedN, PSIcN, PSIcpN, Nb);
        }
        public double? AnchorGroupConcreteBreakoutStrength(bool HighSeismicDesignCategory, bool SupplementaryReinforcementIsPresent, double? Ncgb)
        {
            //Anchor Group Concrete Breakout Strength, N0cbg = \phi \psi3 ANc / ANco Nb (D-9)
            return m_specificationACI318.AnchorGroupConcreteBreakoutStrength(GetPhiAnchorCondition(SupplementaryReinforcementIsPresent), HighSeismicDesignCategory, Ncgb);
        }
        public double AnchorGroupNominalConcreteBreakoutStrength(double Anc, double ANco, double PSIecN, double PSIedN, double PSIcN, double PSIcpN, double Nb)
        {
            //Anchor Group Nominal Concrete Breakout Strength, (D-20)
            return m_specificationACI318.AnchorGroupNominalConcreteBreakoutStrength(Anc, ANco, PSIecN, PSIedN, PSIcN, PSIcpN, Nb);
        }
        public double AnchorSingleProjectedArea(double ca1Left, double ca1Right, double ca2Top, double ca2Bot)
        {
            //Anchor Single Projected Area, ANc
            return ACI318._2008.Equations.EqAnchorSingleTensionProjectedArea.Calc(ca1Left, ca1Right, ca2Top, ca2Bot);
        }
        /// <summary>
        /// The equation gets its arguments as (Anc, n, Anco), so n sits in the middle.
        /// </summary>
        public double AnchorGroupProjectedArea(double Anc, double Anco, int n)
        {
            //Anchor Group Projected Area, ANco
            return ACI318._2008.Equations.EqAnchorGroupTensionProjectedArea.Calc(Anc, n, Anco);
        }
        /// <summary>
        /// The return value is true when the Condition check passes and EdgeDistance comes from the
        /// given distance. When false, EdgeDistance comes from hef instead. The out value is always
        /// assigned on both paths.
        /// </summary>
        public bool AnchorSingleTopProjectionLimit(double hef, double TopEdgeDistance,out double EdgeDistance)
        {
            //Top Edge Distance Limit at 1.5hef
            if (ACI318._2008.Equations.EqAnchorSingleTopEdgeDistance.Condition(TopEdgeDistance, hef))
            {
                EdgeDistance = ACI318._2008.Equations.EqAnchorSingleTopEdgeDistance.CalcTrue(TopEdgeDistance);
                return true;
            }
            EdgeDistance = ACI318._2008.Equations.EqAnchorSingleTopEdgeDistance.CalcFalse(hef);
            return false;
        }
        /// <summary>
        /// Follows the same pattern as the top limit. A caller has to read the out value on both
        /// outcomes, not only when the method returns true.
        /// </summary>
        public bool AnchorSingleBotProjectionLimit(double hef, double BotEdgeDistance, out double EdgeDistance)
        {
            //Bottom Edge Distance Limit at 1.5hef
            if (ACI318._2008.Equations.EqAnchorSingleBotEdgeDistance.Condition(BotEdgeDistance, hef))
            {
                EdgeDistance = ACI318._2008.Equations.EqAnchorSingleBotEdgeDistance.CalcTrue(BotEdgeDistance);
                return true;
            }
            EdgeDistance = ACI318._2008.Equations.EqAnchorSingleBotEdgeDistance.CalcFalse(hef);
            return false;
        }
        /// <summary>
        /// Follows the same pattern as the top limit. The result depends on the left edge distance
        /// and on hef.
        /// </summary>
        public bool AnchorSingleLeftProjectionLimit(double hef, double LeftEdgeDistance, out double EdgeDistance)
        {
            //Left Edge Distance Limit at 1.5hef
            if (ACI318._2008.Equations.EqAnchorSingleLeftEdgeDistance.Condition(LeftEdgeDistance, hef))
            {
                EdgeDistance = ACI318._2008.Equations.EqAnchorSingleLeftEdgeDistance.CalcTrue(LeftEdgeDistance);
                return true;
            }
            EdgeDistance = ACI318._2008.Equations.EqAnchorSingleLeftEdgeDistance.CalcFalse(hef);
            return false;
        }
        /// <summary>
        /// Follows the same pattern as the top limit. The result depends on the right edge distance
        /// and on hef.
        /// </summary>
        public bool AnchorSingleRightProjectionLimit(double hef, double RightEdgeDistance, out double EdgeDistance)
        {
            //Right Edge Distance Limit at 1.5hef
            if (ACI318._2008.Equations.EqAnchorSingleRightEdgeDistance.Condition(RightEdgeDistance, hef))
            {
                EdgeDistance = ACI318._2008.Equations.EqAnchorSingleRightEdgeDistance.CalcTrue(RightEdgeDistance);
                return true;
            }
            EdgeDistance = ACI318._2008.Equations.EqAnchorSingleRightEdgeDistance.CalcFalse(hef);
            return false;
        }
        public double AnchorSingleProjectecConcreteFailureArea(double hef)
        {
            //Anchor's Single Projected Concrete Failure Area, ANco
            return m_specificationACI318.AnchorSingleProjectecConcreteFailureArea(hef);
        }

        public double AnchorSingleBasicConcreteBreakoutStrength(double kc, double fc, double hef, bool IsHeadedBolt)
        {
            //Anchor Single Basic Concreate Breakout Strength, Nb = kc ƒc^.5 hef^1.5 for Headed Bolt Only (D-7)
            return m_specificationACI318.AnchorSingleBasicConcreteBreakoutStrength(kc, fc, hef, IsHeadedBolt);
        }
        /// <summary>
        /// The IsCloseToThreeEdges flag alone decides which input is used: true uses ca and ignores
        /// hef, false uses hef and ignores ca.
        /// </summary>
        public double AnchorSingleCorrectedEffectiveDepth(bool IsCloseToThreeEdges, double ca, double hef)
        {
            //Anchor Single Corrected Effective Depth for Three Edges Effect, c a.max < 1.5 h ef (theta_c).
            return ACI318._2008.Equations.EqAnchorSingleCorrectedEffectiveDepth.Condition(IsCloseToThreeEdges)
                ? ACI318._2008.Equations.EqAnchorSingleCorrectedEffectiveDepth.CalcTrue(ca)
                :  ACI318._2008.Equations.EqAnchorSingleCorrectedEffectiveDepth.CalcFalse( hef);
        }
        public double AnchorFactorForAnchorGroupsEccentricallyLoaded(double PSIecNx, double PSIecNy)
        {
            //Anchor Factor for Anchor Groups Eccentrically Loaded in Tension, \psi ec,N (D-13 or D-14 or D-15)
            return m_specificationACI318.AnchorFactorForAnchorGroupsEccentricallyLoaded(PSIecNx, PSIecNy);
        }
        public double AnchorFactorForAnchorGroupsEccentricallyLoadedInX(double epN, double hef)
        {
            //(D-13) For circular patterns, X-asis, equation will apply twice, same value also
            return m_specificationACI318.AnchorFactorForAnchorGroupsEccentricallyLoadedInX(epN, hef);
        }
        public double AnchorFactorForAnchorGroupsEccentricallyLoadedInY(double epN, double hef)
        {
            //(D-14) For circular patterns, Y-asis equation will apply twice, same value also
            return m_specificationACI318.AnchorFactorForAnchorGroupsEccentricallyLoadedInY(epN, hef);
        }
        public double AnchorFactorEdgeEffects(double camin, double hef)
        {
            //Anchor Factor that Causes the Lowest Value for Edge Distances in All Directions, \psi ed,N (D-11) or (D-12)
            return m_specificationACI318.AnchorFactorEdgeEffects(camin, hef);
        }
        /// <summary>
        /// The cracked flag alone chooses the value. The comment below gives 1.0 for cracked and
        /// 1.25 for uncracked.
        /// </summary>
        public double AnchorFactorForNoCracking(bool CrackedConcrete)
        {
            //Cast-In Anchor Modification Factor for Tensionfor No Cracking at Service Load, Cracked Concrete \psi c,N = 1.0 or Uncracked Concreter \psi c,N = 1.25 (D-3 or D-4)
            return ACI318._2008.Equations.EqAnchorTensionFactorDueCrackingCastIn.Condition(CrackedConcrete)
                ? ACI318._2008.Equations.EqAnchorTensionFactorDueCrackingCastIn.CalcTrue()
                : ACI318._2008.Equations.EqAnchorTensionFactorDueCrackingCastIn.CalcFalse();
        }
        /// <summary>
        /// The Condition is always passed true, so only CalcTrue is ever reached and the CalcFalse
        /// branch here never runs.
        /// </summary>
        public double AnchorFactorForPostInstalledAnchors()
        {
            //Post-Installed Anchor Modification Factor for Tension, 0.75 Always (D-5)
            return ACI318._2008.Equations.EqAnchorTensionFactorPostInstalled.Condition(true)
                ? ACI318._2008.Equations.EqAnchorTensionFactorPostInstalled.CalcTrue()
                : ACI318._2008.Equations.EqAnchorTensionFactorPostInstalled.CalcFalse();
        }
        /// <summary>
        /// Condition(true) means this always returns CalcTrue. The CalcFalse branch cannot be
        /// reached through this method.
        /// </summary>
        public double AnchorFactorForBasicConcreteBreakout()
        {
            //Modification Factor for Tension, 0.85 Always (D-9)
            return ACI318._2008.Equations.EqAnchorFactorForTensionBasicConcreteBreakout.Condition(true)
                ? ACI318._2008.Equations.EqAnchorFactorForTensionBasicConcreteBreakout.CalcTrue()
                : ACI318._2008.Equations.EqAnchorFactorForTensionBasicConcreteBreakout.CalcFalse();
        }

        /// <summary>
        /// Pullout always uses the Condition B phi of 0.7, whatever the supplementary
        /// reinforcement. When Npn is null the result is null and the backend is never called.
        /// </summary>
        public double? AnchorPulloutStrength(bool HighSeismicDesignCategory, double? Npn)
        {
            //Design Pullout Strength for High Seismic ρ = 1.3 (ACI 318 Section D.3.3.4.3) , N0pan = \phi A N0pn
            return !Npn.HasValue 
                ? null
                : m_specificationACI318.AnchorPulloutStrength(GetPhiAnchorConditionB(), HighSeismicDesignCategory, Npn.Value);
        }
        public double AnchorNominalPulloutStrength(double Np, double PSIcp)
        {
            //Nominal Pullout Strength, N0pn = \psi cp Np, Theory (D-10)
            return m_specificationACI318.AnchorNominalPulloutStrength(Np, PSIcp);
        }
        public double AnchorSingleBoltPulloutStrength(bool IsHeadedBolt, double Abgr, double fc, double eh, double da)
        {
            //Single Bolt Pullout Strength. Displacement of > 0.1"/25.4mm, Np,N = 160 - abgr fc^.5, IN ACI TABLE 4.3.6 (D-18)
            return m_specificationACI318.AnchorSingleBoltPulloutStrength(IsHeadedBolt, Abgr, fc, eh, da);
        }
        /// <summary>
        /// The cracked flag alone chooses the value. The comment below gives 1.0 for cracked and
        /// 1.4 for uncracked.
        /// </summary>
        public double AnchorPulloutFactorDueToCracking(bool CrackedConcrete)
        {
            //Cast-In Anchor Modification Factor for Tension Pullout for No Cracking at Service Load, Cracked Concrete \psi c,P = 1.0 or Uncracked Concreter \psi c,P = 1.4 (D-21)
            return ACI318._2008.Equations.EqAnchorTensionPullOutFactorDueCracking.Condition(CrackedConcrete)
                ? ACI318._2008.Equations.EqAnchorTensionPullOutFactorDueCracking.CalcTrue()
                : ACI318._2008.Equations.EqAnchorTensionPullOutFactorDueCracking.CalcFalse();
        }
        /// <summary>
        /// A bolt without a head, or a head type not listed below, has a bearing area of 0. Any
        /// downstream term that scales with the square root of the bearing area then becomes 0.
        /// </summary>
        public double AnchorBoltBearingArea(bool IsHeadedBolt, AnchorHeadTypes HeadType, double AnchorHeadDimention, double AnchorArea)
        {
            if (!IsHeadedBolt)
                return 0;
            switch (HeadType)
            {
                        case AnchorHeadTypes.Square:
                            // Squre Bolt Head Bearing Area = Square Bolt Head Area - Bolt Area
                            return ACI318._2008.Equations.EqAnchorSquareBearingArea.Calc(AnchorHeadDimention, AnchorArea);
                        // Heavy square heads use the same formula as square heads. Only
                        // AnchorHeadDimention tells the two apart.
                        case AnchorHeadTypes.HeavySquare:
                            // Heavay Squre Bolt Head Bearing Area = Square Bolt Head Area - Bolt Area
                            return ACI318._2008.Equations.EqAnchorSquareBearingArea.Calc(AnchorHeadDimention, AnchorArea);
                        case AnchorHeadTypes.Hexagonal:
                            // Hexagonal Bolt Head Bearing Area = Hexagonal Bolt Head Area - Bolt Area
                            return ACI318._2008.Equations.EqAnchorHexBearingArea.Calc(AnchorHeadDimention, AnchorArea);
                        // Heavy hexagonal heads use the same formula as hexagonal heads.
                        case AnchorHeadTypes.HeavyHexagonal:
                            // Heavy Hexagonal Bolt Head Bearing Area =  Hexagonal Bolt Head Area - Bolt Area
                            return ACI318._2008.Equations.EqAnchorHexBearingArea.Calc(AnchorHeadDimention, AnchorArea);
                        default:
                            return 0;
            }
        }
        public double? AnchorGroupSideBlowoutStrength(bool HighSeismicDesignCategory, bool SupplementaryReinforcementIsPresent, double? Nsbg)
        {
            //Anchor Group Side-Face Blowout Strength, N0sbg = \phi (\psi3) 13 ca1 (Abrg ƒc)^.5 [1 + (1/3)( ca2/ ca1)] (D-10) or
            //Anchor  Group Side-Face Blowout Strength, N0sbg = \phi (\psi3) 13 ca1 (Anbrg ƒc)^.5 [1 + (1/3)( ca2/ ca1)] (D-23)
            return m_specificationACI318.AnchorGroupSideBlowoutStrength(
              GetPhiAnchorCondition(
                SupplementaryReinforcementIsPresent),
                HighSeismicDesignCategory,
                Nsbg);
        }
        public double AnchorGroupNominalBoltSideBlowoutStrength(double s, double ca1, double Nsb)
        {
            //Anchor Group Nominal Side-Face Blowout Strength  of Concrete For Single Anchor Bolt,
            // N0sb = 160 ca1 (Abrg ƒc)^.5, N0sbg = With modification (s <  6 da) 
            return m_specificationACI318.AnchorGroupNominalBoltSideBlowoutStrength(s, ca1, Nsb);
        }
        public double? AnchorSingleSideBlowoutStrength(bool HighSeismicDesignCategory, bool SupplementaryReinforcementIsPresent, double? Nsb)
        {
            //Anchor Single Side-Face Blowout Strength, N0sb = \phi (\psi3) 160 ca1 (Abrg ƒc)^.5, N0sb = (D-22) or
            //Anchor for Headed Stud, N0sb = \phi (\psi3) 13 ca1 (Abrg ƒc)^.5, N0sb = (D-22M)
            return m_specificationACI318.AnchorSingleSideBlowoutStrength(
                GetPhiAnchorCondition(SupplementaryReinforcementIsPresent), 
                HighSeismicDesignCategory, 
                Nsb);
        }
        public double AnchorSingleNominalBoltSideBlowoutStrength(double ca1, double ca2, double Abgr, double fc)
        {
            //Anchor Single Nominal Side-Face Blowout Strength  of Concrete For Single Anchor Bolt,
            // N0sb = 160 ca1 (Abrg ƒc)^.5, N0sb = With modification (c a2 < 3 c a1) (D-22)
            return m_specificationACI318.AnchorSingleNominalBoltSideBlowoutStrength(ca1, ca2, Abgr, fc);
        }
        /// <summary>
        /// Passes a fixed modification factor of 1.0 to CalcFalse, which matches the case the
        /// comment below describes, where ca2 is greater than 3 ca1.
        /// </summary>
        public double AnchorSingleNominalBoltSideBlowoutStrengthWithoutModification(double ca1, double Abgr, double fc)
        {
            //Anchor Single Nominal Side-Face Blowout Strength  of Concrete For Single Anchor Bolt,
            //N0sb = 160 ca1 (Abrg ƒc)^.5, N0sb = Without modification (c a2 > 3 c a1) (D-22)
            return ACI318._2008.Equations.EqAnchorTensionSingleNominalConcreteBlowoutStrength.CalcFalse(ca1, Abgr, 1.0, fc);
        }
        /// <summary>
        /// The equation gets its arguments as (hef, ca1), the reverse of this method's parameter
        /// order.
        /// </summary>
        public bool AnchorSingleSideFaceBlowoutApply(double ca1, double hef)
        {
            //Condition for Anchor Single Side Face Concrete Blowout Strength: 2.5 * ca1 < hef
            return ACI318._2008.Equations.EqAnchorTensionBlowoutApply.Calc(hef, ca1);
        }

        /// <summary>
        /// Phi comes from the steel type alone: brittle steel gets 0.60 and ductile steel gets
        /// 0.65. The grout pad flag is passed on to the backend.
        /// </summary>
        public double AnchorShearStrength(bool BrittleSteel, bool HasGroutPad, int n, double Asev, double futa)
        {
            //Anchor's Design Shear Strength, Vsa = \phi Vsa (E-3)
            return m_specificationACI318.AnchorShearStrength(GetPhiAnchorShear(BrittleSteel), HasGroutPad, n, Asev, futa);
        }
        public double AnchorShearResultant(double Vuad, double Vuat)
        {
            //Anchor Design Shear Value
            //Total Shear Based on Angle of Load to Anchor Bolt Ta = (Vuad^2+Vuat^2)^.5
            return m_specificationACI318.AnchorShearResultant(Vuad, Vuat);
        }
        public double? AnchorSingleShearConcreteBreakoutStrength(bool HighSeismicDesignCategory, bool SupplementaryReinforcementIsPresent, double? Vcb)
        {
            //Anchor Single Concrete Breakout Strength, V0cb = \phi \psi3 AVc / AVco Vb (E-9)
            return m_specificationACI318.AnchorSingleShearConcreteBreakoutStrength(
                GetPhiAnchorCondition(SupplementaryReinforcementIsPresent),
                HighSeismicDesignCategory,
                Vcb);
        }
        public double AnchorSingleNominalShearConcreteBreakoutStrength(double Avc, double Avco, double PSIedV, double PSIcV, double PSIhV, double Vb)
        {

            //Anchor Single Nominal Shear Concrete Breakout Strength, V0cb = AVc / AVco \psi hv \psi ed,V \psi c,V Vb (E-23)
            return m_specificationACI318.AnchorSingleNominalShearConcreteBreakoutStrength(Avc, Avco, PSIedV, PSIcV, PSIhV, Vb);
        }
        public double? AnchorGroupShearConcreteBreakoutStrength(bool HighSeismicDesignCategory, bool SupplementaryReinforcementIsPresent, double? Vcbg)
        {
            //Anchor Group Concrete Breakout Strength, V0cbg = \phi \psi3 AVc / AVco Vb (E-10)
            return m_specificationACI318.AnchorGroupShearConcreteBreakoutStrength(
                GetPhiAnchorCondition(SupplementaryReinforcementIsPresent),
                HighSeismicDesignCategory,
                Vcbg);
        }
        public double AnchorGroupNominalShearConcreteBreakoutStrength(double AVc, double AVco, double PSIecV, double PSIedV, double PSIcV, double PSIhV, double Vb)
        {
            //Anchor Group Nominal Shear Concrete Breakout Strength
            return m_specificationACI318.AnchorGroupNominalShearConcreteBreakoutStrength(AVc, AVco, PSIecV, PSIedV, PSIcV, PSIhV, Vb);
        }

        /// <summary>
        /// Returns true when the Condition holds and EdgeDistance comes from LeftEdgeDistance.
        /// Otherwise EdgeDistance comes from ca1. The out value is always assigned.
        /// </summary>
        public bool AnchorSingleShearBreakoutLeftProjectionLimit(double ca1, double LeftEdgeDistance, out double EdgeDistance)
        {
            if (ACI318._2008.Equations.EqAnchorSingleShearBreakoutLeftEdgeDistance.Condition(LeftEdgeDistance, ca1))
            {
                EdgeDistance = ACI318._2008.Equations.EqAnchorSingleShearBreakoutLeftEdgeDistance.CalcTrue(LeftEdgeDistance);
                return true;
            }
            EdgeDistance = ACI318._2008.Equations.EqAnchorSingleShearBreakoutLeftEdgeDistance.CalcFalse(ca1);
            return false;
        }

        /// <summary>
        /// Works the same way as the left limit, but uses RightEdgeDistance.
        /// </summary>
        public bool AnchorSingleShearBreakoutRightProjectionLimit(double ca1, double RightEdgeDistance, out double EdgeDistance)
        {
            if (ACI318._2008.Equations.EqAnchorSingleShearBreakoutRightEdgeDistance.Condition(RightEdgeDistance, ca1))
            {
                EdgeDistance = ACI318._2008.Equations.EqAnchorSingleShearBreakoutRightEdgeDistance.CalcTrue(RightEdgeDistance);
                return true;
            }
            EdgeDistance = ACI318._2008.Equations.EqAnchorSingleShearBreakoutRightEdgeDistance.CalcFalse(ca1);
            return false;
        }
        /// <summary>
        /// When the Condition holds, Depth comes from ha; otherwise it comes from ca1. The
        /// Condition gets its arguments as (ha, ca1).
        /// </summary>
        public bool AnchorSingleShearBreakoutSupportDepthProjectionLimit(double ca1, double ha, out double Depth)
        {
            if (ACI318._2008.Equations.EqAnchorSingleShearBreakoutDepth.Condition(ha, ca1))
            {
                Depth = ACI318._2008.Equations.EqAnchorSingleShearBreakoutDepth.CalcTrue(ha);
                return true;
            }
            Depth = ACI318._2008.Equations.EqAnchorSingleShearBreakoutDepth.CalcFalse(ca1);
            return false;
        }
        public double AnchorSingleCorrectedEdgeDistance(bool IsCloseToThreeEdges, double ca1,double camax, double ha)
        {
            //Anchor Single Corrected Effective Depth for Three Edges Effect
            return m_specificationACI318.AnchorSingleCorrectedEdgeDistance(IsCloseToThreeEdges, ca1, camax, ha);
        }
        public double AnchorSingleShearProjectecConcreteFailureArea(double ca1)
        {
            //Anchor's Single Projected Concrete Failure Area, AVco
            return m_specificationACI318.AnchorSingleShearProjectecConcreteFailureArea(ca1);
        }
        /// <summary>
        /// The equation gets its arguments in the order (LVc, ha, ca1), which differs from this
        /// method's parameter order.
        /// </summary>
        public double AnchorSingleShearConcreteFailureArea(double LVc, double ca1, double ha)
        {
            //Anchor Single Projected Area, AVc
            return ACI318._2008.Equations.EqAnchorSingleShearFailureArea.Calc(LVc, ha, ca1);
        }
        /// <summary>
        /// The equation gets its arguments as (AVc, n, AVco). The same reordering appears in
        /// AnchorGroupProjectedArea.
        /// </summary>
        public double AnchorMaximumShearConcreteFailureArea(double AVc, double AVco, int n)
        {
            //Anchor Group Projected Area, AVco
            return ACI318._2008.Equations.EqAnchorMaximumShearFailureArea.Calc(AVc, n, AVco);
        }
        public double AnchorSingleShearConcreteFailureLength(double ca2Left, double ca2Right)
        {
            //Anchor Single Shear Concrete Failure Length, Lvc
            return ACI318._2008.Equations.EqAnchorSingleShearFailureLength.Calc(ca2Left, ca2Right);
        }
        public double AnchorShearBasicConcreteBreakout(double le, double da, double fc, double ca1)
        {
            //Anchor Shear Basic Concrete Breakout Strength, Vb (E-6 or E-7)
            return m_specificationACI318.AnchorShearBasicConcreteBreakout(le, da, fc, ca1);
        }
        public double AnchorShearLoadBearingLength(double hef, double da)
        {
            //Anchor Shear Length, le=2 hef
            return ACI318._2008.Equations.EqAnchorShearLoadBearingLength.Calc(hef, da);
        }
        public double AnchorShearFactorForAnchorGroupsEccentricallyLoaded(double epV, double ca1)
        {
            //Anchor Factor for Anchor Groups Eccentrically Loaded in Shear, \psi ec,V (E-18)
            return m_specificationACI318.AnchorShearFactorForAnchorGroupsEccentricallyLoaded(epV, ca1);
        }
        /// <summary>
        /// The Condition and CalcTrue get their arguments as (ca2, ca1), reversed from this
        /// method's parameters. CalcFalse takes no input.
        /// </summary>
        public double AnchorShearFactorEdgeEffects(double ca1, double ca2)
        {
            //Anchor Factor that Causes the Lowest Value for Edge Distances in All Directions, \psi ed,V (E-11), (E-12) or (E-13)
            return ACI318._2008.Equations.EqAnchorShearFactorDueEdgeEffect.Condition(ca2, ca1)
                ? ACI318._2008.Equations.EqAnchorShearFactorDueEdgeEffect.CalcTrue(ca2, ca1)
                : ACI318._2008.Equations.EqAnchorShearFactorDueEdgeEffect.CalcFalse();
        }
        /// <summary>
        /// The cracked flag alone chooses the value. The comment below gives 1.0 for cracked and
        /// 1.4 for uncracked.
        /// </summary>
        public double AnchorShearFactorForNoCracking(bool CrackedConcrete)
        {
            //Anchor Modification Factor Cracked Concrete at Service Load, Cracked Concrete \psi c,V = 1.0 or Uncracked Concreter \psi c,V = 1.4 (E-19 or E-20)
            return ACI318._2008.Equations.EqAnchorShearFactorDueCrackedConcrete.Condition(CrackedConcrete)
                ? ACI318._2008.Equations.EqAnchorShearFactorDueCrackedConcrete.CalcTrue()
                : ACI318._2008.Equations.EqAnchorShearFactorDueCrackedConcrete.CalcFalse();
        }
        public double AnchorShearFactorForConcreteMember(double ca1, double ha)
        {
            //Anchor Modification Factor for Concrete Member Thickness (ACI-D.6.2.8 - New) AASHTO LRFD 5.10.3.4.2c (EQ 5.10.3.4.2c-6) - ca1 < 1.5*ha, PSI(h,V) = 1.4
            return m_specificationACI318.AnchorShearFactorForConcreteMember(ca1, ha);
        }
        /// <summary>
        /// Pryout, like pullout, always takes the Condition B phi of 0.7 and has no supplementary
        /// reinforcement flag.
        /// </summary>
        public double? AnchorSingleShearConcretePryoutStrength(bool HighSeismicDesignCategory, double? Vcp)
        {
            //Anchor Single Concrete Pryout Strength, V0cp = \phi kcp Ncb (E-15)
            return m_specificationACI318.AnchorSingleShearConcretePryoutStrength(GetPhiAnchorConditionB(), HighSeismicDesignCategory, Vcp);
        }
        public double? AnchorSingleNominalShearConcretePryoutStrength(double kcp, double? Ncb)
        {
            //Anchor Single Nominal  Concrete Pryout Strength, V0cp = kcp Ncb (E-30)
            return m_specificationACI318.AnchorSingleNominalShearConcretePryoutStrength(kcp, Ncb);
        }
        /// <summary>
        /// The group pryout check also always uses the Condition B phi of 0.7.
        /// </summary>
        public double? AnchorGroupShearConcretePryoutStrength(bool HighSeismicDesignCategory, double? Vcpg)
        {
            //Anchor Group Pryout Strength
            //        V0cpg = \phi kcp Ncbg (E-16)
            return m_specificationACI318.AnchorGroupShearConcretePryoutStrength(GetPhiAnchorConditionB(), HighSeismicDesignCategory, Vcpg);
        }
        public double? AnchorGroupNominalShearConcretePryoutStrength(double kcp, double? Ncpg)
        {
            //Anchor Group Nominal Pryout Strength, Vcpg = kcp Ncpg (E-31)
            return m_specificationACI318.AnchorGroupNominalShearConcretePryoutStrength(kcp, Ncpg);
        }
        /// <summary>
        /// The pryout coefficient depends only on where hef falls against the Condition, which
        /// chooses between two fixed values.
        /// </summary>
        public double AnchorShearPryoutCoefficient(double hef)
        {
            //Anchor Pry-out Coefficient , k cp (E-32 or E-33)
            return ACI318._2008.Equations.EqAnchorShearPryoutCoefficient.Condition(hef)
                ? ACI318._2008.Equations.EqAnchorShearPryoutCoefficient.CalcTrue()
                : ACI318._2008.Equations.EqAnchorShearPryoutCoefficient.CalcFalse();
        }
        public double AnchorTensionShearInteraction(double Nua, double phiNn, double Vua, double phiVn)
        {
            //Anchors Subject to Both Tension and Shear Forces, Ductile Element Interaction Equation
            return m_specificationACI318.AnchorTensionShearInteraction(Nua, phiNn, Vua, phiVn);
        }
        /// <summary>
        /// The equation gets its arguments in the order (phi, mu, Pu, fc, Ac). Phi is fixed at 0.75
        /// by GetPhiShearAndTorsion.
        /// </summary>
        public double FrictionShearStrength(double Pu, double fc, double Ac, double mu)
        {
            //Shear Friction Concrete Strength -Vsf
            return ACI318._2008.Equations.EqShearFriction.Calc(GetPhiShearAndTorsion(), mu, Pu, fc, Ac);
        }
        public double CombinedShearStrength(double phiVsa, double phiVnb)
        {
            //Combined Shear Strength
            return ACI318._2008.Equations.EqCombinedFriction.Calc(phiVsa, phiVnb);
        }
        public double SingleAnchorReinforcementStrength(double As, double Fy)
        {
            //Single Anchor Cage Reinforcement Strength, Asa /Fya
            return ACI318._2008.Equations.EqSingleAnchorReinforcementStrength.Calc(As, Fy);
        }
        /// <summary>
        /// The equation gets the bar count first, then As and Fy.
        /// </summary>
        public double GroupAnchorReinforcementStrength(double As, double Fy, int nReinforcementBars)
        {
            //Group Anchors Cage Reinforcement Strength, nascsA/Fya
            return ACI318._2008.Equations.EqGroupAnchorReinforcementStrength.Calc(nReinforcementBars, As, Fy);
        }
    }
}
