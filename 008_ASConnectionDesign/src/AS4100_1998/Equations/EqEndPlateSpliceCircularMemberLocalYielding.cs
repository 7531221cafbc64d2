/*
 * Computes a design capacity for local yielding of a circular member at an end plate splice. The
 * capacity is phi_a times MathEx.Min of A_g*f_y and 0.85*k_t*A_n*f_u, optionally scaled by
 * TimesFactor. Calc performs the arithmetic. When IsLogginActive() is true, it passes all six
 * inputs, the factor and the result to WriteToLog for the equation log.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqEndPlateSpliceCircularMemberLocalYielding : EqEquation
    {
        /// <summary>
        /// Areas are formatted in mm², strengths in MPa and the result in kN, while phi_a and k_t
        /// carry no unit. The factored template shifts every later index by one because TimesFactor
        /// occupies {7}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi_a, double A_g, double f_y, double k_t, double A_n, double f_u, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*Min({9}*{10}, 0.85*{11}*{12}*{13})) = {7} * ({14}*Min({15}*{16}, 0.85*{17}*{18}*{19})) = {5}{20}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(709), TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(708), Nomenclature.DisplayName(30), Nomenclature.DisplayName(213), Nomenclature.DisplayName(287), Nomenclature.DisplayName(34), Nomenclature.DisplayName(200), phi_a.ToSmartString(DataType.None), A_g.ToSmartString(DataType.DistanceSquareMillimeter, "{2}[", "]{2}"), f_y.ToSmartString(DataType.StressMegaPascal, "{2}[", "]{2}"), k_t.ToSmartString(DataType.None), A_n.ToSmartString(DataType.DistanceSquareMillimeter, "{2}[", "]{2}"), f_u.ToSmartString(DataType.StressMegaPascal, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForceKiloNewton, "{2}[", "]{2}") }, "");
            else
                AddEquationToLog("{6} = {7}*Min({8}*{9}, 0.85*{10}*{11}*{12}) = {13}*Min({14}*{15}, 0.85*{16}*{17}*{18}) = {5}{19}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(709), Nomenclature.DisplayName(708), Nomenclature.DisplayName(30), Nomenclature.DisplayName(213), Nomenclature.DisplayName(287), Nomenclature.DisplayName(34), Nomenclature.DisplayName(200), phi_a.ToSmartString(DataType.None), A_g.ToSmartString(DataType.DistanceSquareMillimeter, "{2}[", "]{2}"), f_y.ToSmartString(DataType.StressMegaPascal, "{2}[", "]{2}"), k_t.ToSmartString(DataType.None), A_n.ToSmartString(DataType.DistanceSquareMillimeter, "{2}[", "]{2}"), f_u.ToSmartString(DataType.StressMegaPascal, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForceKiloNewton, "{2}[", "]{2}") }, "");
        }

        public static double Calc(double TimesFactor, double phi_a, double A_g, double f_y, double k_t, double A_n, double f_u)
        {
            // Example: A_g = 1000 and f_y = 350 give 350000, while k_t = 1, A_n = 1000 and f_u =
            // 430 give 0.85*430000 = 365500. The smaller value, 350000, times phi_a = 0.9 is
            // 315000, in whatever units the inputs were given.
            var result = TimesFactor * (phi_a * (MathEx.Min(A_g * f_y, 0.85 * k_t * A_n * f_u)));

            if (IsLogginActive())
                WriteToLog(TimesFactor, phi_a, A_g, f_y, k_t, A_n, f_u, result);

            return result;
        }
        /// <summary>
        /// Same expression without the factor; the log receives 1 as the factor.
        /// </summary>
        public static double Calc(double phi_a, double A_g, double f_y, double k_t, double A_n, double f_u)
        {
            var result = phi_a * (MathEx.Min(A_g * f_y, 0.85 * k_t * A_n * f_u));

            if (IsLogginActive())
                WriteToLog(1, phi_a, A_g, f_y, k_t, A_n, f_u, result);

            return result;
        }
    }
}
