/*
 * Computes a characteristic resistance as the product of k_6, n_re, A_sre and f_yk, optionally
 * scaled by a factor, and returns it. Each Calc overload multiplies first. Only when logging is
 * active does it pass the inputs and the result to WriteToLog, which records the equation under a
 * fixed reference string in one of two layouts.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqReinforcementShearSteelCharacteristicResistance : EqEquation
    {
        /// <summary>
        /// Only formats the log entry; the Result it prints is the value Calc has already computed
        /// and returns.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double k_6, int n_re, double A_sre, double f_yk, double Result)
        {
            // With the factor, the log reads e.g. 0.8 * (0.5*4*50*500) = 40000. Without it, the
            // bracket and the factor are dropped.
            if (MustApplyTimesFactor(TimesFactor) == true)
            {
                // Placeholders {0}–{5} take the fixed tokens, {6} the result symbol and {7} the
                // factor. The numeric inputs therefore sit at {12}–{15} and the result at {16}.
                // n_re is printed as a plain integer, while the doubles go through ToSmartString.
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}*{11}) = {7} * ({12}*{13}*{14}*{15}) = {5}{16}{5}", new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.FR),
                        TimesFactor.ToSmartString(),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.k_6),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.n_re),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.A_sre),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.f_yk),
                        k_6.ToSmartString(),
                        Convert.ToString(n_re),
                        A_sre.ToSmartString((DataType)33, "{2}[", "]{2}"),
                        f_yk.ToSmartString((DataType)34, "{2}[", "]{2}"),
                        Result.ToSmartString((DataType)3, "{2}[", "]{2}")
                    },
                    "[EC2-4] Eq. 7.50",
                    0);
            }
            else
            {
                // Every index here is one lower than in the factor layout, so the argument order
                // must match this string, not the one above.
                AddEquationToLog("{6} = {7}*{8}*{9}*{10} = {11}*{12}*{13}*{14} = {5}{15}{5}", new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureFasteners.DisplayName((NomenclatureFasteners.FR)),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.k_6),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.n_re),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.A_sre),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.f_yk),
                        k_6.ToSmartString(),
                        Convert.ToString(n_re),
                        A_sre.ToSmartString((DataType)33, "{2}[", "]{2}"),
                        f_yk.ToSmartString((DataType)34, "{2}[", "]{2}"),
                        Result.ToSmartString((DataType)3, "{2}[", "]{2}")
                    },
                    "[EC2-4] Eq. 7.50",
                    0);
            }
        }

        public static double Calc(double TimesFactor, double k_6, int n_re, double A_sre, double f_yk)
        {

            // Because k_6 is a double, k_6*n_re is evaluated in double, so the int n_re cannot
            // cause integer overflow in the product. An n_re of 0 yields 0.
            double result = (TimesFactor) * (k_6 *n_re* A_sre * f_yk);
            // Logging runs only after the product is fixed, so switching logging off leaves the
            // results unchanged.
            if (IsLogginActive())
                WriteToLog(TimesFactor, k_6, n_re,A_sre, f_yk, result);
            return result;
        }
        

        public static double Calc(double k_6, int n_re, double A_sre, double f_yk)
        {

            // Same product without scaling, e.g. 0.5*4*50*500 = 50000.
            double result =k_6*n_re * A_sre * f_yk;
            if (IsLogginActive())
                WriteToLog(1.0, k_6, n_re,A_sre, f_yk, result);
            return result;
        }
    }
}
