/*
 * Computes a doubler extent as the depth d minus twice the doubler thickness t_s, optionally
 * multiplied by a factor. When logging is active it logs the working under BCSA-JSCSC p37.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using DigitConvertor = General.Core.DoubleExtension;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqDoublerMinimumWidth : EqEquation
    {
        /// <summary>
        /// Extent_Doubler is used as the result's display name and Element_Depth for d. The
        /// factored template places the factor outside parentheses that enclose d - 2*t_s.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double t_s, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                "{6} = {7} * ({8} - 2*{9}) = {7} * ({10} - 2*{11}) = {5}{12}{5}",
                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.Extent_Doubler),//6
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(Nomenclature.Element_Depth),//8
                    Nomenclature.DisplayName(Nomenclature.Thickness_Doubler),//9

                    d.ToSmartString(DataType.Length,"{2}[","]{2}"),//10
                    t_s.ToSmartString(DataType.Length,"{2}[","]{2}"),//11
                    Result.ToSmartString(DataType.Length,"{2}[","]{2}")},
                    "BCSA-JSCSC p37", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                "{6} = {7} - 2*{8} = {9} - 2*{10} = {5}{11}{5}",
                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.Extent_Doubler),//6
                    Nomenclature.DisplayName(Nomenclature.Element_Depth),//7
                    Nomenclature.DisplayName(Nomenclature.Thickness_Doubler),//8

                    d.ToSmartString(DataType.Length,"{2}[","]{2}"),//9
                    t_s.ToSmartString(DataType.Length,"{2}[","]{2}"),//10
                    Result.ToSmartString(DataType.Length,"{2}[","]{2}")},
                    "BCSA-JSCSC p37", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double d, double t_s)
        {
            // Example: d=300 and t_s=10 give 280. The result is not clamped, so any t_s above d/2
            // gives a negative width; for instance, d=20 and t_s=12 give -4.
            var R = TimesFactor * (d - 2 * t_s);

            if (IsLogginActive()) WriteToLog(TimesFactor, d, t_s, R);

            return R;
        }

        /// <summary>
        /// Unscaled form, logged with a factor of 1.0.
        /// </summary>
        public static double Calc(double d, double t_s)
        {
            var R = d - 2 * t_s;

            if (IsLogginActive()) WriteToLog(1.000000000000, d, t_s, R);

            return R;
        }
    }
}
