/*
 * Returns the doubler thickness t_s as the weld size, optionally multiplied by a factor. When
 * logging is active it logs the step under BCSA-JSCMC p37 at low priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using DigitConvertor = General.Core.DoubleExtension;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqDoublerMinimumWeldSize : EqEquation
    {
        /// <summary>
        /// The factored template shows the factor times t_s. The unfactored template shows the
        /// symbol names followed directly by the result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_s, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.Size_Fillet_Weld_Doubler),//6
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(Nomenclature.Thickness_Doubler),//8

                    t_s.ToSmartString(DataType.Length,"{2}[","]{2}"),//9
                    Result.ToSmartString(DataType.Length,"{2}[","]{2}")},
                "BCSA-JSCMC p37", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                "{6} = {7} = {5}{9}{5}",
                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.Size_Fillet_Weld_Doubler),//6
                    Nomenclature.DisplayName(Nomenclature.Thickness_Doubler),//7

                    t_s.ToSmartString(DataType.Length,"{2}[","]{2}"),//8
                    Result.ToSmartString(DataType.Length,"{2}[","]{2}")},
                "BCSA-JSCMC p37", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double t_s)
        {
            // Example: t_s=10 with TimesFactor 0.8 gives 8, while the unfactored overload returns
            // t_s unchanged.
            var R = TimesFactor*t_s;

            if (IsLogginActive()) WriteToLog(TimesFactor, t_s, R);

            return R;
        }

        /// <summary>
        /// Identity form; 1.0000000000 is passed as the factor so that the same log method is
        /// reused.
        /// </summary>
        public static double Calc(double t_s)
        {
            var R = t_s;

            if (IsLogginActive()) WriteToLog(1.0000000000, t_s, R);

            return R;
        }
    }
}
