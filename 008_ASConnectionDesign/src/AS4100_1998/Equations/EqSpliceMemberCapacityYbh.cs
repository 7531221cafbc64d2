/*
 * Computes an area-weighted centroid position. A*(d/2) minus the removed strip n_c*d_h*t_f times
 * its arm t_f/2 is divided by the net area A - n_c*d_h*t_f. The result can optionally be scaled by
 * a times factor and is logged as a length when logging is active. Both overloads share one
 * expression, and WriteToLog mirrors the numerator and denominator as separate bracketed groups.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System.Linq;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqSpliceMemberCapacityYbh : EqEquation
    {

        private static void WriteToLog(double TimesFactor, double A, double d, double n_c, double d_h, double t_f, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // n_c, d_h and t_f appear in both the numerator and the denominator, so {10} to
                // {12} and their numeric partners {15} to {17} are each used more than once.
                AddEquationToLog("{6} = {7} * (({8}*({9}/2) - {10}*{11}*{12}*{12}/2)/({8} - {10}*{11}*{12})) = {7} * (({13}*({14}/2) - {15}*{16}*{17}*{17}/2)/({13} - {15}*{16}*{17})) = {5}{18}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(661), TimesFactor.ToSmartString(), Nomenclature.DisplayName(0), Nomenclature.DisplayName(114), Nomenclature.DisplayName(367), Nomenclature.DisplayName(138), Nomenclature.DisplayName(574),
                A.ToSmartString(DataType.Area, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_c.ToSmartString(), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                "DG13,  Design check 6", Priority: EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = ({7}*({8}/2) - {9}*{10}*{11}*{11}/2)/({7} - {9}*{10}*{11}) = ({12}*({13}/2) - {14}*{15}*{16}*{16}/2)/({12} - {14}*{15}*{16}) = {5}{17}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(661), Nomenclature.DisplayName(0), Nomenclature.DisplayName(114), Nomenclature.DisplayName(367), Nomenclature.DisplayName(138), Nomenclature.DisplayName(574),
                A.ToSmartString(DataType.Area, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_c.ToSmartString(), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                "DG13,  Design check 6", Priority: EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double A, double d, double n_c, double d_h, double t_f)
        {
            // Example: A 5000, d 400, n_c 2, d_h 22 and t_f 10 give (1000000 - 2200) / (5000 -
            // 440) = 997800 / 4560, which is about 218.82. When n_c*d_h*t_f equals A, the
            // denominator is zero and the double result is infinity or NaN.
            double result = TimesFactor * ((A * (d / 2.0) - n_c * d_h * t_f * t_f / 2.0) / (A - n_c * d_h * t_f));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, A, d, n_c, d_h, t_f, result);
            }

            return result;
        }

        public static double Calc(double A, double d, double n_c, double d_h, double t_f)
        {
            // The numerator and denominator use the same removed area n_c*d_h*t_f, so a change to
            // one of them must be made in the other as well.
            double result = (A * (d / 2.0) - n_c * d_h * t_f * t_f / 2.0) / (A - n_c * d_h * t_f);

            if (IsLogginActive())
            {
                // Passes 1 so the log uses the template chosen for an unscaled result.
                WriteToLog(1, A, d, n_c, d_h, t_f, result);
            }

            return result;
        }
    }
}
