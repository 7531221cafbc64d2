/*
 * Computes a yield-line expression from seven lengths (b_i, d_11, s_pi, a_h, d_10, s_po, s_g) and
 * can scale it by a multiplier. Both Calc overloads compute the value first. If equation logging
 * is active, they then pass the inputs and the result to WriteToLog, which writes the formula both
 * with symbols and with numbers. Each entry is tagged with the eqBmb display name and "DG12 Sec.
 * 9.6", and nothing is kept between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqYieldLinePattern_4BoltsStiffenedCase2 : EqEquation
    {
        /// <summary>
        /// Builds the log entry from the Result that Calc already computed; nothing is recalculated
        /// here, so the printed formula and the returned value cannot drift apart.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_i, double d_11, double s_pi, double a_h, double d_10, double s_po, double s_g, double Result)
        {
            // The two branches differ only in whether the multiplier is printed. In the first
            // branch {7} holds the factor, so every later placeholder index is one higher than in
            // the else branch.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Slots {0} to {5} are fixed marker tokens read by the logger. Token {5} brackets
                // the final result, and {2} wraps each length formatted by ToSmartString.
                EqEquation.AddEquationToLog(
                    "{6} = {7} * (0.5*{8}*({9}*(1/{10} + 1/{11}) + {12}*(1/{11} + 1/{13})) + 2/{14}*({9}*({10} + {11}) + {12}*({13} + {11}))) = " +
                    "{7} * (0.5*{15}*({16}*(1/{17} + 1/{18}) + {19}*(1/{18} + 1/{20})) + 2/{21}*({16}*({17} + {18}) + {19}*({20} + {18}))) = " +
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
                    "{6} = 0.5*{7}*({8}*(1/{9} + 1/{10}) + {11}*(1/{10} + 1/{12})) + 2/{13}*({8}*({9} + {10}) + {11}*({12} + {10})) = " +
                    "0.5*{14}*({15}*(1/{16} + 1/{17}) + {18}*(1/{17} + 1/{19})) + 2/{20}*({15}*({16} + {17}) + {18}*({19} + {17})) = " +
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
        /// Each of d_11 and d_10 adds 0.5*b_i*d*(1/s + 1/a_h) plus 2/s_g*d*(s + a_h), where s is
        /// s_pi for d_11 and s_po for d_10. Example: with b_i=100, d_11=d_10=50, s_pi=a_h=s_po=25
        /// and s_g=100, the result is 0.5*100*8 = 400 plus 0.02*5000 = 100, giving 500; a
        /// TimesFactor of 2 gives 1000.
        /// </summary>
        public static double Calc(double TimesFactor, double b_i, double d_11, double s_pi, double a_h,
            double d_10, double s_po, double s_g)
        {
            double RetVal;

            // Every divisor is a double, so 1/s_pi and 2/s_g are floating-point divisions. A zero
            // s_pi, a_h, s_po or s_g gives an infinite or NaN result rather than an exception.
            RetVal = TimesFactor * (0.5 * b_i * (d_11 * (1 / s_pi + 1 / a_h) + d_10 * (1 / a_h + 1 / s_po)) +
                                    2 / s_g * (d_11 * (s_pi + a_h) + d_10 * (s_po + a_h)));

            if (EqEquation.IsLogginActive())
                EqYieldLinePattern_4BoltsStiffenedCase2.WriteToLog(TimesFactor, b_i, d_11, s_pi, a_h, d_10, s_po, s_g, RetVal);

            return RetVal;
        }

        /// <summary>
        /// Same expression without scaling. It passes 1 as the factor to WriteToLog, leaving
        /// MustApplyTimesFactor to choose the log format.
        /// </summary>
        public static double Calc(double b_i, double d_11, double s_pi, double a_h,
            double d_10, double s_po, double s_g)
        {
            double RetVal;

            RetVal = 0.5 * b_i * (d_11 * (1 / s_pi + 1 / a_h) + d_10 * (1 / a_h + 1 / s_po)) +
                     2 / s_g * (d_11 * (s_pi + a_h) + d_10 * (s_po + a_h));

            // Logging runs after the value is fixed and never changes what is returned.
            if (EqEquation.IsLogginActive())
                EqYieldLinePattern_4BoltsStiffenedCase2.WriteToLog(1, b_i, d_11, s_pi, a_h, d_10, s_po, s_g, RetVal);

            return RetVal;
        }
    }
}
