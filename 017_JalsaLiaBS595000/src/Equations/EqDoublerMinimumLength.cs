/*
 * Computes a doubler length as g + L_c + D_c/2, optionally multiplied by a factor. When logging is
 * active it logs the substituted equation under BCSA-JSCSC p37. Each overload computes first and
 * logs second, so the logged result is the returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using DigitConvertor = General.Core.DoubleExtension;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqDoublerMinimumLength : EqEquation
    {
        /// <summary>
        /// The factored template repeats {7} for the factor on both the symbolic and the numeric
        /// side. The unfactored template shifts every later index down by one because the factor
        /// entry is absent from its array.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double g, double L_c, double D_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                "{6} = {7} * ({8} + {9} + {10}/2) = {7} * ({11} + {12} + {13}/2) = {5}{14}{5}",
                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.Length_Doubler),//6
                    TimesFactor.ToSmartString(),

                    Nomenclature.DisplayName(Nomenclature.Gauge_Connector),//8
                    Nomenclature.DisplayName(Nomenclature.Leg_Distance),//9
                    Nomenclature.DisplayName(Nomenclature.Column_Depth),//10

                    g.ToSmartString(DataType.Length,"{2}[","]{2}"),//11
                    L_c.ToSmartString(DataType.Length,"{2}[","]{2}"),//12
                    D_c.ToSmartString(DataType.Length,"{2}[","]{2}"),//13
                    Result.ToSmartString(DataType.Length,"{2}[","]{2}")},
                    "BCSA-JSCSC p37", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                "{6} = {7} + {8} + {9}/2 = {10} + {11} + {12}/2 = {5}{13}{5}",
                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.Length_Doubler),//6
                    Nomenclature.DisplayName(Nomenclature.Gauge_Connector),//7
                    Nomenclature.DisplayName(Nomenclature.Leg_Distance),//8
                    Nomenclature.DisplayName(Nomenclature.Column_Depth),//9

                    g.ToSmartString(DataType.Length,"{2}[","]{2}"),//10
                    L_c.ToSmartString(DataType.Length,"{2}[","]{2}"),//11
                    D_c.ToSmartString(DataType.Length,"{2}[","]{2}"),//12
                    Result.ToSmartString(DataType.Length,"{2}[","]{2}")},
                    "BCSA-JSCSC p37", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double g, double L_c, double D_c)
        {
            // Example: g=100, L_c=50 and D_c=300 give 100+50+150=300, and TimesFactor 1.2 gives
            // 360. Only D_c is halved.
            var R = TimesFactor * (g + L_c + D_c / 2);

            if (IsLogginActive()) WriteToLog(TimesFactor, g, L_c, D_c, R);

            return R;
        }

        /// <summary>
        /// Unscaled form; the literal 1.000000000000 is simply 1.0 written with extra digits.
        /// </summary>
        public static double Calc(double g, double L_c, double D_c)
        {
            var R = g + L_c + D_c / 2;

            if (IsLogginActive()) WriteToLog(1.000000000000, g, L_c, D_c, R);

            return R;
        }
    }
}
