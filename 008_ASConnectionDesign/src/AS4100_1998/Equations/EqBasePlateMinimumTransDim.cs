/*
 * Computes b_i plus twice t_w, optionally multiplied by a factor, and logs the formula with names
 * and values when logging is active, with an empty reference. It mirrors
 * EqBasePlateMinimumLongDim, except for the input symbol and that no priority is passed here.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBasePlateMinimumTransDim : EqEquation
    {
        /// <summary>
        /// The factor branch places the factor at {7} and repeats it before each bracket. The else
        /// branch drops it and shifts the remaining indices down by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_i, double t_w, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8} + 2.0*{9}) = {7} * ({10} + 2.0*{11}) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBasePlate.DisplayName(124),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(33),
                        NomenclatureBasePlate.DisplayName(123),
                        b_i.ToSmartString(DataType.Length),
                        t_w.ToSmartString(DataType.Length),
                        Result.ToSmartString(DataType.Length)
                    },
                    Reference: "");
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7} + 2.0*{8} = {9} + 2.0*{10} = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBasePlate.DisplayName(124),
                        NomenclatureBasePlate.DisplayName(33),
                        NomenclatureBasePlate.DisplayName(123),
                        b_i.ToSmartString(DataType.Length),
                        t_w.ToSmartString(DataType.Length),
                        Result.ToSmartString(DataType.Length)
                    },
                    Reference: "");
            }
        }

        public static double Calc(double TimesFactor, double b_i, double t_w)
        {
            // Example: b_i = 200 and t_w = 10 give 200 + 20 = 220, which is then multiplied by the
            // factor; a zero t_w leaves just b_i.
            var result = TimesFactor * (b_i + 2 * t_w);

            if (IsLogginActive())
                WriteToLog(TimesFactor, b_i, t_w, result);

            return result;
        }

        /// <summary>
        /// Unscaled overload; it passes 1 as the factor.
        /// </summary>
        public static double Calc(double b_i, double t_w)
        {
            var result = b_i + 2 * t_w;

            if (IsLogginActive())
                WriteToLog(1, b_i, t_w, result);

            return result;
        }
    }
}
