/*
 * Computes phi_a times the smallest of three terms, A_g·f_y, 0.85·k_t·A_n·f_u and k_f·A_n·f_y,
 * optionally scaled by a multiplier. Each Calc overload evaluates the value first. Only then, if
 * logging is active, does it pass the value and every input to WriteToLog. WriteToLog shows the
 * same three terms with symbols and then with numbers. Logging never feeds back into the returned
 * value.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqEndPlateSpliceRectMemberFourSideConnLocalYielding : EqEquation
    {
        /// <summary>
        /// The placeholders in each format string refer to positions in the array that follows.
        /// Adding or moving one entry shifts every later placeholder and prints the wrong symbol
        /// beside a value. Names and values are listed in the same order as the three terms in
        /// Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi_a, double A_g, double f_y, double k_t, double A_n , double f_u , double k_f,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*Min({9}*{10}, 0.85*{11}*{12}*{13}, {14}*{12}*{10})) = {7} * ({15}*Min({16}*{17}, 0.85*{18}*{19}*{20}, {21}*{19}*{17})) = {5}{22}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(15),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(14),
                        Nomenclature.DisplayName(89),
                        Nomenclature.DisplayName(90),
                        Nomenclature.DisplayName(91),
                        Nomenclature.DisplayName(92),
                        Nomenclature.DisplayName(93),
                        Nomenclature.DisplayName(94),
                        phi_a.ToSmartString(),
                        A_g.ToSmartString(DataType.Ang_in2, "{2}[", "]{2}"),
                        f_y.ToSmartString(DataType.Pressure_psi, "{2}[", "]{2}"),
                        k_t.ToSmartString(),
                        A_n.ToSmartString(DataType.Ang_in2, "{2}[", "]{2}"),
                        f_u.ToSmartString(DataType.Pressure_psi, "{2}[", "]{2}"),
                        k_f.ToSmartString(),
                        Result.ToSmartString(DataType.Force_kip, "{2}[", "]{2}")
                    });
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*Min({8}*{9}, 0.85*{10}*{11}*{12}, {13}*{11}*{9}) = {14}*Min({15}*{16}, 0.85*{17}*{18}*{19}, {20}*{18}*{16}) = {5}{21}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(15),
                        Nomenclature.DisplayName(14),
                        Nomenclature.DisplayName(89),
                        Nomenclature.DisplayName(90),
                        Nomenclature.DisplayName(91),
                        Nomenclature.DisplayName(92),
                        Nomenclature.DisplayName(93),
                        Nomenclature.DisplayName(94),
                        phi_a.ToSmartString(),
                        A_g.ToSmartString(DataType.Ang_in2, "{2}[", "]{2}"),
                        f_y.ToSmartString(DataType.Pressure_psi, "{2}[", "]{2}"),
                        k_t.ToSmartString(),
                        A_n.ToSmartString(DataType.Ang_in2, "{2}[", "]{2}"),
                        f_u.ToSmartString(DataType.Pressure_psi, "{2}[", "]{2}"),
                        k_f.ToSmartString(),
                        Result.ToSmartString(DataType.Force_kip, "{2}[", "]{2}")
                    });
            }
        }

        public static double Calc(double TimesFactor, double phi_a, double A_g, double f_y, double k_t, double A_n 
            , double f_u , double k_f)
        {
            // The smallest product governs. E.g. phi_a 0.9, A_g 1000, f_y 350, k_t 1, A_n 900, f_u
            // 480 and k_f 1 give 350000, 367200 and 315000. The last governs, so the result is 0.9
            // × 315000 = 283500, then multiplied by TimesFactor. No input is checked, so zero or
            // negative areas pass straight through to the result.
            double result = TimesFactor * (phi_a * MathEx.Min(new double[]
            {
                A_g * f_y, 0.85 * k_t * A_n * f_u, k_f * A_n * f_y
            }));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi_a, A_g, f_y, k_t, A_n, f_u, k_f, result);
            }

            return result;
        }

        /// <summary>
        /// Same formula without the multiplier. It logs with a factor of 1, so its value equals the
        /// eight-argument overload called with TimesFactor 1.
        /// </summary>
        public static double Calc(double phi_a, double A_g, double f_y, double k_t, double A_n, double f_u, double k_f)
        {
            double result = phi_a * MathEx.Min(new double[]
            {
                A_g * f_y, 0.85 * k_t * A_n * f_u, k_f * A_n * f_y
            });

            if (IsLogginActive())
            {
                WriteToLog(1, phi_a, A_g, f_y, k_t, A_n, f_u, k_f, result);
            }

            return result;
        }
    }
}
