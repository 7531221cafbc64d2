/*
 * Computes a yield-line expression from seven lengths and can scale it by a multiplier. The
 * expression is 0.5*b_i times (d_11*(1/s_pi + 1/a_h) + d_10/s_po - 0.5), plus 2/s_g*d_11*(s_pi +
 * a_h). Both Calc overloads compute first and only call WriteToLog when equation logging is
 * active. Entries are logged under the eqBmb display name with "DG12 Sec. 9.6".
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqYieldLinePattern_4BoltsUnstiffened : EqEquation
    {
        /// <summary>
        /// Writes the symbolic formula and the substituted values for an already computed Result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_i, double d_11, double s_pi, double a_h, double d_10, double s_po, double s_g, double Result)
        {
            // When the factor is printed, {7} is the multiplier and all later indices shift up by
            // one. Symbols run {8} to {14}, values {15} to {21}, and the result is {22}.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // d_10 is shown only as d_10*(1/s_po), and the bending group holds d_11 alone,
                // matching Calc.
                EqEquation.AddEquationToLog(
                    "{6} = {7} * (0.5*{8}*({9}*(1/{10} + 1/{11}) + {12}*(1/{13}) - 0.5) + 2/{14}*({9}*({10} + {11}))) = " +
                    "{7} * (0.5*{15}*({16}*(1/{17} + 1/{18}) + {19}*(1/{20}) - 0.5) + 2/{21}*({16}*({17} + {18}))) = " +
                    "{5}{22}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(nomenclatureID.eqBmb), TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(nomenclatureID.b_i), Nomenclature.DisplayName(nomenclatureID.d_11),
                    Nomenclature.DisplayName(nomenclatureID.s_pi), Nomenclature.DisplayName(nomenclatureID.a_h),
                    Nomenclature.DisplayName(nomenclatureID.d_10), Nomenclature.DisplayName(nomenclatureID.s_po),
                    Nomenclature.DisplayName(nomenclatureID.s_g),
                    b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_11.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    s_pi.ToSmartString(DataType.Length, "{2}[", "]{2}"), a_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_10.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_po.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "DG12 Sec. 9.6", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog(
                    "{6} = 0.5*{7}*({8}*(1/{9} + 1/{10}) + {11}*(1/{12}) - 0.5) + 2/{13}*({8}*({9} + {10})) = " +
                    "0.5*{14}*({15}*(1/{16} + 1/{17}) + {18}*(1/{19}) - 0.5) + 2/{20}*({15}*({16} + {17})) = " +
                    "{5}{21}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(nomenclatureID.eqBmb),
                    Nomenclature.DisplayName(nomenclatureID.b_i), Nomenclature.DisplayName(nomenclatureID.d_11),
                    Nomenclature.DisplayName(nomenclatureID.s_pi), Nomenclature.DisplayName(nomenclatureID.a_h),
                    Nomenclature.DisplayName(nomenclatureID.d_10), Nomenclature.DisplayName(nomenclatureID.s_po),
                    Nomenclature.DisplayName(nomenclatureID.s_g),
                    b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_11.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    s_pi.ToSmartString(DataType.Length, "{2}[", "]{2}"), a_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_10.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_po.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "DG12 Sec. 9.6", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: take b_i=100, d_11=d_10=50, s_pi=a_h=s_po=25 and s_g=100. The first part is
        /// 0.5*100*(4 + 2 - 0.5) = 275. The second is 0.02*50*50 = 50. The total is 325, and a
        /// TimesFactor of 2 gives 650.
        /// </summary>
        public static double Calc(double TimesFactor, double b_i, double d_11, double s_pi, double a_h,
            double d_10, double s_po, double s_g)
        {
            double RetVal;

            // All divisions are in double arithmetic, so a zero s_pi, a_h, s_po or s_g gives an
            // infinite or NaN value rather than an exception. The -0.5 can make small inputs
            // return a negative result.
            RetVal = TimesFactor * (0.5 * b_i * (d_11 * (1 / s_pi + 1 / a_h) + d_10 * (1 / s_po) - 0.5) +
                                    2 / s_g * (d_11 * (s_pi + a_h)));

            if (EqEquation.IsLogginActive())
                EqYieldLinePattern_4BoltsUnstiffened.WriteToLog(TimesFactor, b_i, d_11, s_pi, a_h, d_10, s_po, s_g, RetVal);

            return RetVal;
        }

        /// <summary>
        /// Unscaled overload that passes 1 as the factor when logging.
        /// </summary>
        public static double Calc(double b_i, double d_11, double s_pi, double a_h,
            double d_10, double s_po, double s_g)
        {
            double RetVal;

            // This must match the scaled formula term for term, since the two overloads are kept
            // in step by hand.
            RetVal = 0.5 * b_i * (d_11 * (1 / s_pi + 1 / a_h) + d_10 * (1 / s_po) - 0.5) +
                           2 / s_g * (d_11 * (s_pi + a_h));

            // Logging runs only after the value is fixed and does not change what is returned.
            if (EqEquation.IsLogginActive())
                EqYieldLinePattern_4BoltsUnstiffened.WriteToLog(1, b_i, d_11, s_pi, a_h, d_10, s_po, s_g, RetVal);

            return RetVal;
        }
    }
}
