/*
 * Implements ISpecificationACI318 for the ACI 318-11 anchorage rules by passing every check
 * (tension steel, concrete breakout, pullout, side-face blowout, shear steel, shear breakout and
 * pryout, tension-shear interaction) to static equation classes under ACI318._2011.Equations. Most
 * branching methods follow one pattern: the equation's Condition is asked first, and its answer
 * picks CalcTrue or CalcFalse. Methods with a nullable strength input return null when it has no
 * value, so a missing upstream result passes through instead of throwing on .Value. The class
 * keeps no state, so calls can be made in any order.
 */
namespace AISCSpecifications.ACI318
{
    /// <summary>
    /// Has no fields, so one instance can serve any number of calls.
    /// </summary>
    public class SpecificationACI_11 : ISpecificationACI318
    {
        /// <summary>
        /// Returns a fixed edition label, matching the _2011 equation namespace used by every
        /// method below.
        /// </summary>
        public string Description()
        {
            return "ACI 318-11";
        }

        #region SteelStrength

        /// <summary>
        /// Only the phi factor, Ase and futa reach the tension steel failure equation.
        /// </summary>
        public double AnchorTensileStrength(double PhiFactor, int n, double Ase, double futa)
        {
            return ACI318._2011.Equations.EqAnchorTensionSteelFailure.Calc(PhiFactor, Ase, futa);
        }

        #endregion SteelStrength

        #region ConcreteBreakout

        /// <summary>
        /// Both branches get the same phi and Ncb; only the seismic flag, through Condition,
        /// decides whether CalcTrue or CalcFalse is used.
        /// </summary>
        public double? AnchorSingleConcreteBreakoutStrength(double PhiFactor, bool HighSeismicDesignCategory, double? Ncb)
        {
            if (Ncb.HasValue == false) //invalid input
                return null;
            else
            {
                if (ACI318._2011.Equations.EqAnchorSingleTensionConcreteBreakout.Condition(HighSeismicDesignCategory))
                    return ACI318._2011.Equations.EqAnchorSingleTensionConcreteBreakout.CalcTrue(PhiFactor, Ncb.Value);
                else
                    return ACI318._2011.Equations.EqAnchorSingleTensionConcreteBreakout.CalcFalse(PhiFactor, Ncb.Value);
            }
        }

        /// <summary>
        /// Forwards the projected areas, the three modification factors and the basic strength Nb
        /// unchanged, in the same order as this method's parameters.
        /// </summary>
        public double AnchorSingleNominalConcreteBreakoutStrength(double ANc, double ANco, double PSIedN, double PSIcN, double PSIcpN, double Nb)
        {
            return ACI318._2011.Equations.EqAnchorSingleNominalTensionConcreteBreakout.Calc(ANc, ANco, PSIedN, PSIcN, PSIcpN, Nb);
        }

        /// <summary>
        /// Same null-then-branch pattern as the single-anchor version, applied to the group value
        /// Ncgb.
        /// </summary>
        public double? AnchorGroupConcreteBreakoutStrength(double PhiFactor, bool HighSeismicDesignCategory, double? Ncgb)
        {
            if (Ncgb.HasValue == false) //invalid input
                return null;
            else
            {
                if (ACI318._2011.Equations.EqAnchorGroupTensionConcreteBreakout.Condition(HighSeismicDesignCategory))
                    return ACI318._2011.Equations.EqAnchorGroupTensionConcreteBreakout.CalcTrue(PhiFactor, Ncgb.Value);
                else
                    return ACI318._2011.Equations.EqAnchorGroupTensionConcreteBreakout.CalcFalse(PhiFactor, Ncgb.Value);
            }
        }

        /// <summary>
        /// Differs from the single-anchor nominal call only by PSIecN, the value
        /// AnchorFactorForAnchorGroupsEccentricallyLoaded returns.
        /// </summary>
        public double AnchorGroupNominalConcreteBreakoutStrength(double Anc, double ANco, double PSIecN, double PSIedN, double PSIcN, double PSIcpN, double Nb)
        {
            return ACI318._2011.Equations.EqAnchorGroupNominalTensionConcreteBreakout.Calc(Anc, ANco, PSIecN, PSIedN, PSIcN, PSIcpN, Nb);
        }

        /// <summary>
        /// The projected area depends on hef alone.
        /// </summary>
        public double AnchorSingleProjectecConcreteFailureArea(double hef)
        {
            return ACI318._2011.Equations.EqAnchorSingleTensionProjectedFailureArea.Calc(hef);
        }

        public double AnchorSingleBasicConcreteBreakoutStrength(double kc, double fc, double hef, bool IsHeadedBolt)
        {

            // Condition receives a fixed true together with the headed-bolt flag and hef. On the
            // true branch kc is not passed and a literal 1 goes in ahead of fc; on the false
            // branch kc is passed first, then the literal 1, fc and hef.
            if (ACI318._2011.Equations.EqAnchorTensionBasicConcreteBreakout.Condition(true, IsHeadedBolt, hef))
                return ACI318._2011.Equations.EqAnchorTensionBasicConcreteBreakout.CalcTrue(1, fc, hef);
            else
                return ACI318._2011.Equations.EqAnchorTensionBasicConcreteBreakout.CalcFalse(kc, 1, fc, hef);
        }

        /// <summary>
        /// Combines the x and y factors that the two methods below compute separately.
        /// </summary>
        public double AnchorFactorForAnchorGroupsEccentricallyLoaded(double PSIecNx, double PSIecNy)
        {
            return ACI318._2011.Equations.EqAnchorTensionFactorDueLoadEccentricity.Calc(PSIecNx, PSIecNy);

        }

        /// <summary>
        /// The x-direction factor comes from the eccentricity epN and hef.
        /// </summary>
        public double AnchorFactorForAnchorGroupsEccentricallyLoadedInX(double epN, double hef)
        {
            return ACI318._2011.Equations.EqAnchorTensionFactorDueLoadEccentricityInX.Calc(epN, hef);
        }

        /// <summary>
        /// Same inputs as the x version, sent to the y-direction equation.
        /// </summary>
        public double AnchorFactorForAnchorGroupsEccentricallyLoadedInY(double epN, double hef)
        {
            return ACI318._2011.Equations.EqAnchorTensionFactorDueLoadEccentricityInY.Calc(epN, hef);
        }

        /// <summary>
        /// Condition compares camin against hef; only the true branch uses them, while CalcFalse
        /// takes no arguments, so on that branch the result does not depend on the inputs.
        /// </summary>
        public double AnchorFactorEdgeEffects(double camin, double hef)
        {
            if (ACI318._2011.Equations.EqAnchorTensionFactorDueEdgeProximity.Condition(camin, hef))
                return ACI318._2011.Equations.EqAnchorTensionFactorDueEdgeProximity.CalcTrue(camin, hef);
            else
                return ACI318._2011.Equations.EqAnchorTensionFactorDueEdgeProximity.CalcFalse();
        }

        #endregion ConcreteBreakout

        #region Pullout

        /// <summary>
        /// Npn is not nullable here, so unlike the breakout and blowout methods there is no null
        /// check before branching on the seismic flag.
        /// </summary>
        public double AnchorPulloutStrength(double PhiFactor, bool HighSeismicDesignCategory, double Npn)
        {
            if (ACI318._2011.Equations.EqAnchorTensionPullOutStrength.Condition(HighSeismicDesignCategory))
                return ACI318._2011.Equations.EqAnchorTensionPullOutStrength.CalcTrue(PhiFactor, Npn);
            else
                return ACI318._2011.Equations.EqAnchorTensionPullOutStrength.CalcFalse(PhiFactor, Npn);
        }

        public double AnchorNominalPulloutStrength(double Np, double PSIcp)
        {
            // The equation takes PSIcp first and Np second, the reverse of this method's parameter
            // order.
            return ACI318._2011.Equations.EqAnchorTensionNominalPullOutStrength.Calc(PSIcp, Np);
        }

        /// <summary>
        /// The headed-bolt flag chooses the branch: the true branch uses the bearing area Abgr and
        /// fc, the false branch uses fc, eh and da.
        /// </summary>
        public double AnchorSingleBoltPulloutStrength(bool IsHeadedBolt, double Abgr, double fc, double eh, double da)
        {
            if (ACI318._2011.Equations.EqAnchorTensionBoltPullOutStrength.Condition(IsHeadedBolt))
                return ACI318._2011.Equations.EqAnchorTensionBoltPullOutStrength.CalcTrue(Abgr, fc);
            else
                return ACI318._2011.Equations.EqAnchorTensionBoltPullOutStrength.CalcFalse(fc, eh, da);
        }

        #endregion Pullout

        #region SideBlowout

        /// <summary>
        /// Returns null when Nsbg is missing; otherwise the seismic flag selects the branch, as in
        /// the breakout methods.
        /// </summary>
        public double? AnchorGroupSideBlowoutStrength(double PhiFactor, bool HighSeismicDesignCategory, double? Nsbg)
        {
            if (Nsbg.HasValue == false)
                return null;
            else
            {
                if (ACI318._2011.Equations.EqAnchorTensionGroupConcreteBlowoutStrength.Condition(HighSeismicDesignCategory))
                    return ACI318._2011.Equations.EqAnchorTensionGroupConcreteBlowoutStrength.CalcTrue(PhiFactor, Nsbg.Value);
                else
                    return ACI318._2011.Equations.EqAnchorTensionGroupConcreteBlowoutStrength.CalcFalse(PhiFactor, Nsbg.Value);
            }
        }

        /// <summary>
        /// The group value is computed from spacing s, edge distance ca1 and the single-anchor
        /// value Nsb.
        /// </summary>
        public double AnchorGroupNominalBoltSideBlowoutStrength(double s, double ca1, double Nsb)
        {
            return ACI318._2011.Equations.EqAnchorTensionGroupNominalConcreteBlowoutStrength.Calc(s, ca1, Nsb);
        }

        /// <summary>
        /// Same null-then-branch pattern as the group blowout method, applied to the single-anchor
        /// Nsb.
        /// </summary>
        public double? AnchorSingleSideBlowoutStrength(double PhiFactor, bool HighSeismicDesignCategory, double? Nsb)
        {
            if (Nsb.HasValue == false)
                return null;
            else
            {
                if (ACI318._2011.Equations.EqAnchorTensionSingleConcreteBlowoutStrength.Condition(HighSeismicDesignCategory))
                    return ACI318._2011.Equations.EqAnchorTensionSingleConcreteBlowoutStrength.CalcTrue(PhiFactor, Nsb.Value);
                else
                    return ACI318._2011.Equations.EqAnchorTensionSingleConcreteBlowoutStrength.CalcFalse(PhiFactor, Nsb.Value);
            }
        }

        public double AnchorSingleNominalBoltSideBlowoutStrength(double ca1, double ca2, double Abgr, double fc)
        {

            // Condition compares ca2 with ca1. The true branch also uses ca2; the false branch
            // drops it. Both branches pass a literal 1 just before fc.
            if (ACI318._2011.Equations.EqAnchorTensionSingleNominalConcreteBlowoutStrength.Condition(ca2, ca1))
                return ACI318._2011.Equations.EqAnchorTensionSingleNominalConcreteBlowoutStrength.CalcTrue(ca2, ca1, Abgr, 1, fc);
            else
                return ACI318._2011.Equations.EqAnchorTensionSingleNominalConcreteBlowoutStrength.CalcFalse(ca1, Abgr, 1, fc);

        }

        #endregion SideBlowout

        #region ShearSteelStrength

        /// <summary>
        /// The grout-pad flag picks the branch; both branches receive the same phi, n, Asev and
        /// futa.
        /// </summary>
        public double AnchorShearStrength(double PhiFactor, bool HasGroutPad, int n, double Asev, double futa)
        {
            if (ACI318._2011.Equations.EqAnchorShearSteelFailure.Condition(HasGroutPad))
                return ACI318._2011.Equations.EqAnchorShearSteelFailure.CalcTrue(PhiFactor, n, Asev, futa);
            else
                return ACI318._2011.Equations.EqAnchorShearSteelFailure.CalcFalse(PhiFactor, n, Asev, futa);
        }

        /// <summary>
        /// Combines the two shear demand components Vuad and Vuat into one resultant.
        /// </summary>
        public double AnchorShearResultant(double Vuad, double Vuat)
        {
            return ACI318._2011.Equations.EqAnchorShearDemandResultant.Calc(Vuad, Vuat);
        }

        #endregion ShearSteelStrength

        #region ShearConcreteBreakout

        /// <summary>
        /// Forwards areas, modification factors and basic strength Vb unchanged.
        /// </summary>
        public double AnchorSingleNominalShearConcreteBreakoutStrength(double Avc, double Avco, double PSIedV, double PSIcV, double PSIhV, double Vb)
        {

            return ACI318._2011.Equations.EqAnchorSingleNominalShearConcreteBreakout.Calc(Avc, Avco, PSIedV, PSIcV, PSIhV, Vb);

        }

        /// <summary>
        /// Adds the eccentricity factor PSIecV, from
        /// AnchorShearFactorForAnchorGroupsEccentricallyLoaded, to the single-anchor input set.
        /// </summary>
        public double AnchorGroupNominalShearConcreteBreakoutStrength(double AVc, double AVco, double PSIecV, double PSIedV, double PSIcV, double PSIhV, double Vb)
        {
            return ACI318._2011.Equations.EqAnchorGroupNominalShearConcreteBreakout.Calc(AVc, AVco, PSIecV, PSIedV, PSIcV, PSIhV, Vb);
        }

        /// <summary>
        /// The shear projected area depends on ca1 alone.
        /// </summary>
        public double AnchorSingleShearProjectecConcreteFailureArea(double ca1)
        {
            return ACI318._2011.Equations.EqAnchorSingleShearProjectedFailureArea.Calc(ca1);
        }

        public double AnchorShearBasicConcreteBreakout(double le, double da, double fc, double ca1)
        {
            // A literal 1 is inserted between da and fc in the equation's argument list.
            return ACI318._2011.Equations.EqAnchorShearBasicConcreteBreakout.Calc(le, da, 1, fc, ca1);
        }

        /// <summary>
        /// The factor comes from the shear eccentricity epV relative to ca1.
        /// </summary>
        public double AnchorShearFactorForAnchorGroupsEccentricallyLoaded(double epV, double ca1)
        {
            return ACI318._2011.Equations.EqAnchorShearFactorDueLoadEccentricity.Calc(epV, ca1);
        }

        /// <summary>
        /// When the three-edge flag is set, the result comes from camax and ha; otherwise the
        /// equation receives ca1 only.
        /// </summary>
        public double AnchorSingleCorrectedEdgeDistance(bool IsCloseToThreeEdges, double ca1, double camax, double ha)
        {
            if (ACI318._2011.Equations.EqAnchorSingleCorrectedEdgeDistance.Condition(IsCloseToThreeEdges))
                return ACI318._2011.Equations.EqAnchorSingleCorrectedEdgeDistance.CalcTrue(camax, ha);
            else
                return ACI318._2011.Equations.EqAnchorSingleCorrectedEdgeDistance.CalcFalse(ca1);
        }

        /// <summary>
        /// Condition compares ha with ca1; CalcTrue uses both, while CalcFalse takes no arguments
        /// and so gives a result independent of them.
        /// </summary>
        public double AnchorShearFactorForConcreteMember(double ca1, double ha)
        {
            if (ACI318._2011.Equations.EqAnchorShearFactorDueConcreteMember.Condition(ha, ca1))
                return ACI318._2011.Equations.EqAnchorShearFactorDueConcreteMember.CalcTrue(ca1, ha);
            else
                return ACI318._2011.Equations.EqAnchorShearFactorDueConcreteMember.CalcFalse();
        }

        /// <summary>
        /// Ncb is nullable here, matching the input type of AnchorSingleConcreteBreakoutStrength,
        /// so a missing breakout value yields a null pryout result.
        /// </summary>
        public double? AnchorSingleNominalShearConcretePryoutStrength(double kcp, double? Ncb)
        {
            if (Ncb.HasValue == false)
                return null;
            return ACI318._2011.Equations.EqAnchorSingleNominalShearConcretePryout.Calc(kcp, Ncb.Value);
        }

        /// <summary>
        /// Same null guard as the single-anchor pryout, applied to the group breakout value Ncpg.
        /// </summary>
        public double? AnchorGroupNominalShearConcretePryoutStrength(double kcp, double? Ncpg)
        {
            if (Ncpg.HasValue == false)
                return null;

            return ACI318._2011.Equations.EqAnchorGroupNominalShearConcretePryout.Calc(kcp, Ncpg.Value);
        }

        /// <summary>
        /// Unlike the tension methods there is no Condition step; one Calc with phi and Vcb gives
        /// the result.
        /// </summary>
        public double? AnchorSingleShearConcreteBreakoutStrength(double PhiFactor, bool HighSeismicDesignCategory, double? Vcb)
        {
            if (Vcb.HasValue == false)
                return null;
            return ACI318._2011.Equations.EqAnchorSingleShearConcreteBreakout.Calc(PhiFactor, Vcb.Value);

        }

        /// <summary>
        /// Same single-Calc shape as the single-anchor shear breakout, for the group value Vcbg.
        /// </summary>
        public double? AnchorGroupShearConcreteBreakoutStrength(double PhiFactor, bool HighSeismicDesignCategory, double? Vcbg)
        {
            if (Vcbg.HasValue == false)
                return null;
            return ACI318._2011.Equations.EqAnchorGroupShearConcreteBreakout.Calc(PhiFactor, Vcbg.Value);
        }

        /// <summary>
        /// Null guard, then one Calc from phi and Vcp.
        /// </summary>
        public double? AnchorSingleShearConcretePryoutStrength(double PhiFactor, bool HighSeismicDesignCategory, double? Vcp)
        {
            if (Vcp.HasValue == false)
                return null;
            return ACI318._2011.Equations.EqAnchorSingleShearConcretPryout.Calc(PhiFactor, Vcp.Value);
        }

        /// <summary>
        /// Null guard, then one Calc from phi and the group pryout value Vcpg.
        /// </summary>
        public double? AnchorGroupShearConcretePryoutStrength(double PhiFactor, bool HighSeismicDesignCategory, double? Vcpg)
        {
            if (Vcpg.HasValue == false)
                return null;

            return ACI318._2011.Equations.EqAnchorGroupShearConcretePryout.Calc(PhiFactor, Vcpg.Value);
        }

        #endregion ShearConcreteBreakout

        #region Interaction

        /// <summary>
        /// Condition sees both demands and both design strengths; CalcTrue uses all four, while
        /// CalcFalse takes no arguments, so on that branch the result is the same whatever the
        /// inputs.
        /// </summary>
        public double AnchorTensionShearInteraction(double Nua, double phiNn, double Vua, double phiVn)
        {
            if (ACI318._2011.Equations.EqAnchorTensionShearInteraction.Condition(Nua, phiNn, Vua, phiVn))
                return ACI318._2011.Equations.EqAnchorTensionShearInteraction.CalcTrue(Nua, phiNn, Vua, phiVn);
            else
                return ACI318._2011.Equations.EqAnchorTensionShearInteraction.CalcFalse();
        }

        #endregion Interaction
    }
}
