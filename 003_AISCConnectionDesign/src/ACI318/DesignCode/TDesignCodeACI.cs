using AISCSpecifications.ACI318;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using System;
using Bentley.Structural.Units;

namespace AISCConnectionDesign.ACI318.DesignCode
{
    /// <summary>
    /// Implementation of the DesignCode interface for ACI codes.
    /// </summary>
    public partial class TDesignCodeACI : DesignCodeBase
    {
        #region Implementation of the design code interface

        /// <summary>
        /// Gets the capacity reduction factor for anchor tension in ductile elements.
        /// Table 17.3.3, ACI 318
        /// </summary>
        /// <returns>The capacity reduction factor for anchor tension in ductile elements.</returns>
        private double GetPhiAnchorTension(bool BrittleSteel)
        {
            // The brittle flag selects between the ductile and brittle strength reduction factors
            // held by the specification.
            return m_specifications.GetPhiAnchorTension(BrittleSteel);
        }


        /// <summary>
        /// Gets the capacity reduction factor for anchor shear in ductile elements.
        /// Table 17.3.3, ACI 318.
        /// </summary>
        /// <returns>The capacity reduction factor for anchor shear in ductile elements.</returns>
        private double GetPhiAnchorShear(bool BrittleSteel)
        {
            // This is the same brittle or ductile choice as for tension, but it uses the shear
            // factor.
            return m_specifications.GetPhiAnchorShear(BrittleSteel);
        }


        /// <summary>
        /// Gets the capacity reduction factor for anchors according to condition A.
        /// </summary>
        /// <returns>The anchor capacity reduction factor.</returns>
        private double GetPhiAnchorConditionA()
        {
            return m_specifications.GetPhiAnchorConditionA();
        }

        /// <summary>
        /// Gets the capacity reduction factor for anchors according to condition B.
        /// </summary>
        /// <returns>The anchor capacity reduction factor.</returns>
        private double GetPhiAnchorConditionB()
        {
            return m_specifications.GetPhiAnchorConditionB();
        }

        /// <summary>
        /// Gets the capacity reduction factor for shear and torsion.
        /// </summary>
        /// <returns>The capacity reduction factor for shear and torsion.</returns>
        private double GetPhiShearAndTorsion()
        {
            return m_specifications.GetPhiShearAndTorsion();
        }

        /// <summary>
        /// Constructor of the ACI design code.
        /// </summary>
        /// <param name="specifications">The ACI specifications.</param>
        public TDesignCodeACI(SpecificationACI specifications)
	    {
            // The specification is kept without a null check. Every other member dereferences it,
            // so a null argument fails only at the first use.
            m_specifications = specifications;
	    }

        /// <summary>
        /// This overrides the base design-code contract. Every argument is ignored here.
        /// </summary>
        public override double GetAreaReduction(Bolt Bolt, HoleTypes HoleType, bool LF, SlotDirection VertSlot)
        {
            // No net-area reduction is applied under this code. The result is always zero,
            // whatever the bolt, hole type or slot direction.
            return 0.0;
        }
        
        /// <summary>
        /// Gets a value indicating the design code.
        /// </summary>
        public override string Description
        {
            // The description is read live from the specification, so this code reports whatever
            // specification it was built with.
            get { return m_specifications.Description; }
        }
        #endregion


        #region Internal properties
        /// <summary>
        /// ACI specifications.
        /// </summary>
        private readonly SpecificationACI m_specifications;
        #endregion


        #region Anchor methods

        /// <summary>
        /// Gets the minimum spacing per ACI 318 Section 17.7.  
        /// </summary>
        /// <param name="AnchorDiameter">The diameter of the anchor.</param>
        /// <returns></returns>
        public double GetAnchorMinimumSpacing(double AnchorDiameter)
        {
            return m_specifications.GetAnchorMinimumSpacing(AnchorDiameter);
        }

        /// <summary>
        /// Gets the minimum cover needed for cast-in-place anchors per ACI 318 Section 17.7.5.1. 
        /// </summary>
        /// <param name="IsConcreteCastAgainstEarth">bool IsConcreteCastAgainstEarth</param>
        /// <returns></returns>
        public double GetConcreteMinimumCover(bool IsConcreteCastAgainstEarth)
        {
            return m_specifications.GetConcreteMinimumCover(IsConcreteCastAgainstEarth);
        }

        /// <summary>
        /// Gets the nominal tensile strength of an individual anchor per ACI 318 Section 17.6.1.2. 
        /// </summary>
        /// <returns></returns>
        public double AnchorTensileStrength(bool BrittleSteel, int n, double Ase, double futa)
        {
            return m_specifications.AnchorTensileStrength(BrittleSteel, n, Ase, futa);
        }


        /// <summary>
        /// Gets the tensile steel strength of group of anchors or individual anchor according to 
        /// ACI 318 Section 17.4.1.2. 
        /// </summary>
        /// <param name="n">Number of bolts in the bolt group.</param>
        /// <param name="Ase">Effective area of bolt, equal to minimum shear area on failure path from shear
        /// concrete failure.</param>
        /// <param name="futa">Tensile strength of the bolts (ksi).</param>
        /// <returns>The design tensile steel strength.</returns>
        public double AnchorNominalTensileStrength(int n, double Ase, double futa)
        {
            return m_specifications.AnchorNominalTensileStrength(n, Ase, futa);
        }


        /// <summary>
        /// Gets the effective tensile area of an anchor in tension based on stress-area method.
        /// ACI 318 Section 17.4.1.2.  
        /// </summary>
        /// <param name="AnchorDiameter">The anchor diameter.</param>
        /// <param name="nt">The number of threads per inch.</param>
        /// <returns></returns>
        public double AnchorTensileEffectiveArea(double AnchorDiameter, double nt)
        {
            return m_specifications.AnchorTensileEffectiveArea(AnchorDiameter, nt);
        }


        /// <summary>
        /// Gets the  steel tensile strength of an anchor, ACI 318 17.4.1.4 
        /// </summary>
        /// <param name="Futa">The specified tensile strength of the anchor.</param>
        /// <param name="Fya">The specified yield strength of the anchor.</param>
        /// <returns></returns>
        public double AnchorSteelTensileStrength(double Futa, double Fya)
        {
            return m_specifications.AnchorSteelTensileStrength(Futa, Fya);
        }


        /// <summary>
        /// Gets the tensile design concrete breakout strength of an individual anchor diameter, ACI 318 17.4.2. 
        /// </summary>
        /// <param name="HighSeismicDesignCategory">(bool) Definition of high seismic design category</param>
        /// <param name="SupplementaryReinforcementIsPresent">(bool) Supplementary reinforcement is present</param>
        /// <param name="Ncb">Tensile capacity of a single anchor in cracked concrete.</param>
        /// <returns></returns>
        public double? AnchorSingleConcreteBreakoutStrength(bool HighSeismicDesignCategory, bool SupplementaryReinforcementIsPresent, double? Ncb)
        {
            // A null Ncb is passed straight through. Callers must handle a null result as well as
            // a number.
            return m_specifications.AnchorSingleConcreteBreakoutStrength(HighSeismicDesignCategory, SupplementaryReinforcementIsPresent, Ncb);
        }


        /// <summary>
        /// Gets the nominal concrete breakout strength of a single anchor, ACI 318 17.4.2.1b. 
        /// </summary>
        /// <param name="ANc">Projected concrete failure area of a group of anchors for calculation of Ncbg (defined in 17.4.2.1.a)</param>
        /// <param name="ANco">Projected concrete failure area of a single anchor for calculation of Ncb (defined in 17.4.2.1.b).</param>
        /// <param name="PSIedN">Modification factor for edge effect group of anchor (defined in 17.4.2.5)</param>
        /// <param name="PSIcN">Modification factor for cracking of concrete.</param>
        /// <param name="PSIcpN">Modification factor for post-installed anchors designed for uncracked concrete.</param>
        /// <param name="Nb">Basic concrete breakout strength of a single anchor in tension.</param>
        /// <returns></returns>
        public double AnchorSingleNominalConcreteBreakoutStrength(double ANc, double ANco, double PSIedN, double PSIcN, double PSIcpN, double Nb)
        {
            return m_specifications.AnchorSingleNominalConcreteBreakoutStrength(ANc, ANco, PSIedN, PSIcN, PSIcpN, Nb);
        }


        /// <summary>
        /// Gets the tensile design concrete breakout strength of a group of anchors, ACI 318 17.4.2. 
        /// </summary>
        /// <param name="HighSeismicDesignCategory">(bool) Definition of high seismic design category</param>
        /// <param name="SupplementaryReinforcementIsPresent">(bool) Supplementary reinforcement is present</param>
        /// <param name="Ncgb">Nominal concrete breakout strength in tension of a group of anchors, lb (N).</param>
        /// <returns></returns>
        public double? AnchorGroupConcreteBreakoutStrength(bool HighSeismicDesignCategory, bool SupplementaryReinforcementIsPresent, double? Ncgb)
        {
            // This is nullable in and out, like the single-anchor case. Null input is forwarded as
            // it is.
            return m_specifications.AnchorGroupConcreteBreakoutStrength(HighSeismicDesignCategory, SupplementaryReinforcementIsPresent, Ncgb);
        }


        /// <summary>
        /// Gets the nominal concrete breakout strength of a group of anchors, ACI 318 17.4.2.1a. 
        /// </summary>
        /// <param name="Anc">Projected concrete failure area of a group of anchors for calculation of Ncbg (defined in 17.4.2.1.a)</param>
        /// <param name="ANco">Projected concrete failure area of a single anchor for calculation of Ncb (defined in 17.4.2.1.b).</param>
        /// <param name="PSIecN">Modification factor for eccentricities of applied loads for group of anchors (defined in 17.4.2.3)</param>
        /// <param name="PSIedN">Modification factor for edge effects for group of anchors (defined in 17.4.2.5)</param>
        /// <param name="PSIcN">Modification factor for cracking of concrete.</param>
        /// <param name="PSIcpN">Modification factor for post-installed anchors designed for uncracked concrete.</param>
        /// <param name="Nb">Basic concrete breakout strength of a single anchor in tension.</param>
        /// <returns></returns>
        public double AnchorGroupNominalConcreteBreakoutStrength(double Anc, double ANco, double PSIecN, double PSIedN, double PSIcN, 
            double PSIcpN, double Nb)
        {
            return m_specifications.AnchorGroupNominalConcreteBreakoutStrength(Anc, ANco, PSIecN, PSIedN, PSIcN, PSIcpN, Nb);
        }


        /// <summary>
        /// Gets the projected concrete failure area of a single anchor, ACI 318 17.4.2. 
        /// </summary>
        /// <param name="ca1Left">The edge distance of the anchor left.</param>
        /// <param name="ca1Right">The edge distance of the right anchor.</param>
        /// <param name="ca2Top">The edge distance to the anchor top.</param>
        /// <param name="ca2Bot">The edge distance to the anchor bot.</param>
        /// <returns></returns>
        public double AnchorSingleProjectedArea(double ca1Left, double ca1Right, double ca2Top, double ca2Bot)
        {
            return m_specifications.AnchorSingleProjectedArea(ca1Left, ca1Right, ca2Top, ca2Bot);
        }


        /// <summary>
        /// Gets the projected concrete failure area of a group of anchors, ACI 318 17.4.2. 
        /// </summary>
        /// <param name="Anc">Projected concrete failure area of a group of anchors for calculation of Ncbg, in2 (mm2)</param>
        /// <param name="Anco">Projected concrete failure area of a single anchor for calculation of Ncb, in2 (mm2).</param>
        /// <param name="n">Number of bolts in the group.</param>
        /// <returns></returns>
        public double AnchorGroupProjectedArea(double Anc, double Anco, int n)
        {
            return m_specifications.AnchorGroupProjectedArea(Anc, Anco, n);
        }


        /// <summary>
        /// Gets the projection limit for anchors near the top edge. 
        /// </summary>
        /// <param name="hef">Effective embedment depth, in. (mm).</param>
        /// <param name="TopEdgeDistance"></param>
        /// <param name="EdgeDistance"></param>
        /// <returns></returns>
        public bool AnchorSingleTopProjectionLimit(double hef, double TopEdgeDistance, out double EdgeDistance)
        {
            // The bool result tells whether the limit governs. EdgeDistance is always assigned
            // through the out parameter, as C# requires.
            return m_specifications.AnchorSingleTopProjectionLimit(hef, TopEdgeDistance, out EdgeDistance);
        }

        /// <summary>
        /// Gets the projection limit for anchors near the bot edge. 
        /// </summary>
        /// <param name="hef">Effective embedment depth, in. (mm).</param>
        /// <param name="BotEdgeDistance"></param>
        /// <param name="EdgeDistance"></param>
        /// <returns></returns>
        public bool AnchorSingleBotProjectionLimit(double hef, double BotEdgeDistance, out double EdgeDistance)
        {
            // This follows the same contract as the top edge: a bool for whether the limit
            // governs, plus the edge distance through out.
            return m_specifications.AnchorSingleBotProjectionLimit(hef, BotEdgeDistance, out EdgeDistance);
        }

        /// <summary>
        /// Gets the projection limit for anchors near the left edge. 
        /// </summary>
        /// <param name="hef">Effective embedment depth, in. (mm).</param>
        /// <param name="LeftEdgeDistance"></param>
        /// <param name="EdgeDistance"></param>
        /// <returns></returns>
        public bool AnchorSingleLeftProjectionLimit(double hef, double LeftEdgeDistance, out double EdgeDistance)
        {
            // This follows the same contract as the top edge, applied to the left edge distance.
            return m_specifications.AnchorSingleLeftProjectionLimit(hef, LeftEdgeDistance, out EdgeDistance);
        }

        /// <summary>
        /// Gets the projection limit for anchors near the right edge. 
        /// </summary>
        /// <param name="hef">Effective embedment depth, in. (mm).</param>
        /// <param name="RightEdgeDistance"></param>
        /// <param name="EdgeDistance"></param>
        /// <returns></returns>
        public bool AnchorSingleRightProjectionLimit(double hef, double RightEdgeDistance, out double EdgeDistance)
        {
            // This follows the same contract as the top edge, applied to the right edge distance.
            return m_specifications.AnchorSingleRightProjectionLimit(hef, RightEdgeDistance, out EdgeDistance);
        }


        /// <summary>
        /// Gets the projected concrete failure area of a single anchor, ACI 318 17.4.2.1b. 
        /// </summary>
        /// <param name="hef">Effective embedment depth, in. (mm).</param> 
        /// <returns></returns>
        public double AnchorSingleProjectecConcreteFailureArea(double hef)
        {
            return m_specifications.AnchorSingleProjectecConcreteFailureArea(hef);
        }


        /// <summary>
        /// Gets the basic concrete breakout strength in tension ACI 318 17.4.2.2. 
        /// </summary>
        /// <param name="kc">Coefficient for basic concrete breakout strength in tension.</param>
        /// <param name="fc">The specified compressive strength of the concrete.</param>
        /// <param name="hef">Effective embedment depth, in. (mm).</param>
        /// <param name="IsHeadedBolt">Indication whether the anchor bolt contains a head.</param>
        /// <returns></returns>
        public double AnchorSingleBasicConcreteBreakoutStrength(double kc, double fc, double hef, bool IsHeadedBolt)
        {
            return m_specifications.AnchorSingleBasicConcreteBreakoutStrength(kc, fc, hef, IsHeadedBolt);
        }


        /// <summary>
        /// Gets the corrected effective depth, ACI 318 Equation 17.4.2.6c. 
        /// </summary>
        /// <param name="ca">Edge distance.</param> 
        /// <param name="hef">Effective embedment depth, in. (mm).</param>
        /// <param name="IsCloseToThreeEdges">Condition for Special edge distances for anchors near three edges, ACI 318 17.4.2.6.2.</param>
        /// <returns></returns>
        public double AnchorSingleCorrectedEffectiveDepth(bool IsCloseToThreeEdges, double ca, double hef)
        {
            return m_specifications.AnchorSingleCorrectedEffectiveDepth(IsCloseToThreeEdges, ca, hef);
        }


        /// <summary>
        /// Gets the modification factor for eccentricities of applied tension loads for group of anchors, ACI 318 17.4.2.3. 
        /// </summary>
        /// <param name="PSIecNx">Modification factor for group of anchors that are eccentrically loaded in the X direction.</param>
        /// <param name="PSIecNy">Modification factor for group of anchors that are eccentrically loaded in the Y direction.</param>
        /// <returns></returns>
        public double AnchorFactorForAnchorGroupsEccentricallyLoaded(double PSIecNx, double PSIecNy)
        {
            return m_specifications.AnchorFactorForAnchorGroupsEccentricallyLoaded(PSIecNx, PSIecNy);
        }


        /// <summary>
        /// Gets the modification factor for eccentricities of applied tension loads for group of anchors, in the X direction, ACI 318 17.4.2.3. 
        /// </summary>
        /// <param name="epN">Distance between the resultant tension load on a group of anchors of a single anchors in tension and concrete centroid of the projected area determined on the plane of the concrete surface.</param>
        /// <param name="hef">Effective embedment depth, in. (mm).</param>
        /// <returns></returns>
        public double AnchorFactorForAnchorGroupsEccentricallyLoadedInX(double epN, double hef)
        {
            return m_specifications.AnchorFactorForAnchorGroupsEccentricallyLoadedInX(epN, hef);
        }


        /// <summary>
        /// Gets the modification factor for eccentricities of applied tension loads for group of anchors, in the Y direction, ACI 318 17.4.2.3. 
        /// </summary>
        /// <param name="epN">Distance between the resultant tension load on a group of anchors of a single anchors in tension and concrete centroid of the projected area determined on the plane of the concrete surface.</param>
        /// <param name="hef">Effective embedment depth, in. (mm).</param>
        /// <returns></returns>
        public double AnchorFactorForAnchorGroupsEccentricallyLoadedInY(double epN, double hef)
        {
            return m_specifications.AnchorFactorForAnchorGroupsEccentricallyLoadedInY(epN, hef);
        }


        /// <summary>
        /// Gets the modification factor for edge effects, ACI 318 17.4.2. 
        /// </summary>
        /// <param name="camin">Minimum edge distance.</param>
        /// <param name="hef">Effective embedment depth.</param>
        /// <returns></returns>
        public double AnchorFactorEdgeEffects(double camin, double hef)
        {
            return m_specifications.AnchorFactorEdgeEffects(camin, hef);
        }


        /// <summary>
        /// Gets the modification factor for no concrete cracking, ACI 318 17.4.2.4. 
        /// </summary>
        /// <param name="CrackedConcrete">(bool) is cracked concrete.</param>
        /// <returns></returns>
        public double AnchorFactorForNoCracking(bool CrackedConcrete)
        {
            return m_specifications.AnchorFactorForNoCracking(CrackedConcrete);
        }


        /// <summary>
        /// Gets the modification factor for post-installed anchors, CC designed for uncracked concrete with no supplementary or edge reinforcement, ACI 318 17.4.2.7.
        /// </summary>
        /// <returns></returns>
        public double AnchorFactorForPostInstalledAnchors()
        {
            return m_specifications.AnchorFactorForPostInstalledAnchors();
        }


        /// <summary>
        /// Gets the basic concrete breakout strength in tension, ACI 318 17.4.2.2. 
        /// </summary>
        /// <returns></returns>
        public double AnchorFactorForBasicConcreteBreakout()
        {
            return m_specifications.AnchorFactorForBasicConcreteBreakout();
        }


        /// <summary>
        /// Gets the tensile design concrete pullout strength for anchors, ACI 318 17.4.3.1. 
        /// </summary>
        /// <param name="HighSeismicDesignCategory">(bool) Definition of high seismic design category</param>
        /// <param name="Npn">Single anchor pullout strength nominal in cracked concrete.</param>
        /// <returns></returns>
        public double? AnchorPulloutStrength(bool HighSeismicDesignCategory, double? Npn)
        {
            // There is no supplementary reinforcement flag here, unlike the breakout and blowout
            // checks. Only the seismic flag reaches the specification.
            return m_specifications.AnchorPulloutStrength(HighSeismicDesignCategory, Npn);
        }


        /// <summary>
        /// Gets the nominal pullout strength of a single headed stud or headed bolt in tension, ACI 318 17.4.3.2. 
        /// </summary>
        /// <param name="Np">Pullout strength of a headed stud or headed bolt as controlled by the bearing on the head.</param>
        /// <param name="PSIcp">Modification factor for post-installed anchors designed for uncracked concrete.</param>
        /// <returns></returns>
        public double AnchorNominalPulloutStrength(double Np, double PSIcp)
        {
            return m_specifications.AnchorNominalPulloutStrength(Np, PSIcp);
        }


        /// <summary>
        /// Gets the pullout strength of a single headed stud or headed bolt in tension controlled by concrete capacity, ACI 318 17.4.3.4. 
        /// </summary>
        /// <param name="IsHeadedBolt">(bool) Indicates whether the anchor is a headed bolt.</param>
        /// <param name="Abgr">Net bearing area of the head of a stud, anchor bolt, or headed deformed reinforcing bar, in2 (mm2).</param>
        /// <param name="fc">The specified compressive strength of the concrete.</param>
        /// <param name="eh">Distance from the inner surface of the shaft of a J-bolt to the outer tip of the J-bolt.</param>
        /// <param name="da">Outside diameter of the anchor (mm).</param>
        /// <returns></returns>
        public double AnchorSingleBoltPulloutStrength(bool IsHeadedBolt, double Abgr, double fc, double eh, double da)
        {
            return m_specifications.AnchorSingleBoltPulloutStrength(IsHeadedBolt, Abgr, fc, eh, da);
        }


        /// <summary>
        /// Gets the modification factor for pullout strength as determined by cracking of the concrete, ACI 318 17.4.3.5. 
        /// </summary>
        /// <param name="CrackedConcrete">Gets a value indicating whether the concrete is cracked.</param>
        /// <returns></returns>
        public double AnchorPulloutFactorDueToCracking(bool CrackedConcrete)
        {
            return m_specifications.AnchorPulloutFactorDueToCracking(CrackedConcrete);
        }


        /// <summary>
        /// Calculates the anchor bearing area for concrete capacity, ACI 318 17.4.3.4. 
        /// </summary>
        /// <param name="IsHeadedBolt">(bool) Anchor contains a head.</param>
        /// <param name="HeadType">Anchor head type.</param>
        /// <param name="AnchorHeadDimention">Anchor head dimension.</param>
        /// <param name="AnchorArea">(area) Anchor bolt area.</param>
        /// <returns></returns>
        public double AnchorBoltBearingArea(bool IsHeadedBolt, AnchorHeadTypes HeadType, double AnchorHeadDimention, double AnchorArea)
        {
            // The local head type enum is converted to the specification's own type before the
            // call. A new head type needs a mapping in GetConvertedAnchorHeadTypes too.
            return m_specifications.AnchorBoltBearingArea(IsHeadedBolt, GetConvertedAnchorHeadTypes(HeadType), AnchorHeadDimention, AnchorArea);
        }


        /// <summary>
        /// Gets the anchor side-face blowout strength, ACI 318 17.4.4. 
        /// </summary>
        /// <param name="HighSeismicDesignCategory">Indicates if the structure is located in a high seismic design category.</param>
        /// <param name="SupplementaryReinforcementIsPresent">Indicates if supplementary reinforcement is present.</param>
        /// <param name="Nsbg">Nominal strength for side face blowout of a group of anchor bolts.</param>
        /// <returns></returns>
        public double? AnchorGroupSideBlowoutStrength(bool HighSeismicDesignCategory, bool SupplementaryReinforcementIsPresent, double? Nsbg)
        {
            // A null Nsbg is forwarded unchanged. Null means the check gives no value rather than
            // zero.
            return m_specifications.AnchorGroupSideBlowoutStrength(HighSeismicDesignCategory, SupplementaryReinforcementIsPresent, Nsbg);
        }


        /// <summary>
        /// Gets the nominal side-face blowout strength of a group of anchors, ACI 318 17.4.4. 
        /// </summary>
        /// <param name="s">Spacing perpendicular to the edge distance ca1 of anchors along an edge.</param>
        /// <param name="ca1">Edge distance.</param>
        /// <param name="Nsb">Nominal side-face blowout strength of a single anchor.</param>
        /// <returns></returns>
        public double AnchorGroupNominalBoltSideBlowoutStrength(double s, double ca1, double Nsb)
        {
            return m_specifications.AnchorGroupNominalBoltSideBlowoutStrength(s, ca1, Nsb);
        }


        /// <summary>
        /// Gets the anchor side-face blowout strength, ACI 318 17.4.4. 
        /// </summary>
        /// <param name="HighSeismicDesignCategory">Indicates if the structure is located in a high seismic design category.</param>
        /// <param name="SupplementaryReinforcementIsPresent">Indicates if supplementary reinforcement is present.</param>
        /// <param name="Nsb">Nominal strength for each side face blowout of a group of anchor bolts.</param>
        /// <returns></returns>
        public double? AnchorSingleSideBlowoutStrength(bool HighSeismicDesignCategory, bool SupplementaryReinforcementIsPresent, double? Nsb)
        {
            // This is the single-anchor counterpart of the group blowout call, and has the same
            // nullable pass-through.
            return m_specifications.AnchorSingleSideBlowoutStrength(HighSeismicDesignCategory, SupplementaryReinforcementIsPresent, Nsb);
        }


        /// <summary>
        /// Gets the nominal strength for each side face blowout of a single anchor, ACI 318 17.4.4. 
        /// </summary>
        /// <param name="ca1">Edge distance.</param>
        /// <param name="ca2">Distance from center of an anchor shaft to the edge of concrete in the direction perpendicular to ca1, in. (mm)</param>
        /// <param name="Abgr">Net bearing area of the head of a stud, anchor bolt, or headed deformed reinforcing bar.</param>
        /// <param name="fc">The specified compressive strength of the concrete.</param>
        /// <returns></returns>
        public double AnchorSingleNominalBoltSideBlowoutStrength(double ca1, double ca2, double Abgr, double fc)
        {
            return m_specifications.AnchorSingleNominalBoltSideBlowoutStrength(ca1, ca2, Abgr, fc);
        }


        /// <summary>
        /// Gets the nominal strength for each side face blowout of a single anchor if 1.5*ca1 is less than ca2 without modification, ACI 318 17.4.4.2. 
        /// </summary>
        /// <param name="ca1">Edge distance.</param>
        /// <param name="Abgr">Net bearing area of the head of a stud, anchor bolt, or headed deformed reinforcing bar.</param>
        /// <param name="fc">The specified compressive strength of the concrete.</param>
        /// <returns></returns>
        public double AnchorSingleNominalBoltSideBlowoutStrengthWithoutModification(double ca1, double Abgr, double fc)
        {
            return m_specifications.AnchorSingleNominalBoltSideBlowoutStrengthWithoutModification(ca1, Abgr, fc);
        }


        /// <summary>
        /// Gets the verification if the side-face blowout needs to be evaluated ACI 318 17.4.4.1. 
        /// </summary>
        /// <param name="ca1">Edge distance.</param>
        /// <param name="hef">Effective embedment depth, in. (mm).</param>
        /// <returns></returns>
        public bool AnchorSingleSideFaceBlowoutApply(double ca1, double hef)
        {
            // Callers use this to decide whether side-face blowout strengths should be computed at
            // all.
            return m_specifications.AnchorSingleSideFaceBlowoutApply(ca1, hef);
        }


        /// <summary>
        /// Gets the anchor shear steel strength, ACI 318 17.5.1. 
        /// </summary>
        /// <param name="BrittleSteel">Handles exceptions for ductile vs brittle steels.</param>
        /// <param name="HasGroutPad">Indication whether the bolt has grout pad.</param>
        /// <param name="n">Number of bolts in the bolt group.</param>
        /// <param name="Asev"></param>
        /// <param name="futa">Tensile strength of the bolts, ksi. (MPa).</param>
        /// <returns></returns>
        public double AnchorShearStrength(bool BrittleSteel, bool HasGroutPad, int n, double Asev, double futa)
        {
            return m_specifications.AnchorShearStrength(BrittleSteel, HasGroutPad, n, Asev, futa);
        }


        /// <summary>
        /// Gets the anchor shear resultant according, ACI 318 17.6.3.3. 
        /// </summary>
        /// <param name="Vuad">Required design shear due to design action.</param>
        /// <param name="Vuat">Required design shear due to design tension.</param>
        /// <returns></returns>
        public double AnchorShearResultant(double Vuad, double Vuat)
        {
            return m_specifications.AnchorShearResultant(Vuad, Vuat);
        }


        /// <summary>
        /// Gets the shear concrete breakout strength of a single anchor, ACI 318 17.5.2. 
        /// </summary>
        /// <param name="HighSeismicDesignCategory">Indicates if the structure is located in a high seismic design category.</param>
        /// <param name="SupplementaryReinforcementIsPresent">Indicates if supplementary reinforcement is present.</param>
        /// <param name="Vcb">Nominal shear concrete breakout strength of a single anchor.</param>
        /// <returns></returns>
        public double? AnchorSingleShearConcreteBreakoutStrength(bool HighSeismicDesignCategory, bool SupplementaryReinforcementIsPresent, double? Vcb)
        {
            // The nominal shear breakout strength Vcb may be null, and null is forwarded
            // unchanged.
            return m_specifications.AnchorSingleShearConcreteBreakoutStrength(HighSeismicDesignCategory, SupplementaryReinforcementIsPresent, Vcb);
        }


        /// <summary>
        /// Gets the nominal shear concrete breakout strength of a single anchor, ACI 318 17.5.2.1b. 
        /// </summary>
        /// <param name="Avc">Projected concrete failure area of a single anchor or group of anchors, which shall be calculated at the surface of the concrete. Must be less than AVco.</param>
        /// <param name="Avco">Projected concrete failure area of a single anchor, if not limited by corner influences, or spacing.</param>
        /// <param name="PSIedV">Modification factor based on the edge distance for torsion in anchor groups ACI 318 17.5.2.4.</param>
        /// <param name="PSIcV">Modification factor for cracked concrete without supplementary reinforcement ACI 318 17.5.2.5.</param>
        /// <param name="PSIhV">Modification factor for anchors located in a concrete member where ha &lt; 1.5ca1 ACI 318 17.5.2.6</param>
        /// <param name="Vb">Basic concrete breakout strength in shear of a single anchor.</param>
        /// <returns></returns>
        public double AnchorSingleNominalShearConcreteBreakoutStrength(double Avc, double Avco, double PSIedV, double PSIcV, double PSIhV, double Vb)
        {
            return m_specifications.AnchorSingleNominalShearConcreteBreakoutStrength(Avc, Avco, PSIedV, PSIcV, PSIhV, Vb);
        }


        /// <summary>
        /// Gets the shear concrete breakout strength of a group of anchors, ACI 318 17.5.2. 
        /// </summary>
        /// <param name="HighSeismicDesignCategory">Indicates if the structure is located in a high seismic design category.</param>
        /// <param name="SupplementaryReinforcementIsPresent">Indicates if supplementary reinforcement is present.</param>
        /// <param name="Vcbg">Nominal shear concrete breakout strength of a group of anchors.</param>
        /// <returns></returns>
        public double? AnchorGroupShearConcreteBreakoutStrength(bool HighSeismicDesignCategory, bool SupplementaryReinforcementIsPresent, double? Vcbg)
        {
            // This is the group version of the shear breakout check, and has the same nullable
            // pass-through.
            return m_specifications.AnchorGroupShearConcreteBreakoutStrength(HighSeismicDesignCategory, SupplementaryReinforcementIsPresent, Vcbg);
        }


        /// <summary>
        /// Gets the nominal shear concrete breakout strength of a group of anchors, ACI 318 17.5.2.1a. 
        /// </summary>
        /// <param name="AVc">Projected concrete failure area of a single anchor or group of anchors, which shall be calculated at the surface of the concrete. Must be less than AVco.</param>
        /// <param name="AVco">Projected concrete failure area of a single anchor, if not limited by corner influences, or spacing.</param>
        /// <param name="PSIecV">Modification factor according to eccentricities ACI 318 17.5.2.3.</param>
        /// <param name="PSIedV">Modification factor based on the edge distance for torsion in anchor groups ACI 318 17.5.2.4.</param>
        /// <param name="PSIcV">Modification factor for cracked concrete without supplementary reinforcement ACI 318 17.5.2.5.</param>
        /// <param name="PSIhV">Modification factor for anchors located in a concrete member where ha &lt; 1.5ca1 ACI 318 17.5.2.6.</param>
        /// <param name="Vb">Basic concrete breakout strength in shear of a single anchor.</param>
        /// <returns></returns>
        public double AnchorGroupNominalShearConcreteBreakoutStrength(double AVc, double AVco, double PSIecV, double PSIedV, double PSIcV, double PSIhV, double Vb)
        {
            return m_specifications.AnchorGroupNominalShearConcreteBreakoutStrength(AVc, AVco, PSIecV, PSIedV, PSIcV, PSIhV, Vb);
        }


        /// <summary>
        /// Gets the projection limit for anchors near the left edge, ACI 318 17.5.2.1b. 
        /// </summary>
        /// <param name="ca1">Edge distance.</param>
        /// <param name="LeftEdgeDistance"></param>
        /// <param name="EdgeDistance"></param>
        /// <returns></returns>
        public bool AnchorSingleShearBreakoutLeftProjectionLimit(double ca1, double LeftEdgeDistance, out double EdgeDistance)
        {
            // This is the shear breakout counterpart. The limit is measured from ca1 rather than
            // from hef.
            return m_specifications.AnchorSingleShearBreakoutLeftProjectionLimit(ca1, LeftEdgeDistance, out EdgeDistance);
        }


        /// <summary>
        /// Gets the projection limit for anchors near the right edge, ACI 318 17.5.2.1b. 
        /// </summary>
        /// <param name="ca1">Edge distance.</param>
        /// <param name="RightEdgeDistance"></param>
        /// <param name="EdgeDistance"></param>
        /// <returns></returns>
        public bool AnchorSingleShearBreakoutRightProjectionLimit(double ca1, double RightEdgeDistance, out double EdgeDistance)
        {
            return m_specifications.AnchorSingleShearBreakoutRightProjectionLimit(ca1, RightEdgeDistance, out EdgeDistance);
        }


        /// <summary>
        /// Gets the projection limit for the support depth, ACI 318 17.5.2.1b. 
        /// </summary>
        /// <param name="ca1">Edge distance.</param>
        /// <param name="ha"></param>
        /// <param name="Depth"></param>
        /// <returns></returns>
        public bool AnchorSingleShearBreakoutSupportDepthProjectionLimit(double ca1, double ha, out double Depth)
        {
            // This limits the failure area by member depth ha, measured relative to ca1, and
            // returns the depth through out.
            return m_specifications.AnchorSingleShearBreakoutSupportDepthProjectionLimit(ca1, ha, out Depth);
        }


        /// <summary>
        /// Gets the corrected edge distance, ACI 318 Equation 17.5.2.6c. 
        /// </summary>
        /// <param name="IsCloseToThreeEdges">Condition for Special edge distances for anchors near three edges, ACI 318 17.5.2.6.3.</param>
        /// <param name="ca1">Edge distance.</param>
        /// <param name="camax">Maximum distance from center of an anchor to the edge of concrete.</param>
        /// <param name="ha">Distance from the anchor top to the concrete top surface.</param>
        /// <returns></returns>
        public double AnchorSingleCorrectedEdgeDistance(bool IsCloseToThreeEdges, double ca1, double camax, double ha)
        {
            return m_specifications.AnchorSingleCorrectedEdgeDistance(IsCloseToThreeEdges, ca1, camax, ha);
        }


        /// <summary>
        /// Gets the projected concrete failure area of a single anchor, ACI 318 17.5.2.1b. 
        /// </summary>
        /// <param name="ca1">Edge distance.</param>
        /// <returns></returns>
        public double AnchorSingleShearProjectecConcreteFailureArea(double ca1)
        {
            return m_specifications.AnchorSingleShearProjectecConcreteFailureArea(ca1);
        }


        /// <summary>
        /// Gets the projected concrete failure area of a single anchor, ACI 318 17.5.2.1b. 
        /// </summary>
        /// <param name="LVc">The actual length in the failure plane.</param>
        /// <param name="ca1">Edge distance.</param>
        /// <param name="ha">Height of the concrete support.</param>
        /// <returns></returns>
        public double AnchorSingleShearConcreteFailureArea(double LVc, double ca1, double ha)
        {
            return m_specifications.AnchorSingleShearConcreteFailureArea(LVc, ca1, ha);
        }


        /// <summary>
        /// Gets the maximum projected concrete failure area of a single anchor, ACI 318 17.5.2. 
        /// </summary>
        /// <param name="AVc">The actual projected concrete failure area of the group of anchors.</param>
        /// <param name="AVco">Projected concrete failure area of a single anchor with limitless edge distance.</param>
        /// <param name="n">Number of bolts in the bolt group.</param>
        /// <returns></returns>
        public double AnchorMaximumShearConcreteFailureArea(double AVc, double AVco, int n)
        {
            return m_specifications.AnchorMaximumShearConcreteFailureArea(AVc, AVco, n);
        }


        /// <summary>
        /// Gets the length of the concrete failure plane of a single anchor, ACI 318 17.5.2.1b. 
        /// </summary>
        /// <param name="ca2Left">The actual edge distance on the left.</param>
        /// <param name="ca2Right">The actual edge distance on the right.</param>
        /// <returns></returns>
        public double AnchorSingleShearConcreteFailureLength(double ca2Left, double ca2Right)
        {
            return m_specifications.AnchorSingleShearConcreteFailureLength(ca2Left, ca2Right);
        }


        /// <summary>
        /// Gets the basic concrete breakout in shear of a single anchor, ACI 318 17.5.2.2. 
        /// </summary>
        /// <param name="le">LoadBearingLength of the anchor for shear.</param>
        /// <param name="da">Outside diameter of the anchor.</param>
        /// <param name="fc">The specified compressive strength of the concrete.</param>
        /// <param name="ca1">Edge distance.</param>
        /// <returns></returns>
        public double AnchorShearBasicConcreteBreakout(double le, double da, double fc, double ca1)
        {
            return m_specifications.AnchorShearBasicConcreteBreakout(le, da, fc, ca1);
        }


        /// <summary>
        /// Gets the load bearing length for an anchor in shear, ACI 318 17.5.2.2. 
        /// </summary>
        /// <param name="hef">Effective embedment depth, in. (mm).</param>
        /// <param name="da">Outside diameter of the anchor (mm).</param>
        /// <returns></returns>
        public double AnchorShearLoadBearingLength(double hef, double da)
        {
            return m_specifications.AnchorShearLoadBearingLength(hef, da);
        }


        /// <summary>
        /// Gets the modification factor for eccentricities of applied shear loads for group of anchors, ACI 318 17.5.2.3. 
        /// </summary>
        /// <param name="epV">Distance between the resultant tension load on a group of anchors of a single anchors in shear and concrete centroid of the projected area determined on the plane of the concrete surface.</param>
        /// <param name="ca1">Edge distance.</param>
        /// <returns></returns>
        public double AnchorShearFactorForAnchorGroupsEccentricallyLoaded(double epV, double ca1)
        {
            return m_specifications.AnchorShearFactorForAnchorGroupsEccentricallyLoaded(epV, ca1);
        }


        /// <summary>
        /// Gets the modification factor for edge effects, ACI 318 Equation 17.5.2.4a. 
        /// </summary>
        /// <param name="ca1">Edge distance.</param>
        /// <param name="ca2">Distance from center of an anchor shaft to the edge of concrete in the direction perpendicular to ca1.</param>
        /// <returns></returns>
        public double AnchorShearFactorEdgeEffects(double ca1, double ca2)
        {
            return m_specifications.AnchorShearFactorEdgeEffects(ca1, ca2);
        }


        /// <summary>
        /// Gets the modification factor for no concrete cracking, ACI 318 17.5.2.5. 
        /// </summary>
        /// <param name="CrackedConcrete">(bool) is cracked concrete.</param>
        /// <returns></returns>
        public double AnchorShearFactorForNoCracking(bool CrackedConcrete)
        {
            return m_specifications.AnchorShearFactorForNoCracking(CrackedConcrete);
        }


        /// <summary>
        /// Gets the modification factor for anchors located in a concrete member where ha &lt; 1.5ca1, ACI 318 17.5.2.6. 
        /// </summary>
        /// <param name="ca1">Edge distance.</param>
        /// <param name="ha">Distance from the anchor top to the concrete top surface.</param>
        /// <returns></returns>
        public double AnchorShearFactorForConcreteMember(double ca1, double ha)
        {
            return m_specifications.AnchorShearFactorForConcreteMember(ca1, ha);
        }


        /// <summary>
        /// Gets the pryout strength of a single anchor, ACI 318 17.5.3. 
        /// </summary>
        /// <param name="HighSeismicDesignCategory">Indicates if the structure is located in a high seismic design category.</param>
        /// <param name="Vcp">Nominal pryout strength of a single anchor.</param>
        /// <returns></returns>
        public double? AnchorSingleShearConcretePryoutStrength(bool HighSeismicDesignCategory, double? Vcp)
        {
            // Only the seismic flag affects pryout here. Vcp may be null.
            return m_specifications.AnchorSingleShearConcretePryoutStrength(HighSeismicDesignCategory, Vcp);
        }


        /// <summary>
        /// Gets the nominal pryout strength of a single anchor, ACI 318 17.5.3. 
        /// </summary>
        /// <param name="kcp">Coefficient for pryout strength.</param>
        /// <param name="Ncb">Nominal breakout strength in tension of a single anchor.</param>
        /// <returns></returns>
        public double? AnchorSingleNominalShearConcretePryoutStrength(double kcp, double? Ncb)
        {
            // Ncb is nullable, so the nominal pryout result can be null when no breakout value
            // exists.
            return m_specifications.AnchorSingleNominalShearConcretePryoutStrength(kcp, Ncb);
        }


        /// <summary>
        /// Gets the pryout strength of a group of anchors, ACI 318 17.5.3. 
        /// </summary>
        /// <param name="HighSeismicDesignCategory">Indicates if the structure is located in a high seismic design category.</param>
        /// <param name="Vcpg">Nominal pryout strength of a group of anchors.</param>
        /// <returns></returns>
        public double? AnchorGroupShearConcretePryoutStrength(bool HighSeismicDesignCategory, double? Vcpg)
        {
            // This is the group pryout check, forwarded with a nullable value like the
            // single-anchor case.
            return m_specifications.AnchorGroupShearConcretePryoutStrength(HighSeismicDesignCategory, Vcpg);
        }


        /// <summary>
        /// Gets the nominal pryout strength of a group of anchors, ACI 318 17.5.3. 
        /// </summary>
        /// <param name="kcp">Coefficient for pryout strength.</param>
        /// <param name="Ncpg">Nominal breakout strength in tension of a group of anchors.</param>
        /// <returns></returns>
        public double? AnchorGroupNominalShearConcretePryoutStrength(double kcp, double? Ncpg)
        {
            // This is the group form. The breakout value used is nullable and its null is
            // forwarded.
            return m_specifications.AnchorGroupNominalShearConcretePryoutStrength(kcp, Ncpg);
        }


        /// <summary>
        /// Gets the pryout strength coefficient, ACI 318 17.5.3. 
        /// </summary>
        /// <param name="hef">Effective embedment depth.</param>
        /// <returns></returns>
        public double AnchorShearPryoutCoefficient(double hef)
        {
            return m_specifications.AnchorShearPryoutCoefficient(hef);
        }


        /// <summary>
        /// Gets the bolt tension and shear interaction, ACI 318 17.6.3. 
        /// </summary>
        /// <param name="Nua">Required design tension per anchor.</param>
        /// <param name="phiNn">Design nominal tensile strength per anchor.</param>
        /// <param name="Vua">Required design shear per anchor.</param>
        /// <param name="phiVn">Nominal design shear strength per anchor.</param>
        /// <returns></returns>
        public double AnchorTensionShearInteraction(double Nua, double phiNn, double Vua, double phiVn)
        {
            // Per-anchor demand and design capacity must be in consistent units. The interaction
            // is evaluated by the specification.
            return m_specifications.AnchorTensionShearInteraction(Nua, phiNn, Vua, phiVn);
        }
        #endregion


        #region Friction coefficient methods

        /// <summary>
        /// Gets the design friction shear strength, ACI 318 22.9.3.3. 
        /// </summary>
        /// <param name="Pu">Required tensile axial strength of connection using LRFD.</param>
        /// <param name="fc">The specified compressive strength of the concrete.</param>
        /// <param name="Ac">Area of concrete, in2 (mm2).</param>
        /// <param name="mu">Coefficient of friction according to shear interface.</param>
        /// <returns></returns>
        public double FrictionShearStrength(double Pu, double fc, double Ac, double mu)
        {
            // Pu, fc and Ac must all be in the active unit system. No conversion is done here.
            return m_specifications.FrictionShearStrength(Pu, fc, Ac, mu);
        }


        /// <summary>
        /// Gets the combined shear strength, ACI 318 22.9.3.4. 
        /// </summary>
        /// <param name="phiVsa">Steel shear strength.</param>
        /// <param name="phiVnb">Concrete breakout shear strength.</param>
        /// <returns></returns>
        public double CombinedShearStrength(double phiVsa, double phiVnb)
        {
            // The two design shear strengths are combined by the specification. Both are expected
            // to be already factored.
            return m_specifications.CombinedShearStrength(phiVsa, phiVnb);
        }

        #endregion


        #region Reinforcement methods

        /// <summary>
        /// Get the anchor reinforcement area per Reinforcement Bar Size, ACI 318 R17.5.2. 
        /// </summary>
        /// <param name="BarSize">Reinforcement bar size.</param>
        /// <returns></returns>
        public double AnchorReinforcementAs(ReinforcementBarSize BarSize)
        {
            // These are nominal bar areas in square inches, scaled into the active unit system by
            // GlobalUnitSystem.Length.In2. For example, No5 gives 0.31 in² converted to current
            // units.
            switch (BarSize)
            {
                case ReinforcementBarSize.No_3:
                    return 0.11 * GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_4:
                    return 0.2 * GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_5:
                    return 0.31 * GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_6:
                    return 0.44 * GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_7:
                    return 0.6 * GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_8:
                    return 0.79 * GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_9:
                    return 1.0 * GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_10:
                    return 1.27 * GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_11:
                    return 1.56 * GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_14:
                    return 2.25 * GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_18:
                    return 4.0 * GlobalUnitSystem.Length.In2;
                // An unlisted bar size gives zero area. Any reinforcement strength built from it
                // then also comes out as zero, not as an error.
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Gets the strength of a reinforcement bar welded to an anchor bolt shank, ACI 318 17.5.2.1c. 
        /// </summary>
        /// <param name="As">Steel area.</param>
        /// <param name="Fy">The specified yield strength of the steel.</param>
        /// <returns></returns>
        public double SingleAnchorReinforcementStrength(double As, double Fy)
        {
            return m_specifications.SingleAnchorReinforcementStrength(As, Fy);
        }


        /// <summary>
        /// Gets the strength of a group of reinforcement bar welded to an anchor bolt shank, ACI 318 17.5.2.1c. 
        /// </summary>
        /// <param name="As">Steel area.</param>
        /// <param name="Fy">The specified yield strength of the steel.</param>
        /// <param name="nReinforcementBars">Number of reinforcement bars.</param>
        /// <returns></returns>
        public double GroupAnchorReinforcementStrength(double As, double Fy, int nReinforcementBars)
        {
            // The bar count is forwarded as it is. A count of zero is not rejected here.
            return m_specifications.GroupAnchorReinforcementStrength(As, Fy, nReinforcementBars);
        }
        #endregion

        #region Reference clearing

        /// <summary>
        /// Clears the stored design references.
        /// </summary>
        public void ClearReferences()
        {
            // Remove previous references
            ReferencesStorage.Clear();
        }
        #endregion

    }

}
