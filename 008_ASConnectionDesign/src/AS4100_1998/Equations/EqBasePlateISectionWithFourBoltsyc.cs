/*
 * Returns the smaller of a_b and y_4, optionally multiplied by a factor, and records the working
 * in the equation log when logging is on. Calc computes the value before calling WriteToLog, so
 * the logged result equals the returned value. The two templates differ only in whether the factor
 * appears as a leading multiplier.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBasePlateISectionWithFourBoltsyc : EqEquation
    {
        /// <summary>
        /// Placeholder numbers index the array below: the six fixed tokens take {0}–{5}. When
        /// present, the factor takes {7} and pushes every display name and value one place later.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double a_b, double y_4, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}",
                    new string[]
                        {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            NomenclatureBasePlate.DisplayName(121),
                            TimesFactor.ToSmartString(),
                            NomenclatureBasePlate.DisplayName(8),
                            NomenclatureBasePlate.DisplayName(120),
                            a_b.ToSmartString(DataType.Length),
                            y_4.ToSmartString(DataType.Length),
                            Result.ToSmartString(DataType.Length)
                        },
                    Reference: "DG7 Sec 10.1");
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}",
                    new string[]
                        {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            NomenclatureBasePlate.DisplayName(121),
                            NomenclatureBasePlate.DisplayName(8),
                            NomenclatureBasePlate.DisplayName(120),
                            a_b.ToSmartString(DataType.Length),
                            y_4.ToSmartString(DataType.Length),
                            Result.ToSmartString(DataType.Length)
                        },
                    Reference: "DG7 Sec 10.1");
            }
        }

        public static double Calc( double TimesFactor, double a_b, double y_4)
        {
            // Example: a_b = 100 and y_4 = 134.2 give 100, which is then scaled by the factor;
            // equal inputs give that same value.
            var result = TimesFactor * MathEx.Min(a_b, y_4);

            if (IsLogginActive())
                WriteToLog(TimesFactor, a_b, y_4, result);

            return result;
        }

        /// <summary>
        /// Unscaled form; it passes 1 as the factor, so the choice of template still goes through
        /// MustApplyTimesFactor.
        /// </summary>
        public static double Calc(double a_b, double y_4)
        {
            var result = MathEx.Min(a_b, y_4);

            if (IsLogginActive())
                WriteToLog(1, a_b, y_4, result);

            return result;
        }
    }
}
