/*
 * Wraps equation classes from the Equations namespace as instance methods of the partial
 * SpecificationAISC class, one method per end-plate or column-flange layout, so callers pass plain
 * geometric and material doubles and get back a single double or bool. Nearly every geometric
 * method first derives a distance s from a width and the gauge g: bp for the plate, bcf for the
 * column flange. It then feeds s into the layout's equation, and plate-side methods also turn pf
 * or pfi into an adjusted value through s before the final call. Most column-flange methods branch
 * on IsColumnEnd and then on an equation's Condition(s, Lev) to pick CalcTrue, which receives Lev,
 * or CalcFalse, which does not. The prying and design-strength methods expose separate steps (w',
 * a, F', discriminant, Qmax, Mq) that callers chain in order, and no state is read here except
 * PhiOmega.
 */
using System;
using AISCSpecifications.AISC360._2005.Equations;
using MathExtensions;
namespace AISCSpecifications.AISC360
{
    public partial class SpecificationAISC : SpecificationBase
    {
        #region Moment Flush End Plate Config 2

        /// <summary>
        ///  Eq. IIA-12
        /// </summary>
        /// <param name="bp"></param>
        /// <param name="h1"></param>
        /// <param name="h2"></param>
        /// <param name="pf"></param>
        /// <param name="pb"></param>
        /// <param name="g"></param>
        /// <returns></returns>
        public double MEPFlushConfig2YieldLineMechanismParameter(double bp, double h1, double h2, double pf, double pb, double g)
        {
            // s is derived from the plate width bp and the gauge g, and the same s feeds both the
            // pf adjustment and the final equation, so both steps must see one value.
            double s = EqEEPYieldDistanceS.Calc(bp, g);
            // The raw pf never reaches the final equation; it receives pfYld, which is derived
            // from pf and s here.
            double pfYld = EqMEPYieldLineMechanismParameterPf.Calc(pf, s);
            // Every argument is a double passed by position, so a swapped pair such as h1 and h2
            // would compile and silently change the result; keep the order bp, h1, pfYld, h2, s,
            // g, pb.
            return EqMEPFlushConfig2YieldLineMechanismParameter.Calc(bp, h1, pfYld, h2, s, g, pb);
        }
         #endregion
        #region Moment Flush End Plate Config 3 and 4

        /// <summary>
        ///  Eq. IIA-14
        /// </summary>
        /// <param name="bp"></param>
        /// <param name="h1"></param>
        /// <param name="h2"></param>
        /// <param name="pf"></param>
        /// <param name="pso"></param>
        /// <param name="psi"></param>
        /// <param name="g"></param>
        /// <returns></returns>
        public double MEPFlushConfig3YieldLineMechanismParameter(double bp, double h1, double h2, double pf, double pso, double psi, double g)
        {
            // Same s derivation as the other plate layouts: width bp with gauge g.
            double s = EqEEPYieldDistanceS.Calc(bp, g);
            // As in Config 2, pf is replaced by its s-adjusted form before use.
            double pfYld = EqMEPYieldLineMechanismParameterPf.Calc(pf, s);
            // pso and psi sit in different slots, pso after pfYld and psi after s, so edits must
            // keep them apart even though both are spacing values.
            return EqMEPFlushConfig3YieldLineMechanismParameter.Calc(bp, h1, pfYld, pso, h2, s, psi, g);
        }


        /// <summary>
        /// Eq. IIA-17
        /// </summary>
        /// <param name="bp"></param>
        /// <param name="h1"></param>
        /// <param name="h3"></param>
        /// <param name="pb"></param>
        /// <param name="g"></param>
        /// <returns></returns>
        public double MEPFlushConfig3BoltRowsYieldLineMechanismParameter(double bp, double h1, double h3, double pb, double pf, double g)
        {
            // s is computed once and shared by both candidate equations below, so the two cases
            // are evaluated against the same distance.
            double s = EqEEPYieldDistanceS.Calc(bp, g);
            double yldCase1 = EqMEPFlush3BoltRowsYieldLineMechanismParameterCaseI.Calc(bp, h1, s, h3, g, pb);
            // Case II differs by taking pf in place of s at the third position, with s moved after
            // h3. Both cases are evaluated before the choice, but only one is returned.
            double yldCase2 = EqMEPFlush3BoltRowsYieldLineMechanismParameterCaseII.Calc(bp, h1, pf, h3, s, g, pb);
            // Strict comparison: pf equal to s falls to case II. For example, pf = 3.5 and s = 3.0
            // returns case I, while pf = 3.0 and s = 3.0 returns case II.
            if (pf > s)
            {
                // Taken only when pf strictly exceeds s.
                return yldCase1;

            }
            else
            {
                // Taken when pf is less than or equal to s.
                return yldCase2;
            }
        }

        /// <summary>
        /// Eq. IIA-17
        /// </summary>
        /// <param name="bp"></param>
        /// <param name="h1"></param>
        /// <param name="h4"></param>
        /// <param name="pb"></param>
        /// <param name="g"></param>
        /// <returns></returns>
        public double MEPFlushConfig4BoltRowsYieldLineMechanismParameter(double bp, double h1, double h4, double pb, double pf, double g)
        {
            // Same selection pattern as the three-row method, with h4 in place of h3.
            double s = EqEEPYieldDistanceS.Calc(bp, g);
            double yldCase1 = EqMEPFlush4BoltRowsYieldLineMechanismParameterCaseI.Calc(bp, h1, s, h4, g, pb);
            // Case II includes pf, and its parameter order places pf before h4 and s after it.
            double yldCase2 = EqMEPFlush4BoltRowsYieldLineMechanismParameterCaseII.Calc(bp, h1, pf, h4, s, g, pb);
            // Equality again selects case II. For example, pf = 2.0 and s = 2.5 returns yldCase2.
            if (pf > s)
            {
                return yldCase1;

            }
            else
            {
                return yldCase2;
            }
        }
        /// <summary>
        ///  Eq. IIA-15
        /// </summary>
        /// <param name="bp"></param>
        /// <param name="h1"></param>
        /// <param name="h2"></param>
        /// <param name="pf"></param>
        /// <param name="pb"></param>
        /// <param name="ps"></param>
        /// <param name="g"></param>
        /// <returns></returns>
        public double MEPFlushConfig4YieldLineMechanismParameter(double bp, double h1, double h2, double pf, double pb, double ps, double g)
        {
            // This is the one plate layout here whose s does not come from EqEEPYieldDistanceS. It
            // comes from EqMEPFlushConfig4DistanceS, which also takes ps, so changing ps shifts s
            // and, through it, pfYld.
            double s = EqMEPFlushConfig4DistanceS.Calc(bp, g, ps);
            // The pf adjustment uses the ps-dependent s above, not the bp/g-only distance.
            double pfYld = EqMEPYieldLineMechanismParameterPf.Calc(pf, s);
            // ps enters only through s; the final call itself receives bp, h1, pfYld, h2, s, g and
            // pb.
            return EqMEPFlushConfig4YieldLineMechanismParameter.Calc(bp, h1, pfYld, h2, s, g, pb);
        }

        #endregion

        #region Moment Extended End Plate Config 1 and 2

        /// <summary>
        /// Eq. IIA-18
        /// </summary>
        /// <param name="bp"></param>
        /// <param name="h0"></param>
        /// <param name="h1"></param>
        /// <param name="pfi"></param>
        /// <param name="pfo"></param>
        /// <param name="g"></param>
        /// <returns></returns>
        public double MEPExtendedConfig1YieldLineMechanismParameter(double bp, double h0, double h1, double pfi, double pfo, double g)
        {
            // Extended layouts use the same bp/g distance s as the flush layouts.
            double s = EqEEPYieldDistanceS.Calc(bp, g);
            // Only the inner pitch pfi is adjusted through s; the outer pitch pfo is passed to the
            // equation as given.
            double pfiYld = EqMEPYieldLineMechanismParameterPfi.Calc(pfi, s);
            // h0 follows s and precedes pfo in the argument order, which differs from the method's
            // own parameter order.
            return EqMEPExtendedConfig1YieldLineMechanismParameter.Calc(bp, h1, pfiYld, s, h0, pfo, g);
        }
        /// <summary>
        ///  Eq. IIA-19
        /// </summary>
        /// <param name="bp"></param>
        /// <param name="h0"></param>
        /// <param name="h1"></param>
        /// <param name="pfi"></param>
        /// <param name="pfo"></param>
        /// <param name="g"></param>
        /// <param name="de"></param>
        /// <returns></returns>
        public double MEPExtendedConfig2YieldLineMechanismParameter(double bp, double h0, double h1, double pfi, double pfo, double g, double de)
        {
            // s is needed both for the pfi adjustment and for the branch test below.
            double s = EqEEPYieldDistanceS.Calc(bp, g);
            // pfiYld is computed before the branch because both outcomes use it.
            double pfiYld = EqMEPYieldLineMechanismParameterPfi.Calc(pfi, s);
            // The branch is decided by the equation's Condition from s and the end distance de
            // alone; the other dimensions play no part in the choice.
            if (EqMEPExtendedConfig2YieldLineMechanismParameter.Condition(s, de))
            {
                // Only this branch passes de into the mechanism parameter, as the last argument.
                return EqMEPExtendedConfig2YieldLineMechanismParameter.CalcTrue(bp, h1, pfiYld, s, h0, pfo, g, de);

            }
            else
            {
                // The false branch uses the same arguments minus de, so de affects the result here
                // only through the Condition test.
                return EqMEPExtendedConfig2YieldLineMechanismParameter.CalcFalse(bp, h1, pfiYld, s, h0, pfo, g);
            }
        }
        #endregion
        #region Moment Extended End Plate Config 3, 4 and 5

        /// <summary>
        ///  Eq. IIA-24
        /// </summary>
        /// <param name="bp"></param>
        /// <param name="h0"></param>
        /// <param name="h1"></param>
        /// <param name="h2"></param>
        /// <param name="pfi"></param>
        /// <param name="pfo"></param>
        /// <param name="pb"></param>
        /// <param name="g"></param>
        /// <returns></returns>
        public double MEPExtendedConfig3YieldLineMechanismParameter(double bp, double h0, double h1, double h2, double pfi, double pfo, double pb, double g)
        {
            // Same s as the other extended layouts, from bp and g.
            double s = EqEEPYieldDistanceS.Calc(bp, g);
            // pfi is adjusted; pfo and pb are passed through unchanged.
            double pfiYld = EqMEPYieldLineMechanismParameterPfi.Calc(pfi, s);
            // h2 follows pfiYld and precedes s, and pb is last, so the order differs from the
            // method's parameters.
            return EqMEPExtendedConfig3YieldLineMechanismParameter.Calc(bp, h1, pfiYld, h2, s, h0, pfo, g, pb);
        }
        /// <summary>
        /// Eq. IIA-25
        /// </summary>
        /// <param name="bp"></param>
        /// <param name="h0"></param>
        /// <param name="h1"></param>
        /// <param name="h3"></param>
        /// <param name="pfi"></param>
        /// <param name="pfo"></param>
        /// <param name="pb"></param>
        /// <param name="g"></param>
        /// <returns></returns>
        public double MEPExtendedConfig4YieldLineMechanismParameter(double bp, double h0, double h1, double h3, double pfi, double pfo, double pb, double g)
        {
            // Same s derivation, from bp and g.
            double s = EqEEPYieldDistanceS.Calc(bp, g);
            // pfi is adjusted before use, as in Configs 1 to 3.
            double pfiYld = EqMEPYieldLineMechanismParameterPfi.Calc(pfi, s);
            // Mirrors Config 3 with h3 in the h2 slot; pb again goes last.
            return EqMEPExtendedConfig4YieldLineMechanismParameter.Calc(bp, h1, pfiYld, h3, s, h0, pfo, g, pb);
        }
        /// <summary>
        /// Eq IIA-26
        /// </summary>
        /// <param name="bp"></param>
        /// <param name="h0"></param>
        /// <param name="h1"></param>
        /// <param name="h3"></param>
        /// <param name="pfi"></param>
        /// <param name="pfo"></param>
        /// <param name="pb"></param>
        /// <param name="g"></param>
        /// <param name="de"></param>
        /// <returns></returns>
        public double MEPExtendedConfig5YieldLineMechanismParameter(double bp, double h0, double h1, double h3, double pfi, double pfo, double pb, double g, double de)
        {
            // s feeds the pfi adjustment and the de-based branch test.
            double s = EqEEPYieldDistanceS.Calc(bp, g);
            // Computed ahead of the branch because both equation forms take pfiYld.
            double pfiYld = EqMEPYieldLineMechanismParameterPfi.Calc(pfi, s);
            // Condition receives s and de, as in Config 2, and selects which form of the equation
            // is used.
            if (EqMEPExtendedConfig5YieldLineMechanismParameter.Condition(s, de))
            {
                // de is appended after pb only in this form.
                return EqMEPExtendedConfig5YieldLineMechanismParameter.CalcTrue(bp, h1, pfiYld, h3, s, h0, pfo, g, pb, de);
            }
            else
            {
                // The false form drops de and otherwise takes identical arguments.
                return EqMEPExtendedConfig5YieldLineMechanismParameter.CalcFalse(bp, h1, pfiYld, h3, s, h0, pfo, g, pb);
            }
        }
        #endregion
        #region Moment Extended End Plate Config 4 Internal Bolts

        /// <summary>
        /// Unlike the other extended plate methods, this one carries no Eq. tag and passes pfi to
        /// its equation without the s-based adjustment step.
        /// </summary>
        public double MEPExtendedConfig4InternalBoltRowsYieldLineMechanismParameter(double bp, double h0, double h1, double h4, double pfi,double pfo, double pb, double g)
        {
            // s from bp and g, the same distance as the other plate layouts.
            double s = EqEEPYieldDistanceS.Calc(bp, g);
            // pfi reaches the equation exactly as the caller supplied it, followed by h4 and then
            // s; h0, pfo, g and pb come after.
            return EqMEPExtended4InternalBoltRowsYieldLineMechanismParameter.Calc(bp, h1, pfi, h4, s, h0, pfo, g, pb);
        }
        #endregion

        #region Moment Flush End Plate - 1 Stiffened and Unstiffened Column Flange

        /// <summary>
        ///  EqIIA-13
        /// </summary>
        /// <param name="bcf"></param>
        /// <param name="h1"></param>
        /// <param name="g"></param>
        /// <param name="Lev"></param>
        /// <param name="IsColumnEnd"></param>
        /// <returns></returns>
        public double MEPFlushConfig1UnstiffenedColumnYieldLineMechanismParameter(double bcf, double h1, double g, double Lev, bool IsColumnEnd)
        {
            // Column-flange checks build s from the column flange width bcf instead of a plate
            // width, together with the same gauge g.
            double s = EqEEPYieldDistanceS.Calc(bcf, g);
            // Column-end placement brings in the edge distance Lev; the interior branch below
            // never reads Lev.
            if (IsColumnEnd)
            {
                // Condition decides from s and Lev which end form applies; neither h1 nor bcf
                // affects the choice.
                if (EqMEPFlushConfig1YieldLineMechanismUnstiffenedColumnEnd.Condition(s, Lev))
                {
                    // The true form takes Lev as its third argument, between h1 and s.
                    return EqMEPFlushConfig1YieldLineMechanismUnstiffenedColumnEnd.CalcTrue(bcf, h1, Lev, s, g);
                }
                else
                {
                    // The false form omits Lev and takes bcf, h1, s and g.
                    return EqMEPFlushConfig1YieldLineMechanismUnstiffenedColumnEnd.CalcFalse(bcf, h1, s, g);
                }
            }
            else
            {
                // The interior-column equation uses the same four values as the end false form,
                // but comes from a different equation class.
                return EqMEPFlushConfig1YieldLineMechanismUnstiffenedColumn.Calc(bcf, h1, s, g);
            }
        }
        /// <summary>
        /// Eq. IIA-13
        /// </summary>
        /// <param name="bcf"></param>
        /// <param name="h1"></param>
        /// <param name="ps"></param>
        /// <param name="g"></param>
        /// <param name="Lev"></param>
        /// <param name="IsColumnEnd"></param>
        /// <returns></returns>
        public double MEPFlushConfig1StiffenedColumnYieldLineMechanismParameter(double bcf, double h1, double ps, double g, double Lev, bool IsColumnEnd)
        {
            // Stiffened column flanges still use the bcf/g distance.
            double s = EqEEPYieldDistanceS.Calc(bcf, g);
            // The stiffener spacing ps is passed between h1 and s; this method has no end-distance
            // branch.
            return EqMEPFlushConfig1YieldLineMechanismStiffenedColumn.Calc(bcf, h1, ps, s, g);
        }
        #endregion
        #region Moment Flush End Plate - 2 Unstiffened and Stiffened Column Flange 
        /// <summary>
        ///  Eq IIA-16
        /// </summary>
        /// <param name="bcf"></param>
        /// <param name="h1"></param>
        /// <param name="h2"></param>
        /// <param name="Lev"></param>
        /// <param name="pb"></param>
        /// <param name="g"></param>
        /// <param name="IsColumnEnd"></param>
        /// <returns></returns>
        public double MEPFlushConfig2UnstiffenedColumnYieldLineMechanismParameter(double bcf, double h1, double h2, double pb, double g, double Lev, bool IsColumnEnd)
        {
            // s from the column flange width bcf and gauge g.
            double s = EqEEPYieldDistanceS.Calc(bcf, g);
            // End columns are split further by Lev; interior columns go straight to the plain
            // equation.
            if (IsColumnEnd)
            {
                // Condition uses only s and Lev to choose the end form.
                if (EqMEPFlushConfig2YieldLineMechanismUnstiffenedColumnEnd.Condition(s, Lev))
                {
                    // The true form orders arguments as bcf, h1, Lev, h2, s, g, pb.
                    return EqMEPFlushConfig2YieldLineMechanismUnstiffenedColumnEnd.CalcTrue(bcf, h1, Lev, h2, s, g, pb);
                }
                else
                {
                    // The false form starts with bcf, s, h1 instead, a different order from
                    // CalcTrue, so arguments must not be copied between the two calls.
                    return EqMEPFlushConfig2YieldLineMechanismUnstiffenedColumnEnd.CalcFalse(bcf, s, h1, h2, g, pb);
                }
            }
            else
            {
                // Interior form, with arguments in the same order as the end false form.
                return EqMEPFlushConfig2YieldLineMechanismUnstiffenedColumn.Calc(bcf, s, h1, h2, g, pb);
            }
        }


        /// <summary>
        /// Forwards the bolt force Pt and three row distances in the given order to the
        /// three-inner-bolt equation.
        /// </summary>
        public double MEP3RowMnp(double Pt, double d1, double d2, double d3)
        {
            // Pass-through with no argument reordering.
            return EqMEPMnp3InnerBolts.Calc(Pt, d1, d2, d3);
        }

        /// <summary>
        /// Four-row counterpart of MEP3RowMnp, adding d4.
        /// </summary>
        public double MEP4RowMnp(double Pt, double d1, double d2, double d3, double d4)
        {
            // Arguments are forwarded in declaration order.
            return EqMEPMnp4InnerBolts.Calc(Pt, d1, d2, d3, d4);
        }

        /// <summary>
        /// Eq. IIA16
        /// </summary>
        /// <param name="bcf"></param>
        /// <param name="h1"></param>
        /// <param name="h2"></param>
        /// <param name="ps"></param>
        /// <param name="pb"></param>
        /// <param name="g"></param>
        /// <param name="Lev"></param>
        /// <param name="IsColumnEnd"></param>
        /// <returns></returns>
        public double MEPFlushConfig2StiffenedColumnYieldLineMechanismParameter(double bcf, double h1, double h2, double ps, double pb, double g, double Lev, bool IsColumnEnd)
        {
            // Same bcf/g distance as the unstiffened case.
            double s = EqEEPYieldDistanceS.Calc(bcf, g);
            // Stiffened Config 2 places ps after h1 and h2 after ps, with no end-distance branch.
            return EqMEPFlushConfig2YieldLineMechanismStiffenedColumn.Calc(bcf, h1, ps, h2, s, g, pb);
        }
        #endregion

        #region Moment Flush End Plate - 3 Unstiffened and Stiffened Column flange
        /// <summary>
        ///  EqIIA19
        /// </summary>
        /// <param name="bcf"></param>
        /// <param name="h1"></param>
        /// <param name="h2"></param>
        /// <param name="Lev"></param>
        /// <param name="pb"></param>
        /// <param name="g"></param>
        /// <param name="IsColumnEnd"></param>
        /// <returns></returns>
        public double MEPFlushConfig3UnstiffenedColumnYieldLineMechanismParameter(double bcf, double h1, double h2, double pb, double g, double Lev, bool IsColumnEnd)
        {
            // s from bcf and g, shared by all three outcomes below.
            double s = EqEEPYieldDistanceS.Calc(bcf, g);
            // End columns depend on Lev; interior columns do not.
            if (IsColumnEnd)
            {
                // The end form is chosen from s and Lev alone.
                if (EqMEPFlushConfig3YieldLineMechanismUnstiffenedColumnEnd.Condition(s, Lev))
                {
                    // Lev sits third, after bcf and h1.
                    return EqMEPFlushConfig3YieldLineMechanismUnstiffenedColumnEnd.CalcTrue(bcf, h1, Lev, h2, s, g, pb);
                }
                else
                {
                    // As in Config 2, the false form puts s second, ahead of h1.
                    return EqMEPFlushConfig3YieldLineMechanismUnstiffenedColumnEnd.CalcFalse(bcf, s, h1, h2, g, pb);
                }
            }
            else
            {
                // Interior equation, with argument order matching the end false form.
                return EqMEPFlushConfig3YieldLineMechanismUnstiffenedColumn.Calc(bcf, s, h1, h2, g, pb);
            }
        }
        /// <summary>
        ///  Eq IIA-20
        /// </summary>
        /// <param name="bcf"></param>
        /// <param name="h1"></param>
        /// <param name="h2"></param>
        /// <param name="ps"></param>
        /// <param name="pb"></param>
        /// <param name="g"></param>
        /// <param name="Lev"></param>
        /// <param name="IsColumnEnd"></param>
        /// <returns></returns>
        public double MEPFlushConfig3StiffenedColumnYieldLineMechanismParameter(double bcf, double h1, double h2, double ps, double pb, double g, double Lev, bool IsColumnEnd)
        {
            // Stiffened flange distance from bcf and g.
            double s = EqEEPYieldDistanceS.Calc(bcf, g);
            // ps sits between h1 and h2; no end branch is applied.
            return EqMEPFlushConfig3YieldLineMechanismStiffenedColumn.Calc(bcf, h1, ps, h2, s, g, pb);
        }
        #endregion
        #region Moment Flush End Plate - 4 Unstiffened and Stiffened Column flange
        /// <summary>
        /// Eq IIA-21
        /// </summary>
        /// <param name="bcf"></param>
        /// <param name="h1"></param>
        /// <param name="h2"></param>
        /// <param name="pb"></param>
        /// <param name="g"></param>
        /// <param name="Lev"></param>
        /// <param name="IsColumnEnd"></param>
        /// <returns></returns>
        public double MEPFlushConfig4UnstiffenedColumnYieldLineMechanismParameter(double bcf, double h1, double h2, double pb, double g, double Lev, bool IsColumnEnd)
        {
            // Same three-way structure as flush Configs 2 and 3: end-true, end-false or interior.
            double s = EqEEPYieldDistanceS.Calc(bcf, g);
            if (IsColumnEnd)
            {
                // Condition uses s and Lev only.
                if (EqMEPFlushConfig4YieldLineMechanismUnstiffenedColumnEnd.Condition(s, Lev))
                {
                    // Only this outcome passes Lev, in the third position.
                    return EqMEPFlushConfig4YieldLineMechanismUnstiffenedColumnEnd.CalcTrue(bcf, h1, Lev, h2, s, g, pb);
                }
                else
                {
                    // s moves to the second position in the false form.
                    return EqMEPFlushConfig4YieldLineMechanismUnstiffenedColumnEnd.CalcFalse(bcf, s, h1, h2, g, pb);
                }
            }
            else
            {
                // Interior form, ordered like the end false form.
                return EqMEPFlushConfig4YieldLineMechanismUnstiffenedColumn.Calc(bcf, s, h1, h2, g, pb);
            }
        }
        /// <summary>
        ///  Eq IIA-22
        /// </summary>
        /// <param name="bcf"></param>
        /// <param name="h1"></param>
        /// <param name="h2"></param>
        /// <param name="ps"></param>
        /// <param name="pb"></param>
        /// <param name="g"></param>
        /// <param name="Lev"></param>
        /// <param name="IsColumnEnd"></param>
        /// <returns></returns>
        public double MEPFlushConfig4StiffenedColumnYieldLineMechanismParameter(double bcf, double h1, double h2, double ps, double pb, double g, double Lev, bool IsColumnEnd)
        {
            // Stiffened distance from bcf and g.
            double s = EqEEPYieldDistanceS.Calc(bcf, g);
            // Same argument pattern as stiffened Configs 2 and 3.
            return EqMEPFlushConfig4YieldLineMechanismStiffenedColumn.Calc(bcf, h1, ps, h2, s, g, pb);
        }
        #endregion

        #region Moment Extended End Plate - 1 Unstiffened and Stiffened Column flange
        /// <summary>
        /// Eq IIA-27
        /// </summary>
        /// <param name="bcf"></param>
        /// <param name="h0"></param>
        /// <param name="h1"></param>
        /// <param name="c"></param>
        /// <param name="Lev"></param>
        /// <param name="g"></param>
        /// <param name="IsColumnEnd"></param>
        /// <returns></returns>
        public double MEPExtendedConfig1UnstiffenedColumnYieldLineMechanismParameter(double bcf, double h0, double h1, double c, double g, double Lev, bool IsColumnEnd)
        {
            // s from bcf and g, which each of the three outcomes needs.
            double s = EqEEPYieldDistanceS.Calc(bcf, g);
            // For extended layouts the unstiffened column also branches on end placement.
            if (IsColumnEnd)
            {
                // Condition uses s and Lev only.
                if (EqMEPExtendedConfig1YieldLineMechanismColumnUnstiffenedEnd.Condition(s, Lev))
                {
                    // Lev sits between h0 and g, and c is last.
                    return EqMEPExtendedConfig1YieldLineMechanismColumnUnstiffenedEnd.CalcTrue(bcf, h1, s, h0, Lev, g, c);
                }
                else
                {
                    // The false form is CalcTrue's argument list with Lev removed.
                    return EqMEPExtendedConfig1YieldLineMechanismColumnUnstiffenedEnd.CalcFalse(bcf, h1, s, h0, g, c);
                }
            }
            else
            {
                // Interior form, with the same arguments as the end false form.
                return EqMEPExtendedConfig1YieldLineMechanismColumnUnstiffened.Calc(bcf, h1, s, h0, g, c);
            }
        }

        /// <summary>
        ///  Eq IIA-28
        /// </summary>
        /// <param name="bcf"></param>
        /// <param name="h0"></param>
        /// <param name="h1"></param>
        /// <param name="psi"></param>
        /// <param name="pso"></param>
        /// <param name="g"></param>
        /// <param name="Lev"></param>
        /// <param name="IsColumnEnd"></param>
        /// <returns></returns>
        public double MEPExtendedConfig1StiffenedColumnYieldLineMechanismParameter(double bcf, double h0, double h1, double psi, double pso, double g, double Lev, bool IsColumnEnd)
        {
            // Stiffened extended layouts still branch on column end, unlike the stiffened flush
            // layouts above.
            double s = EqEEPYieldDistanceS.Calc(bcf, g);
            // Only end columns consult Lev.
            if (IsColumnEnd)
            {
                // Condition from s and Lev picks the end form.
                if (EqMEPExtendedConfig1YieldLineMechanismColumnStiffenedEnd.Condition(s, Lev))
                {
                    // Lev is appended last, after g.
                    return EqMEPExtendedConfig1YieldLineMechanismColumnStiffenedEnd.CalcTrue(bcf, h1, s, psi, h0, pso, g, Lev);
                }
                else
                {
                    // Same arguments as CalcTrue without Lev.
                    return EqMEPExtendedConfig1YieldLineMechanismColumnStiffenedEnd.CalcFalse(bcf, h1, s, psi, h0, pso, g);
                }
            }
            else
            {
                // Interior stiffened form, with the same arguments as the end false form.
                return EqMEPExtendedConfig1YieldLineMechanismColumnStiffened.Calc(bcf, h1, s, psi, h0, pso, g);
            }
        }
        #endregion
        #region Moment Extended End Plate - 2 Unstiffened and Stiffened Column flange

        /// <summary>
        /// Eq. IIA-29
        /// </summary>
        /// <param name="bcf"></param>
        /// <param name="h0"></param>
        /// <param name="h1"></param>
        /// <param name="c"></param>
        /// <param name="g"></param>
        /// <param name="Lev"></param>
        /// <param name="IsColumnEnd"></param>
        /// <returns></returns>
        public double MEPExtendedConfig2UnstiffenedColumnYieldLineMechanismParameter(double bcf, double h0, double h1, double c, double g, double Lev, bool IsColumnEnd)
        {
            // Same structure as extended Config 1 unstiffened, with its own equation classes.
            double s = EqEEPYieldDistanceS.Calc(bcf, g);
            if (IsColumnEnd)
            {
                // s and Lev decide the end form.
                if (EqMEPExtendedConfig2YieldLineMechanismColumnUnstiffenedEnd.Condition(s, Lev))
                {
                    // Lev sits between h0 and g; c stays last.
                    return EqMEPExtendedConfig2YieldLineMechanismColumnUnstiffenedEnd.CalcTrue(bcf, h1, s, h0, Lev, g, c);
                }
                else
                {
                    // Lev is dropped and the order otherwise matches CalcTrue.
                    return EqMEPExtendedConfig2YieldLineMechanismColumnUnstiffenedEnd.CalcFalse(bcf, h1, s, h0, g, c);
                }
            }
            else
            {
                // Interior form, with arguments as in the end false form.
                return EqMEPExtendedConfig2YieldLineMechanismColumnUnstiffened.Calc(bcf, h1, s, h0, g, c);
            }
        }
        /// <summary>
        /// Eq. IIA-30
        /// </summary>
        /// <param name="bcf"></param>
        /// <param name="h0"></param>
        /// <param name="h1"></param>
        /// <param name="psi"></param>
        /// <param name="pso"></param>
        /// <param name="g"></param>
        /// <param name="Lev"></param>
        /// <param name="IsColumnEnd"></param>
        /// <returns></returns>
        public double MEPExtendedConfig2StiffenedColumnYieldLineMechanismParameter(double bcf, double h0, double h1, double psi, double pso, double g, double Lev, bool IsColumnEnd)
        {
            // Stiffened Config 2 mirrors the Config 1 stiffened flow.
            double s = EqEEPYieldDistanceS.Calc(bcf, g);
            if (IsColumnEnd)
            {
                // The Condition test again uses only s and Lev.
                if (EqMEPExtendedConfig2YieldLineMechanismColumnStiffenedEnd.Condition(s, Lev))
                {
                    // Lev goes last, after g.
                    return EqMEPExtendedConfig2YieldLineMechanismColumnStiffenedEnd.CalcTrue(bcf, h1, s, psi, h0, pso, g, Lev);
                }
                else
                {
                    // No Lev, and otherwise identical arguments.
                    return EqMEPExtendedConfig2YieldLineMechanismColumnStiffenedEnd.CalcFalse(bcf, h1, s, psi, h0, pso, g);
                }
            }
            else
            {
                // Interior stiffened equation.
                return EqMEPExtendedConfig2YieldLineMechanismColumnStiffened.Calc(bcf, h1, s, psi, h0, pso, g);
            }
        }
        #endregion

        #region Moment Extended End Plate - 3 Unstiffened and Stiffened Column flange
        /// <summary>
        /// Eq. IIA-33
        /// </summary>
        /// <param name="bcf"></param>
        /// <param name="h0"></param>
        /// <param name="h1"></param>
        /// <param name="h2"></param>
        /// <param name="pb"></param>
        /// <param name="c"></param>
        /// <param name="g"></param>
        /// <param name="Lev"></param>
        /// <param name="IsColumnEnd"></param>
        /// <returns></returns>
        public double MEPExtendedConfig3UnstiffenedColumnYieldLineMechanismParameter(double bcf, double h0, double h1, double h2, double pb, double c, double g, double Lev, bool IsColumnEnd)
        {
            // s from bcf and g, shared by all three branches.
            double s = EqEEPYieldDistanceS.Calc(bcf, g);
            if (IsColumnEnd)
            {
                // Condition from s and Lev.
                if (EqMEPExtendedConfig3YieldLineMechanismColumnUnstiffenedEnd.Condition(s, Lev))
                {
                    // This family starts with bcf and h0, and h1 and pb come last, so the order is
                    // unlike the Config 1 and 2 calls.
                    return EqMEPExtendedConfig3YieldLineMechanismColumnUnstiffenedEnd.CalcTrue(bcf, h0, Lev, h2, s, g, c, h1, pb);
                }
                else
                {
                    // The false form drops Lev and keeps the remaining order.
                    return EqMEPExtendedConfig3YieldLineMechanismColumnUnstiffenedEnd.CalcFalse(bcf, h0, s, h2, g, c, h1, pb);
                }
            }
            else
            {
                // Interior form, matching the end false form's order.
                return EqMEPExtendedConfig3YieldLineMechanismColumnUnstiffened.Calc(bcf, h0, s, h2, g, c, h1, pb);
            }
        }
        /// <summary>
        /// Eq. IIA-34
        /// </summary>
        /// <param name="bcf"></param>
        /// <param name="h0"></param>
        /// <param name="h1"></param>
        /// <param name="h2"></param>
        /// <param name="psi"></param>
        /// <param name="pso"></param>
        /// <param name="pb"></param>
        /// <param name="g"></param>
        /// <param name="Lev"></param>
        /// <param name="IsColumnEnd"></param>
        /// <returns></returns>
        public double MEPExtendedConfig3StiffenedColumnYieldLineMechanismParameter(double bcf, double h0, double h1, double h2, double psi, double pso, double pb, double g, double Lev, bool IsColumnEnd)
        {
            // Stiffened Config 3 still branches on column end.
            double s = EqEEPYieldDistanceS.Calc(bcf, g);
            if (IsColumnEnd)
            {
                // End form chosen from s and Lev.
                if (EqMEPExtendedConfig3YieldLineMechanismColumnStiffenedEnd.Condition(s, Lev))
                {
                    // h1 and psi lead here, and Lev goes last after pb.
                    return EqMEPExtendedConfig3YieldLineMechanismColumnStiffenedEnd.CalcTrue(bcf, h1, psi, h2, s, h0, pso, g, pb, Lev);
                }
                else
                {
                    // Same as CalcTrue without Lev.
                    return EqMEPExtendedConfig3YieldLineMechanismColumnStiffenedEnd.CalcFalse(bcf, h1, psi, h2, s, h0, pso, g, pb);
                }
            }
            else
            {
                // Interior stiffened form, with the same order as the end false form.
                return EqMEPExtendedConfig3YieldLineMechanismColumnStiffened.Calc(bcf, h1, psi, h2, s, h0, pso, g, pb);
            }
        }
        #endregion

        #region Moment Extended End Plate Config - 4 Unstiffened and Stiffened Column flange
        /// <summary>
        /// Eq. IIA-36
        /// </summary>
        /// <param name="bcf"></param>
        /// <param name="h0"></param>
        /// <param name="h1"></param>
        /// <param name="h2"></param>
        /// <param name="h3"></param>
        /// <param name="pb"></param>
        /// <param name="c"></param>
        /// <param name="g"></param>
        /// <param name="Lev"></param>
        /// <param name="IsColumnEnd"></param>
        /// <returns></returns>
        public double MEPExtendedConfig4UnstiffenedColumnYieldLineMechanismParameter(double bcf, double h0, double h1, double h2, double h3, double pb, double c, double g, double Lev, bool IsColumnEnd)
        {
            // Extended Config 4 takes both h2 and h3; s is from bcf and g.
            double s = EqEEPYieldDistanceS.Calc(bcf, g);
            if (IsColumnEnd)
            {
                // s and Lev select the end form.
                if (EqMEPExtendedConfig4YieldLineMechanismColumnUnstiffenedEnd.Condition(s, Lev))
                {
                    // Ordered bcf, h0, Lev, h3, s, g, pb, c, h1, h2, so h1 and h2 trail at the
                    // end.
                    return EqMEPExtendedConfig4YieldLineMechanismColumnUnstiffenedEnd.CalcTrue(bcf, h0, Lev, h3, s, g, pb, c, h1, h2);
                }
                else
                {
                    // The false form omits Lev and keeps the trailing h1 and h2.
                    return EqMEPExtendedConfig4YieldLineMechanismColumnUnstiffenedEnd.CalcFalse(bcf, h0, s, h3, g, pb, c, h1, h2);
                }
            }
            else
            {
                // Interior form, ordered like the end false form.
                return EqMEPExtendedConfig4YieldLineMechanismColumnUnstiffened.Calc(bcf, h0, s, h3, g, pb, c, h1, h2);
            }
        }
        /// <summary>
        /// Eq IIA-37
        /// </summary>
        /// <param name="bcf"></param>
        /// <param name="h0"></param>
        /// <param name="h1"></param>
        /// <param name="h2"></param>
        /// <param name="h3"></param>
        /// <param name="psi"></param>
        /// <param name="pso"></param>
        /// <param name="pb"></param>
        /// <param name="c"></param>
        /// <param name="g"></param>
        /// <param name="Lev"></param>
        /// <param name="IsColumnEnd"></param>
        /// <returns></returns>
        public double MEPExtendedConfig4StiffenedColumnYieldLineMechanismParameter(double bcf, double h0, double h1, double h2, double h3, double psi, double pso, double pb, double c, double g, double Lev, bool IsColumnEnd)
        {
            // Stiffened Config 4 accepts h2 and c, but the calls below pass neither.
            double s = EqEEPYieldDistanceS.Calc(bcf, g);
            if (IsColumnEnd)
            {
                // End form chosen from s and Lev.
                if (EqMEPExtendedConfig4YieldLineMechanismColumnStiffenedEnd.Condition(s, Lev))
                {
                    // Lev is last, after pb.
                    return EqMEPExtendedConfig4YieldLineMechanismColumnStiffenedEnd.CalcTrue(bcf, h1, psi, h3, s, h0, pso, g, pb, Lev);
                }
                else
                {
                    // No Lev, and otherwise the same as CalcTrue.
                    return EqMEPExtendedConfig4YieldLineMechanismColumnStiffenedEnd.CalcFalse(bcf, h1, psi, h3, s, h0, pso, g, pb);
                }
            }
            else
            {
                // Interior stiffened form.
                return EqMEPExtendedConfig4YieldLineMechanismColumnStiffened.Calc(bcf, h1, psi, h3, s, h0, pso, g, pb);
            }
        }
        #endregion

        #region Moment Extended End Plate - 5 Unstiffened and Stiffened Column flange
        /// <summary>
        ///  Eq. IIA-39
        /// </summary>
        /// <param name="bcf"></param>
        /// <param name="h0"></param>
        /// <param name="h1"></param>
        /// <param name="h2"></param>
        /// <param name="h3"></param>
        /// <param name="pb"></param>
        /// <param name="c"></param>
        /// <param name="g"></param>
        /// <param name="Lev"></param>
        /// <param name="IsColumnEnd"></param>
        /// <returns></returns>
        public double MEPExtendedConfig5UnstiffenedColumnYieldLineMechanismParameter(double bcf, double h0, double h1, double h2, double h3, double pb, double c, double g, double Lev, bool IsColumnEnd)
        {
            // Same argument pattern as extended Config 4 unstiffened, with the Config 5 equation
            // classes.
            double s = EqEEPYieldDistanceS.Calc(bcf, g);
            if (IsColumnEnd)
            {
                // Condition from s and Lev.
                if (EqMEPExtendedConfig5YieldLineMechanismColumnUnstiffenedEnd.Condition(s, Lev))
                {
                    // h1 and h2 again trail after c.
                    return EqMEPExtendedConfig5YieldLineMechanismColumnUnstiffenedEnd.CalcTrue(bcf, h0, Lev, h3, s, g, pb, c, h1, h2);
                }
                else
                {
                    // Lev removed, and otherwise the same order.
                    return EqMEPExtendedConfig5YieldLineMechanismColumnUnstiffenedEnd.CalcFalse(bcf, h0, s, h3, g, pb, c, h1, h2);
                }
            }
            else
            {
                // Interior form, ordered like the end false form.
                return EqMEPExtendedConfig5YieldLineMechanismColumnUnstiffened.Calc(bcf, h0, s, h3, g, pb, c, h1, h2);
            }
        }
        /// <summary>
        /// Eq. IIA-40
        /// </summary>
        /// <param name="bcf"></param>
        /// <param name="h0"></param>
        /// <param name="h1"></param>
        /// <param name="h3"></param>
        /// <param name="psi"></param>
        /// <param name="pso"></param>
        /// <param name="pb"></param>
        /// <param name="g"></param>
        /// <param name="Lev"></param>
        /// <param name="IsColumnEnd"></param>
        /// <returns></returns>
        public double MEPExtendedConfig5StiffenedColumnYieldLineMechanismParameter(double bcf, double h0, double h1, double h3, double psi, double pso, double pb, double g, double Lev, bool IsColumnEnd)
        {
            // Stiffened Config 5 follows the stiffened Config 4 flow.
            double s = EqEEPYieldDistanceS.Calc(bcf, g);
            if (IsColumnEnd)
            {
                // End form chosen from s and Lev.
                if (EqMEPExtendedConfig5YieldLineMechanismColumnStiffenedEnd.Condition(s, Lev))
                {
                    // Lev is passed last.
                    return EqMEPExtendedConfig5YieldLineMechanismColumnStiffenedEnd.CalcTrue(bcf, h1, psi, h3, s, h0, pso, g, pb, Lev);
                }
                else
                {
                    // Same as CalcTrue without Lev.
                    return EqMEPExtendedConfig5YieldLineMechanismColumnStiffenedEnd.CalcFalse(bcf, h1, psi, h3, s, h0, pso, g, pb);
                }
            }
            else
            {
                // Interior stiffened form.
                return EqMEPExtendedConfig5YieldLineMechanismColumnStiffened.Calc(bcf, h1, psi, h3, s, h0, pso, g, pb);
            }
        }
        #endregion

        #region Moment Flush 4E End Plate Unstiffened column flange

        /// <summary>
        /// This layout replaces the distance s with a factor u and reduces pt by the stiffener
        /// thickness before calling its equation.
        /// </summary>
        public double MEPFlushConfig6UnStiffenedColumnYieldLineMechanismParameter(double bcf, double h, double pt, double pt3, double StiffenerThickness, double pb13, double g)
        {
            // u is derived from bcf and g, the same two inputs that give s elsewhere, but through
            // a separate equation.
            double u = EqFlushConfig6UnStiffenedColumnYieldLineUFactor.Calc(bcf, g);
            // PtLocal removes the stiffener thickness from pt; for example, pt = 3.0 and
            // StiffenerThickness = 0.5 give PtLocal = 2.5.
            double PtLocal = pt - StiffenerThickness;
            // The equation receives both pt and PtLocal, as well as the thickness itself, so all
            // three must stay consistent.
            return EqFlushConfig6UnStiffenedColumnYieldLineMechanismParameter.Calc(bcf, h, pt, PtLocal, pt3, u, g, pb13, StiffenerThickness);
        }
        #endregion
        #region Moment End Plate - Flexural Yielding Strength

        /// <summary>
        /// Eq. IIA-42
        /// </summary>
        /// <param name="Fyp"></param>
        /// <param name="tp"></param>
        /// <param name="Yp"></param>
        /// <returns></returns>
        public double MomentEndPlateNominalFlexuralYieldingStrength(double Fyp, double tp, double Yp)
        {
            // Direct pass-through of plate yield stress, thickness and mechanism parameter Yp,
            // usually one of the values computed above.
            return EqMEPFlexuralYieldingStrength.Calc(Fyp, tp, Yp);
        }

        /// <summary>
        /// Forwards Pt with a caller-supplied sum of bolt distances; the caller must form that sum.
        /// </summary>
        public double MomentEndPlateNominalBoltNoPryingMomentStrength(double Pt,double SumOfBoltArms)
        {
            // No further processing.
            return EqMEPBoltNoPryingMomentStrength.Calc(Pt, SumOfBoltArms);
        }

        /// <summary>
        /// Forwards bolt area and nominal tensile stress.
        /// </summary>
        public double MomentEndPlateBoltTensileStrength(double Ab, double Fnt)
        {
            return EqMEPBoltTensileStrength.Calc(Ab, Fnt);
        }

        /// <summary>
        /// Returns one of two fixed values chosen only by whether the plate is flush.
        /// </summary>
        public double MomentEndPlateGammaR(bool IsFlushEndPlate)
        {
            // Condition takes just the flush flag, and neither branch takes arguments.
            if(EqMEPGammarLoadFactorLimitRotation.Condition(IsFlushEndPlate))
            {
                // Used when Condition holds for the given flag.
                return EqMEPGammarLoadFactorLimitRotation.CalcTrue();
            }
            else
            {
                // Used for the other flag value.
                return EqMEPGammarLoadFactorLimitRotation.CalcFalse();
            }
        }

        /// <summary>
        /// Returns the equation's bool verdict comparing Mnp with Mpl.
        /// </summary>
        public bool ThickPlateSmallerBoltsBehaviorApply(double Mnp, double Mpl)
        {
            return EqMEPThickPlateSmallerBoltsBehaviorModifiedApply.Calc(Mnp, Mpl);
        }

        /// <summary>
        /// The result depends on this instance's PhiOmega member, so the same Mnp can give
        /// different results on differently set up specifications.
        /// </summary>
        public double MomentEndPlateNoPryingBoltRuptureDesignStrength(double Mnp)
        {
            // PhiOmega is passed ahead of Mnp.
            return EqMEPNoPryingBoltRuptureStrength.Calc(PhiOmega, Mnp);
        }

        #endregion
        #region Moment Main End Plate - Prying Action Limit State
        /// <summary>
        ///  Eq. IIA-43 (Check) 
        /// </summary>
        /// <param name="bp"></param>
        /// <param name="db"></param>
        /// <param name="tp"></param>
        /// <param name="Fpy"></param>
        /// <param name="Fnt"></param>
        /// <param name="Pfi"></param>
        /// <returns></returns>
        public double MomentEndPlateQmaxi(double bp, double db, double tp, double Fpy, double Fnt, double Pfi)
        {
            // w' depends only on plate width and bolt diameter, and is reused by F' and both later
            // steps.
            double wprima = EqMEPwprima.Calc(bp, db);
            // a depends on plate thickness and bolt diameter.
            double a = EqMEPai.Calc(tp, db);
            // F' combines plate thickness, yield stress, width, w', bolt diameter, bolt stress and
            // Pfi, so w' must be computed first.
            double fprimai = EqMEPFprimai.Calc(tp, Fpy, bp, wprima, db, Fnt, Pfi);
            // Qmax is computed only when the discriminant is strictly above MathEx.ZERO.
            if (EqMEPQmaxiDiscriminant.Calc(Fpy, fprimai, wprima, tp) > MathEx.ZERO)
            {
                // Uses w', tp, a, Fpy and F' from the steps above.
                return EqMEPQmaxi.Calc(wprima, tp, a, Fpy, fprimai);
            }
            // When the discriminant is at or below MathEx.ZERO, 0 is returned in place of Qmax.
            return 0;
        }

        /// <summary>
        /// Unlike MomentEndPlateQmaxi, the outer-side steps are exposed separately, so the caller
        /// runs them in order: w', then F', then this discriminant, then Qmaxo.
        /// </summary>
        public double MomentEndPlateQmaxoDiscriminant(double Fpy, double fprimao, double wprima, double tp)
        {
            // Forwards its arguments unchanged.
            return EqMEPQmaxoDiscriminant.Calc(Fpy, fprimao, wprima, tp);
        }

        /// <summary>
        /// Needs w' from MomentEndPlateQmaxowPrima, and uses the outer pitch Pfo in place of Pfi.
        /// </summary>
        public double MomendEndPlateQmaxoFprimao(double tp, double Fpy, double bp, double wprima, double db, double Fnt, double Pfo)
        {
            return EqMEPFprimao.Calc(tp, Fpy, bp, wprima, db, Fnt, Pfo);
        }

        /// <summary>
        /// Same w' equation as the inner side, exposed on its own for the outer-side chain.
        /// </summary>
        public double MomentEndPlateQmaxowPrima(double bp, double db)
        {
            return EqMEPwprima.Calc(bp, db);
        }

        /// <summary>
        /// This method does no discriminant check of its own, so any discriminant gate is left to
        /// the caller.
        /// </summary>
        public double MomentEndPlateQmaxo(double db, double tp, double Fpy, double Pfo, double Pext, double fprimao, double wprima)
        {
            // The outer a also depends on the extension Pext and Pfo, unlike the inner a, which
            // uses only tp and db.
            double ao = EqMEPao.Calc(tp, db, Pext, Pfo);
            // w' and F' come from the caller, not from inside this method.
            return EqMEPQmaxo.Calc(wprima, tp, ao, Fpy, fprimao);
        }
        #endregion
        #region Moment End Plate - Design Strength of Connection
        /// <summary>
        /// Eq. IIA-41
        /// </summary>
        /// <param name="Pt"></param>
        /// <param name="Qmaxi"></param>
        /// <param name="d1"></param>
        /// <param name="d2"></param>
        /// <param name="Tb"></param>
        /// <returns></returns>
        public double MomentEndPlateFlushMq(double Pt, double Qmaxi, double d1, double d2, double Tb)
        {
            // Arguments are forwarded in declaration order.
            return EqMEPFlushMq.Calc(Pt, Qmaxi, d1, d2, Tb);
        }
        public double MomentEndPlateFlush3RowsMq(double Pt, double Qmaxi, double d1, double d2, double d3, double Tb)
        {
            // d2 is moved to the end and Tb is placed between d3 and d2, so the declaration order
            // here is not the equation's order.
            return EqMEPFlush3RowsMq.Calc(Pt, Qmaxi, d1, d3, Tb, d2);
        }
        public double MomentEndPlateFlush4RowsMqOptI(double Pt, double Qmaxi, double d1, double d2, double d3, double d4, double Tb)
        {
            return EqMEPFlush4RowsMqOptionI.Calc(Pt, Qmaxi, d1, Tb, d2, d3, d4);
        }

        public double MomentEndPlateFlush4RowsMqOptII(double Pt, double Qmaxi, double d1, double d2, double d3, double d4, double Tb)
        {
            // Option II keeps d1 and d2 before Tb and then d3 and d4, an order different from
            // Option I.
            return EqMEPFlush4RowsMqOptionII.Calc(Pt, Qmaxi, d1, d2, Tb, d3, d4);
        }
        public double MomentEndPlateExtendedMq(double Pt, double Qmaxi, double Qmaxo, double d0, double d1, double d2, double d3, double Tb)
        {
            // Qmaxo moves ahead of d0, and Qmaxi follows d0; d3 then precedes Tb, with d2 last, so
            // every position must match the equation's signature.
            return EqMEPExtendedMq.Calc(Pt, Qmaxo, d0, Qmaxi, d1, d3, Tb, d2);
        }
        #endregion
    }
}
