/*
 * Computes t*((n_p - 1)*(s_p - d_h) - 0.5*d_h + a_e6), optionally scaled by a factor, and logs it
 * when logging is active. It extends EqPlateBlockShearAntTensionCaseI by adding a_e6 - 0.5*d_h
 * inside the bracket. It also reuses that class's result symbol 37, so both cases print under one
 * name. Calc computes the value first and then passes Result to WriteToLog.
 */
using General;
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqPlateBlockShearAntTensionCaseII : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double t, double n_p, double s_p, double d_h, double a_e6, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The d_h slot ({11} in the symbolic half, {16} in the numeric half) is used
                // twice, once in s_p - d_h and once in 0.5*d_h, so the log shows both
                // subtractions. The 0.5 is literal text that matches the constant in the code.
                AddEquationToLog("{6} = {7} * ({8}*(({9} - 1)*({10} - {11}) - 0.5*{11} + {12})) = {7} * ({13}*(({14} - 1)*({15} - {16}) - 0.5*{16} + {17})) = {5}{18}{5}", //TEQUATION
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0-5
                         Nomenclature.DisplayName(37), // 6
                         TimesFactor.ToSmartString(), //7
                         Nomenclature.DisplayName(564), //8
                         Nomenclature.DisplayName(393), // 9
                         Nomenclature.DisplayName(547), // 10
                         Nomenclature.DisplayName(138), // 11
                         Nomenclature.DisplayName(16), // 12
                         t.ToSmartString(DataType.Lenght, "{2}[", "]{2}"), // 13
                         n_p.ToSmartString(), // 14
                         s_p.ToSmartString(DataType.Lenght, "{2}[", "]{2}"), // 15
                         d_h.ToSmartString(DataType.Lenght, "{2}[", "]{2}"), // 16
                         a_e6.ToSmartString(DataType.Lenght, "{2}[", "]{2}"), // 17
                         Result.ToSmartString(DataType.Area, "{2}[", "]{2}") // 18
                    },
                    "", EQuationPriority.High); // TEQUATION
            }
            else
            {
                AddEquationToLog("{6} = {7}*(({8} - 1)*({9} - {10}) - 0.5*{10} + {11}) = {12}*(({13} - 1)*({14} - {15}) - 0.5*{15} + {16}) = {5}{17}{5}", //TEQUATION
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0-5
                         Nomenclature.DisplayName(37), // 6
                         Nomenclature.DisplayName(564), //7
                         Nomenclature.DisplayName(393), // 8
                         Nomenclature.DisplayName(547), // 9
                         Nomenclature.DisplayName(138), // 10
                         Nomenclature.DisplayName(16), // 11
                         t.ToSmartString(DataType.Lenght, "{2}[", "]{2}"), // 12
                         n_p.ToSmartString(), // 13
                         s_p.ToSmartString(DataType.Lenght, "{2}[", "]{2}"), // 14
                         d_h.ToSmartString(DataType.Lenght, "{2}[", "]{2}"), // 15
                         a_e6.ToSmartString(DataType.Lenght, "{2}[", "]{2}"), // 16
                         Result.ToSmartString(DataType.Area, "{2}[", "]{2}") // 17
                    },
                    "", EQuationPriority.High); // TEQUATION
            }
        }

        public static double Calc(double TimesFactor, double t, double n_p, double s_p, double d_h, double a_e6)
        {
            // Example: t = 10, n_p = 3, s_p = 75, d_h = 22 and a_e6 = 40 give (2*53 - 11 + 40)*10
            // = 1350, which is case I's 1060 plus 10*(40 - 11). With n_p = 1 the result is t*(a_e6
            // - 0.5*d_h), which is negative when a_e6 is below half of d_h.
            double Result = TimesFactor * (t * ((n_p - 1) * (s_p - d_h) - 0.5 * d_h + a_e6));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t, n_p, s_p, d_h, a_e6, Result);
            }

            return Result;
        }

        public static double Calc(double t, double n_p, double s_p, double d_h, double a_e6)
        {
            // Factor-free form; it passes 1 to WriteToLog.
            double Result = t * ((n_p - 1) * (s_p - d_h) - 0.5 * d_h + a_e6);

            if (IsLogginActive())
            {
                WriteToLog(1, t, n_p, s_p, d_h, a_e6, Result);
            }

            return Result;
        }      
    }
}
