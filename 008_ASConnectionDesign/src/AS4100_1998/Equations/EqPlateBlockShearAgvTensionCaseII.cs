/*
 * Computes t*(a_e7 + s_g2*(n_c - 1)), optionally multiplied by a factor, and writes it to the
 * equation log when logging is active. It takes the same inputs and uses the same log layout as
 * EqPlateBlockShearAgvTensionCaseI, minus the leading 2, so for equal inputs its result is half of
 * that one. Each overload evaluates first and logs afterwards, so the logged Result is the
 * returned value.
 */
using General;
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqPlateBlockShearAgvTensionCaseII : EqEquation
    {
        /// <summary>
        /// Uses the same symbol IDs as case I (31, 564, 17, 541, 367). In the log, only the missing
        /// leading 2 tells the two cases apart.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t, double a_e7, double s_g2, double n_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Slots 12-14 print t, a_e7 and s_g2 with length units, and slot 15 prints n_c as
                // a plain number. The factor in slot 7 appears before both halves.
                AddEquationToLog("{6} = {7} * ({8}*({9} + {10}*({11} - 1))) = {7} * ({12}*({13} + {14}*({15} - 1))) = {5}{16}{5}", //TEQUATION
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0-5
                         Nomenclature.DisplayName(31), // 6
                         TimesFactor.ToSmartString(), //7
                         Nomenclature.DisplayName(564), //8
                         Nomenclature.DisplayName(17), // 9
                         Nomenclature.DisplayName(541), // 10
                         Nomenclature.DisplayName(367), // 11
                         t.ToSmartString(DataType.Lenght, "{2}[", "]{2}"), // 12
                         a_e7.ToSmartString(DataType.Lenght, "{2}[", "]{2}"), // 13
                         s_g2.ToSmartString(DataType.Lenght, "{2}[", "]{2}"), // 14
                         n_c.ToSmartString(), // 15
                         Result.ToSmartString(DataType.Area, "{2}[", "]{2}") // 16
                    },
                    "", EQuationPriority.High); // TEQUATION
            }
            else
            {
                AddEquationToLog("{6} = {7}*({8} + {9}*({10} - 1)) = {11}*({12} + {13}*({14} - 1)) = {5}{15}{5}", //TEQUATION
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0-5
                         Nomenclature.DisplayName(31), // 6
                         Nomenclature.DisplayName(564), //7
                         Nomenclature.DisplayName(17), // 8
                         Nomenclature.DisplayName(541), // 9
                         Nomenclature.DisplayName(367), // 10
                         t.ToSmartString(DataType.Lenght, "{2}[", "]{2}"), // 11
                         a_e7.ToSmartString(DataType.Lenght, "{2}[", "]{2}"), // 12
                         s_g2.ToSmartString(DataType.Lenght, "{2}[", "]{2}"), // 13
                         n_c.ToSmartString(), // 14
                         Result.ToSmartString(DataType.Area, "{2}[", "]{2}") // 15
                    },
                    "", EQuationPriority.High); // TEQUATION

            }
        }

        public static double Calc(double TimesFactor, double t, double a_e7, double s_g2, double n_c)
        {
            double Result = TimesFactor * (t * (a_e7 + s_g2 * (n_c - 1)));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t, a_e7, s_g2, n_c, Result);
            }

            return Result;
        }

        public static double Calc(double t, double a_e7, double s_g2, double n_c)
        {
            // Factor-free form of the same expression; it logs with 1 as the factor.
            double Result = t * (a_e7 + s_g2 * (n_c - 1));

            if (IsLogginActive())
            {
                WriteToLog(1, t, a_e7, s_g2, n_c, Result);
            }

            return Result;
        }
    }
}
