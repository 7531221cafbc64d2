/*
 * Returns the smaller of d_ieff and d_i, optionally multiplied by a factor. When logging is
 * active, it logs the working with medium priority and empty reference text. Calc computes the
 * result before calling WriteToLog, so the logged value matches the returned one.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBasePlateLongitudinalDesignDim : EqEquation
    {
        /// <summary>
        /// The symbolic half lists d_ieff and then d_i, in the same order as the formatted values,
        /// so names and numbers pair up.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_ieff, double d_i, double Result)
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
                            NomenclatureBasePlate.DisplayName(45),
                            TimesFactor.ToSmartString(),
                            NomenclatureBasePlate.DisplayName(46),
                            NomenclatureBasePlate.DisplayName(45),
                            d_ieff.ToSmartString(DataType.Length),
                            d_i.ToSmartString(DataType.Length),
                            Result.ToSmartString(DataType.Length)
                        },
                    Reference: "",
                    Priority: EQuationPriority.Medium);
            }
            else
            {
                // Factor-free template, with indices one lower from {7} onward. Both branches pass
                // the same Priority, so the entry's ranking does not depend on the factor.
                EqEquation.AddEquationToLog("{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}",
                    new string[]
                        {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            NomenclatureBasePlate.DisplayName(45),
                            NomenclatureBasePlate.DisplayName(46),
                            NomenclatureBasePlate.DisplayName(45),
                            d_ieff.ToSmartString(DataType.Length),
                            d_i.ToSmartString(DataType.Length),
                            Result.ToSmartString(DataType.Length)
                        },
                    Reference: "",
                    Priority: EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double d_ieff, double d_i)
        {
            // Example: d_ieff = 250 and d_i = 300 give 250 before the factor is applied; a factor
            // of 0.9 makes it 225.
            var result = TimesFactor * MathEx.Min(d_ieff, d_i);

            if (IsLogginActive())
                WriteToLog(TimesFactor, d_ieff, d_i, result);

            return result;
        }

        /// <summary>
        /// Unscaled overload; it passes 1 as the factor so WriteToLog still applies its branch
        /// test.
        /// </summary>
        public static double Calc(double d_ieff, double d_i)
        {
            var result = MathEx.Min(d_ieff, d_i);

            if (IsLogginActive())
                WriteToLog(1, d_ieff, d_i, result);

            return result;
        }
    }
}
