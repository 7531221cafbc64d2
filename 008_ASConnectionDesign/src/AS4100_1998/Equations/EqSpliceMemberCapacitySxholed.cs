/*
 * Subtracts 2 * n_c * d_h * t_f * ((d - t_f) / 2) from S_x, optionally scaling the difference by a
 * times factor, and logs the working when logging is active. The inputs include a count n_c, a
 * diameter d_h and two lengths, and the difference keeps the section-modulus formatting of S_x.
 * Each Calc computes the value before logging it. The two WriteToLog templates spell out the same
 * subtraction.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System.Linq;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqSpliceMemberCapacitySxholed : EqEquation
    {

        private static void WriteToLog(double TimesFactor, double S_x, double n_c, double d_h, double t_f, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {11} appears three times in each half, because t_f is used both in the product
                // and inside (d - t_f). The same is true of its numeric partner {16}.
                AddEquationToLog("{6} = {7} * ({8} - 2*{9}*{10}*{11}*(({12} - {11})/2)) = {7} * ({13} - 2*{14}*{15}*{16}*(({17} - {16})/2)) = {5}{18}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(560), TimesFactor.ToSmartString(), Nomenclature.DisplayName(559), Nomenclature.DisplayName(367), Nomenclature.DisplayName(138), Nomenclature.DisplayName(574), Nomenclature.DisplayName(114),
                S_x.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), n_c.ToSmartString(), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}") },
                "DG13,  Design check 6", Priority: EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7} - 2*{8}*{9}*{10}*(({11} - {10})/2) = {12} - 2*{13}*{14}*{15}*(({16} - {15})/2) = {5}{17}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(560), Nomenclature.DisplayName(559), Nomenclature.DisplayName(367), Nomenclature.DisplayName(138), Nomenclature.DisplayName(574), Nomenclature.DisplayName(114),
                S_x.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), n_c.ToSmartString(), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}") },
                "DG13,  Design check 6", Priority: EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double S_x, double n_c, double d_h, double t_f, double d)
        {
            // Example: S_x 1000000, n_c 2, d_h 22, t_f 10 and d 400 give a deduction of 880 * 195
            // = 171600, for a result of 828400. A large enough n_c or d_h makes the result
            // negative, and nothing here bounds it.
            double result = TimesFactor * (S_x - 2 * n_c * d_h * t_f * ((d - t_f) / 2.0));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, S_x, n_c, d_h, t_f, d, result);
            }

            return result;
        }

        public static double Calc(double S_x, double n_c, double d_h, double t_f, double d)
        {
            // This is the same subtraction as in the scaled overload, with no factor applied.
            double result = S_x - 2 * n_c * d_h * t_f * ((d - t_f) / 2.0);

            if (IsLogginActive())
            {
                // Logs with 1 in place of a factor, matching what this overload effectively
                // applies.
                WriteToLog(1, S_x, n_c, d_h, t_f, d, result);
            }

            return result;
        }
    }
}
