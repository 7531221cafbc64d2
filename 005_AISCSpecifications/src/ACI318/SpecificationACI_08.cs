/*
 * Implements the ISpecificationACI318 contract for the 2008 edition of ACI 318 by passing each
 * anchor tension, shear and interaction calculation to a static equation class in the
 * ACI318._2008.Equations namespace. Most methods take one of three forms: a direct Calc call, a
 * Condition test that picks CalcTrue or CalcFalse, or a null check on a nullable nominal strength
 * followed by that same Condition dispatch. The class has no fields, so calls share no state and
 * their order does not matter. Any change to a formula or a branch rule belongs in the equation
 * classes, because here each method only chooses an equation and forwards its arguments.
 */
using AISCSpecifications.ACI318._2008.Equations;

namespace AISCSpecifications.ACI318
{
    /// <summary>
    /// Each member is a thin adapter over the interface. Parameter names follow the interface, but
    /// the argument order sometimes differs from the order the equation classes expect, so check
    /// each call before reordering anything.
    /// </summary>
    public class SpecificationACI_08 : ISpecificationACI318
    {

        #region ISpecificationACI318 Members

        /// <summary>
        /// Returns a fixed edition label that callers can use to see which edition's equations back
        /// this instance.
        /// </summary>
        public string Description()
        {
            return "ACI 318-08";
        }

        /// <summary>
        /// The anchor count n and the other inputs are forwarded unchanged, so any scaling by the
        /// number of anchors happens inside the equation class.
        /// </summary>
        public double AnchorTensileStrength(double PhiFactor, int n, double Ase, double futa)
        {
            return EqAnchorTensionSteelFailure.Calc(PhiFactor, n, Ase, futa);
        }

        public double? AnchorSingleConcreteBreakoutStrength(double PhiFactor, bool HighSeismicDesignCategory, double? Ncb)
        {
            // A null nominal strength returns null instead of throwing, so an undetermined
            // breakout value reaches the caller as null. The later (double) cast depends on this
            // check, because without it a null Ncb would throw InvalidOperationException.
            if (Ncb is null)
            {
                return null;
            }

            // The seismic flag goes only to Condition, and its result alone decides which formula
            // runs. PhiFactor and Ncb reach either branch unchanged.
            if (EqAnchorSingleTensionConcreteBreakout.Condition(HighSeismicDesignCategory))
            {
                return EqAnchorSingleTensionConcreteBreakout.CalcTrue(PhiFactor, (double)Ncb);
            }
            else
            {
                return EqAnchorSingleTensionConcreteBreakout.CalcFalse(PhiFactor, (double)Ncb);
            }

        }

        public double AnchorSingleNominalConcreteBreakoutStrength(double ANc, double ANco, double PSIedN, double PSIcN, double PSIcpN, double Nb)
        {
            return EqAnchorSingleNominalTensionConcreteBreakout.Calc(ANc, ANco, PSIedN, PSIcN, PSIcpN, Nb);
        }

        public double? AnchorGroupConcreteBreakoutStrength(double PhiFactor, bool HighSeismicDesignCategory, double? Ncgb)
        {
            // Follows the same null pass-through and seismic dispatch as the single-anchor method,
            // but uses the group equation class.
            if (Ncgb is null)
            {
                return null;
            }

            if (EqAnchorGroupTensionConcreteBreakout.Condition(HighSeismicDesignCategory))
            {
                return EqAnchorGroupTensionConcreteBreakout.CalcTrue(PhiFactor, (double)Ncgb);
            }
            else
            {
                return EqAnchorGroupTensionConcreteBreakout.CalcFalse(PhiFactor, (double)Ncgb);
            }
        }

        public double AnchorGroupNominalConcreteBreakoutStrength(double Anc, double ANco, double PSIecN, double PSIedN, double PSIcN, double PSIcpN, double Nb)
        {
            return EqAnchorGroupNominalTensionConcreteBreakout.Calc(Anc, ANco, PSIecN, PSIedN, PSIcN, PSIcpN, Nb);
        }

        public double AnchorSingleProjectecConcreteFailureArea(double hef)
        {
            return EqAnchorSingleTensionProjectedFailureArea.Calc(hef);
        }

        public double AnchorSingleBasicConcreteBreakoutStrength(double kc, double fc, double hef, bool IsHeadedBolt)
        {
            // Condition always receives true as its first argument, so only IsHeadedBolt and hef
            // can change the branch. kc is used only on the false branch. Both branches receive a
            // fixed 1 in the slot that comes before fc, so callers cannot set that input through
            // this method.
            if (EqAnchorTensionBasicConcreteBreakout.Condition(true, IsHeadedBolt, hef))
            {
                return EqAnchorTensionBasicConcreteBreakout.CalcTrue(1, fc, hef);
            }
            else
            {
                return EqAnchorTensionBasicConcreteBreakout.CalcFalse(kc, 1, fc, hef);
            }
        }

        public double AnchorFactorForAnchorGroupsEccentricallyLoaded(double PSIecNx, double PSIecNy)
        {
            return EqAnchorTensionFactorDueLoadEccentricity.Calc(PSIecNx, PSIecNy);
        }
        public double AnchorFactorForAnchorGroupsEccentricallyLoadedInX(double epN, double hef)
        {
            return EqAnchorTensionFactorDueLoadEccentricityInX.Calc(epN, hef);
        }

        public double AnchorFactorForAnchorGroupsEccentricallyLoadedInY(double epN, double hef)
        {
            return EqAnchorTensionFactorDueLoadEccentricityInY.Calc(epN, hef);
        }

        public double AnchorFactorEdgeEffects(double camin, double hef)
        {
            // When Condition is false, CalcFalse takes no arguments, so the edge factor stops
            // depending on camin and hef.
            if (EqAnchorTensionFactorDueEdgeProximity.Condition(camin, hef))
            {
                return EqAnchorTensionFactorDueEdgeProximity.CalcTrue(camin, hef);
            }
            else
            {
                return EqAnchorTensionFactorDueEdgeProximity.CalcFalse();
            }
        }

        public double AnchorPulloutStrength(double PhiFactor, bool HighSeismicDesignCategory, double Npn)
        {
            if (EqAnchorTensionPullOutStrength.Condition(HighSeismicDesignCategory))
            {
                return EqAnchorTensionPullOutStrength.CalcTrue(PhiFactor, Npn);
            }
            else
            {
                return EqAnchorTensionPullOutStrength.CalcFalse(PhiFactor, Npn);
            }
        }

        public double AnchorNominalPulloutStrength(double Np, double PSIcp)
        {
            // The equation receives PSIcp first and Np second, the reverse of this method's
            // parameter order. Keep that order if the signature changes.
            return EqAnchorTensionNominalPullOutStrength.Calc(PSIcp, Np);
        }

        public double AnchorSingleBoltPulloutStrength(bool IsHeadedBolt, double Abgr, double fc, double eh, double da)
        {
            // Abgr is read only for headed bolts, and eh and da only for the other branch.
            // Whatever the caller passes for the unused inputs has no effect on the result.
            if (EqAnchorTensionBoltPullOutStrength.Condition(IsHeadedBolt))
            {
                return EqAnchorTensionBoltPullOutStrength.CalcTrue(Abgr, fc);
            }
            else
            {
                return EqAnchorTensionBoltPullOutStrength.CalcFalse(fc, eh, da);
            }
        }

        public double? AnchorGroupSideBlowoutStrength(double PhiFactor, bool HighSeismicDesignCategory, double? Nsbg)
        {
            // A null group side-blowout strength returns null, and otherwise the seismic flag
            // selects the phi-factored formula.
            if (Nsbg is null)
            {
                return null;
            }

            if (EqAnchorTensionGroupConcreteBlowoutStrength.Condition(HighSeismicDesignCategory))
            {
                return EqAnchorTensionGroupConcreteBlowoutStrength.CalcTrue(PhiFactor, (double)Nsbg);
            }
            else
            {
                return EqAnchorTensionGroupConcreteBlowoutStrength.CalcFalse(PhiFactor, (double)Nsbg);
            }
        }

        public double AnchorGroupNominalBoltSideBlowoutStrength(double s, double ca1, double Nsb)
        {
            // Spacing s and edge distance ca1 are forwarded with the single-anchor value Nsb, so
            // the group result is computed entirely inside the equation class.
            return EqAnchorTensionGroupNominalConcreteBlowoutStrength.Calc(s, ca1, Nsb);
        }

        public double? AnchorSingleSideBlowoutStrength(double PhiFactor, bool HighSeismicDesignCategory, double? Nsb)
        {
            if (Nsb is null)
            {
                return null;
            }

            if (EqAnchorTensionSingleConcreteBlowoutStrength.Condition(HighSeismicDesignCategory))
            {
                return EqAnchorTensionSingleConcreteBlowoutStrength.CalcTrue(PhiFactor, (double)Nsb);
            }
            else
            {
                return EqAnchorTensionSingleConcreteBlowoutStrength.CalcFalse(PhiFactor, (double)Nsb);
            }
        }

        public double AnchorSingleNominalBoltSideBlowoutStrength(double ca1, double ca2, double Abgr, double fc)
        {
            // Condition receives ca2 before ca1. On the false branch ca2 is dropped entirely. Both
            // branches pass a fixed 1 just ahead of fc.
            if (EqAnchorTensionSingleNominalConcreteBlowoutStrength.Condition(ca2, ca1))
            {
                return EqAnchorTensionSingleNominalConcreteBlowoutStrength.CalcTrue(ca2, ca1, Abgr, 1, fc);
            }
            else
            {
                return EqAnchorTensionSingleNominalConcreteBlowoutStrength.CalcFalse(ca1, Abgr, 1, fc);
            }
        }

        public double AnchorShearStrength(double PhiFactor, bool HasGroutPad, int n, double Asev, double futa)
        {
            // HasGroutPad only selects the equation, and n, Asev and futa are passed unchanged to
            // whichever branch runs.
            if (EqAnchorShearSteelFailure.Condition(HasGroutPad))
            {
                return EqAnchorShearSteelFailure.CalcTrue(PhiFactor, n, Asev, futa);
            }
            else
            {
                return EqAnchorShearSteelFailure.CalcFalse(PhiFactor, n, Asev, futa);
            }
        }

        public double AnchorShearResultant(double Vuad, double Vuat)
        {
            // The two shear demand components are combined by the equation class. This method adds
            // no validation of sign or magnitude.
            return EqAnchorShearDemandResultant.Calc(Vuad, Vuat);
        }

        public double AnchorSingleNominalShearConcreteBreakoutStrength(double Avc, double Avco, double PSIedV, double PSIcV, double PSIhV, double Vb)
        {
            return EqAnchorSingleNominalShearConcreteBreakout.Calc(Avc, Avco, PSIedV, PSIcV, PSIhV, Vb);
        }

        public double AnchorGroupNominalShearConcreteBreakoutStrength(double AVc, double AVco, double PSIecV, double PSIedV, double PSIcV, double PSIhV, double Vb)
        {
            return EqAnchorGroupNominalShearConcreteBreakout.Calc(AVc, AVco, PSIecV, PSIedV, PSIcV, PSIhV, Vb);
        }

        public double AnchorSingleShearProjectecConcreteFailureArea(double ca1)
        {
            return EqAnchorSingleShearProjectedFailureArea.Calc(ca1);
        }

        public double AnchorShearBasicConcreteBreakout(double le, double da, double fc, double ca1)
        {
            // A fixed 1 is passed between da and fc, so that input cannot be set through this
            // interface.
            return EqAnchorShearBasicConcreteBreakout.Calc(le, da, 1, fc, ca1);
        }

        public double AnchorShearFactorForAnchorGroupsEccentricallyLoaded(double epV, double ca1)
        {
            return EqAnchorShearFactorDueLoadEccentricity.Calc(epV, ca1);
        }

        public double AnchorSingleCorrectedEdgeDistance(bool IsCloseToThreeEdges, double ca1, double camax, double ha)
        {
            // When the anchor is close to three edges, the result comes from camax and ha and ca1
            // is ignored. Otherwise the result is ca1 passed through CalcFalse, and camax and ha
            // are ignored.
            if (EqAnchorSingleCorrectedEdgeDistance.Condition(IsCloseToThreeEdges))
            {
                return EqAnchorSingleCorrectedEdgeDistance.CalcTrue(camax, ha);
            }
            else
            {
                return EqAnchorSingleCorrectedEdgeDistance.CalcFalse(ca1);
            }
        }

        public double AnchorShearFactorForConcreteMember(double ca1, double ha)
        {
            // Condition takes ha first and ca1 second, but CalcTrue takes ca1 first. When
            // Condition is false, the factor does not depend on either value.
            if (EqAnchorShearFactorDueConcreteMember.Condition(ha, ca1))
            {
                return EqAnchorShearFactorDueConcreteMember.CalcTrue(ca1, ha);
            }
            else
            {
                return EqAnchorShearFactorDueConcreteMember.CalcFalse();
            }
        }

        public double? AnchorSingleNominalShearConcretePryoutStrength(double kcp, double? Ncb)
        {
            // Only the nominal breakout input is nullable, while kcp is always required. A null
            // Ncb returns null, so a missing tension breakout value also leaves pryout
            // undetermined.
            if (Ncb is null)
            {
                return null;
            }

            return EqAnchorSingleNominalShearConcretePryout.Calc(kcp, (double)Ncb);
        }

        public double? AnchorGroupNominalShearConcretePryoutStrength(double kcp, double? Ncpg)
        {
            // The group version keeps the same rule: a null Ncpg returns null, and otherwise kcp
            // scales the value inside the equation class.
            if (Ncpg is null)
            {
                return null;
            }
            
            return EqAnchorGroupNominalShearConcretePryout.Calc(kcp, (double)Ncpg);
        }

        public double? AnchorSingleShearConcreteBreakoutStrength(double PhiFactor, bool HighSeismicDesignCategory, double? Vcb)
        {
            // A null Vcb returns null. Otherwise the seismic flag chooses between the two
            // phi-factored shear breakout formulas.
            if (Vcb is null)
            {
                return null;
            }

            if (EqAnchorSingleShearConcreteBreakout.Condition(HighSeismicDesignCategory))
            {
                return EqAnchorSingleShearConcreteBreakout.CalcTrue(PhiFactor, (double)Vcb);
            }
            else
            {
                return EqAnchorSingleShearConcreteBreakout.CalcFalse(PhiFactor, (double)Vcb);
            }
        }

        public double? AnchorGroupShearConcreteBreakoutStrength(double PhiFactor, bool HighSeismicDesignCategory, double? Vcbg)
        {
            if (Vcbg is null)
            {
                return null;
            }

            // Works the same way as the if/else dispatch in the other factored methods, written
            // here as a conditional expression after the null check.
            return EqAnchorGroupShearConcreteBreakout.Condition(HighSeismicDesignCategory) ?
                EqAnchorGroupShearConcreteBreakout.CalcTrue(PhiFactor, (double)Vcbg) :
                EqAnchorGroupShearConcreteBreakout.CalcFalse(PhiFactor, (double)Vcbg);
        }

        public double? AnchorSingleShearConcretePryoutStrength(double PhiFactor, bool HighSeismicDesignCategory, double? Vcp)
        {
            // A null single-anchor pryout strength returns null. Otherwise the seismic Condition
            // picks CalcTrue or CalcFalse with PhiFactor and Vcp unchanged.
            if (Vcp is null)
            {
                return null;
            }

            if (EqAnchorSingleShearConcretPryout.Condition(HighSeismicDesignCategory))
            {
                return EqAnchorSingleShearConcretPryout.CalcTrue(PhiFactor, (double)Vcp);
            }
            else
            {
                return EqAnchorSingleShearConcretPryout.CalcFalse(PhiFactor, (double)Vcp);
            }
        }

        public double? AnchorGroupShearConcretePryoutStrength(double PhiFactor, bool HighSeismicDesignCategory, double? Vcpg)
        {
            // Mirrors the single-anchor pryout method for groups. A null Vcpg returns null before
            // the cast.
            if (Vcpg is null)
            {
                return null;
            }

            if (EqAnchorGroupShearConcretePryout.Condition(HighSeismicDesignCategory))
            {
                return EqAnchorGroupShearConcretePryout.CalcTrue(PhiFactor, (double)Vcpg);
            }
            else
            {
                return EqAnchorGroupShearConcretePryout.CalcFalse(PhiFactor, (double)Vcpg);
            }
        }

        public double AnchorTensionShearInteraction(double Nua, double phiNn, double Vua, double phiVn)
        {
            // All four demand and capacity values go to Condition. When it is false, CalcFalse
            // takes no arguments, so that branch's result ignores Nua, phiNn, Vua and phiVn.
            if (EqAnchorTensionShearInteraction.Condition(Nua, phiNn, Vua, phiVn))
            {
                return EqAnchorTensionShearInteraction.CalcTrue(Nua, phiNn, Vua, phiVn);
            }
            else
            {
                return EqAnchorTensionShearInteraction.CalcFalse();
            }
        }
        #endregion
    }
}
