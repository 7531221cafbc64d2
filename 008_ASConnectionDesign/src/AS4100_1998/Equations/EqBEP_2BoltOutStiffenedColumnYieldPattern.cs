/*
 * Computes a value, logged as a distance, for a two-bolt end plate from five distances, with two
 * branch forms and an optional multiplying factor, and writes the substituted equation to the log
 * when logging is on. Condition passes a flag supplied by the caller through and records it.
 * CalcTrue and CalcFalse share the second term (2/s_g)*d_10*(a_h+s_po) and differ only in the
 * first, where CalcFalse divides d_10 by 2*a_h instead of a_h. Every public method computes before
 * logging, and the plain overloads hand 1.0 to the writers as the factor.
 */
using ConnectionDesignFramework.Design;using General.Core;using System;



namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBEP_2BoltOutStiffenedColumnYieldPattern : EqEquation
    {
        #region Private methods
        /// <summary>
        /// Records the flag at {8} beside display name 101; {0}–{5} are the fixed tokens every
        /// template here starts from.
        /// </summary>
        private static void WriteConditionToLog(bool BEPTopLimitDistance, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                             new string[] { "~*s~", "~*S~", "~Unit1~",  "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(101), BEPTopLimitDistance.ToString(), Convert.ToString(Result) }, "",
                             EQuationPriority.High);
        }
        
        /// <summary>
        /// Display names 74, 116, 32, 555 and 539 label b_fc, d_10, a_h, s_po and s_g in that
        /// order, and 665 labels the result. When MustApplyTimesFactor accepts the factor it is
        /// inserted as {7}, and all later indices move up by one, which is why the two templates
        /// number their slots differently.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double b_fc , double d_10 , double a_h , double s_po , double s_g , double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
            	AddEquationToLog("{6} = {7} * (0.5*{8}*(({9}/{10}) + ({9}/{11})) + (2.0/{12})*({9}*({10} + {11}))) = {7} * (0.5*{13}*(({14}/{15}) + ({14}/{16})) + (2.0/{17})*({14}*({15} + {16}))) = {5}{18}{5}",
            	                 new string[] { "~*s~", "~*S~", "~Unit1~",  "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(665), TimesFactor.ToSmartString(DataType.Int), Nomenclature.DisplayName(74), Nomenclature.DisplayName(116), Nomenclature.DisplayName(32), Nomenclature.DisplayName(555), Nomenclature.DisplayName(539), b_fc.ToSmartString(DataType.Distance, "{2}[", "]{2}"), d_10.ToSmartString(DataType.Distance, "{2}[", "]{2}"), a_h.ToSmartString(DataType.Distance, "{2}[", "]{2}"), s_po.ToSmartString(DataType.Distance, "{2}[", "]{2}"), s_g.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "DG. 12 p. 63",
            	                 EQuationPriority.High);
                return;
            }
            else
            {
            	AddEquationToLog("{6} = 0.5*{7}*(({8}/{9}) + ({8}/{10})) + (2.0/{11})*({8}*({9} + {10})) = 0.5*{12}*(({13}/{14}) + ({13}/{15})) + (2.0/{16})*({13}*({14} + {15})) = {5}{17}{5}",
            	                 new string[] { "~*s~", "~*S~", "~Unit1~",  "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(665), Nomenclature.DisplayName(74), Nomenclature.DisplayName(116), Nomenclature.DisplayName(32), Nomenclature.DisplayName(555), Nomenclature.DisplayName(539), b_fc.ToSmartString(DataType.Distance, "{2}[", "]{2}"), d_10.ToSmartString(DataType.Distance, "{2}[", "]{2}"), a_h.ToSmartString(DataType.Distance, "{2}[", "]{2}"), s_po.ToSmartString(DataType.Distance, "{2}[", "]{2}"), s_g.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "DG. 12 p. 63",
            	                 EQuationPriority.High);
            }
        }
        
        /// <summary>
        /// Mirrors WriteCalcTrueToLog except that the templates print 2.0 times a_h under the first
        /// d_10 ratio, matching the halved term in CalcFalse. A change to either formula needs the
        /// matching template change here so the log agrees with the returned number.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double b_fc, double d_10, double a_h, double s_po, double s_g , double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
            	AddEquationToLog("{6} = {7} * (0.5*{8}*(({9}/(2.0*{10})) + ({9}/{11})) + 2.0/{12}*({9}*({10} + {11}))) = {7} * (0.5*{13}*(({14}/(2.0*{15})) + ({14}/{16})) + 2.0/{17}*({14}*({15} + {16}))) = {5}{18}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~",  "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(665), TimesFactor.ToSmartString(DataType.Int), Nomenclature.DisplayName(74), Nomenclature.DisplayName(116), Nomenclature.DisplayName(32), Nomenclature.DisplayName(555), Nomenclature.DisplayName(539), b_fc.ToSmartString(DataType.Distance, "{2}[", "]{2}"), d_10.ToSmartString(DataType.Distance, "{2}[", "]{2}"), a_h.ToSmartString(DataType.Distance, "{2}[", "]{2}"), s_po.ToSmartString(DataType.Distance, "{2}[", "]{2}"), s_g.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "DG. 12 p. 63",
                                 EQuationPriority.High);
                return;
            }
            else
            {
            	AddEquationToLog("{6} = 0.5*{7}*(({8}/(2.0*{9})) + ({8}/{10})) + 2.0/{11}*({8}*({9} + {10})) = 0.5*{12}*(({13}/(2.0*{14})) + ({13}/{15})) + 2.0/{16}*({13}*({14} + {15})) = {5}{17}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~",  "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(665), Nomenclature.DisplayName(74), Nomenclature.DisplayName(116), Nomenclature.DisplayName(32), Nomenclature.DisplayName(555), Nomenclature.DisplayName(539), b_fc.ToSmartString(DataType.Distance, "{2}[", "]{2}"), d_10.ToSmartString(DataType.Distance, "{2}[", "]{2}"), a_h.ToSmartString(DataType.Distance, "{2}[", "]{2}"), s_po.ToSmartString(DataType.Distance, "{2}[", "]{2}"), s_g.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "DG. 12 p. 63",
                                 EQuationPriority.High);
            }
        }
        #endregion

        #region Public methods/functions
        /// <summary>
        /// Echoes the flag unchanged after logging it; the decision itself is made by the caller.
        /// </summary>
        public static bool Condition(bool BEPTopLimitDistance)
        {
            bool Result = BEPTopLimitDistance;

            if (IsLogginActive()) WriteConditionToLog(BEPTopLimitDistance, Result);

            return Result;
        }
        
        /// <summary>
        /// Example: b_fc=200, d_10=100, a_h=50, s_po=40, s_g=100 gives 0.5*200*(2+2.5)=450, plus
        /// (2/100)*(100*90)=180, for 630. An a_h, s_po or s_g of zero yields an infinite or NaN
        /// double instead of throwing.
        /// </summary>
        public static double CalcTrue(double b_fc , double d_10 , double a_h , double s_po , double s_g)
        {
            double Result = 0.5 * b_fc * (d_10/a_h +d_10/s_po) + 2/s_g * (d_10 * (a_h + s_po));

            if (IsLogginActive()) WriteCalcTrueToLog(1.0, b_fc , d_10 , a_h , s_po , s_g, Result);

            return Result;
        }

        /// <summary>
        /// The factor multiplies both terms, so with 2 the example gives 1260.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double b_fc, double d_10, double a_h, double s_po, double s_g)
        {
            double Result = TimesFactor * (0.5 * b_fc * (d_10/a_h +d_10/s_po) + 2/s_g * (d_10 * (a_h + s_po)));

            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, b_fc , d_10 , a_h , s_po , s_g, Result);

            return Result;
        }

        /// <summary>
        /// Dividing by 2*a_h halves only the d_10/a_h part. The same inputs give
        /// 0.5*200*(1+2.5)=350 plus 180, for 530, which is 100 below CalcTrue.
        /// </summary>
        public static double CalcFalse(double b_fc , double d_10 , double a_h , double s_po , double s_g)
        {
            double Result = 0.5 * b_fc * (d_10/(2*a_h) +d_10/s_po) + 2/s_g * (d_10 * (a_h + s_po));

            if (IsLogginActive()) WriteCalcFalseToLog(1.0, b_fc , d_10 , a_h , s_po , s_g, Result);

            return Result;
        }

        /// <summary>
        /// Factored version of CalcFalse; with factor 2 the example gives 1060.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double b_fc, double d_10, double a_h, double s_po, double s_g)
        {
            double Result = TimesFactor * (0.5 * b_fc * (d_10/(2*a_h) +d_10/s_po) + 2/s_g * (d_10 * (a_h + s_po)));

            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, b_fc , d_10 , a_h , s_po , s_g, Result);

            return Result;
        }
        #endregion
    }
}
