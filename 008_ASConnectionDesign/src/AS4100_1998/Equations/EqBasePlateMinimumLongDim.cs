/*
 * Computes d_i plus twice t_w, optionally scaled by a factor, and logs the working at high
 * priority with empty reference text when logging is active. It follows the same pattern as
 * EqBasePlateMinimumTransDim, with d_i in place of b_i. Calc evaluates first and then logs the
 * inputs and result.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBasePlateMinimumLongDim : EqEquation
    {
        /// <summary>
        /// The templates write the constant as 2.0 while Calc multiplies by the integer 2; both
        /// give the same double product.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_i, double t_w, double Result)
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
                            NomenclatureBasePlate.DisplayName(125),
                            TimesFactor.ToSmartString(),
                            NomenclatureBasePlate.DisplayName(45),
                            NomenclatureBasePlate.DisplayName(123),
                            d_i.ToSmartString(DataType.Length),
                            t_w.ToSmartString(DataType.Length),
                            Result.ToSmartString(DataType.Length)
                        },
                    Reference: "",
                    Priority: EQuationPriority.High);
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
                            NomenclatureBasePlate.DisplayName(125),
                            NomenclatureBasePlate.DisplayName(45),
                            NomenclatureBasePlate.DisplayName(123),
                            d_i.ToSmartString(DataType.Length),
                            t_w.ToSmartString(DataType.Length),
                            Result.ToSmartString(DataType.Length)
                        },
                    Reference: "",
                    Priority: EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double d_i, double t_w)
        {
            // Example: d_i = 300 and t_w = 10 give 300 + 20 = 320, which is then multiplied by the
            // factor, so a factor of 1.1 gives 352.
            var result = TimesFactor * (d_i + 2 * t_w);

            if (IsLogginActive())
                WriteToLog(TimesFactor, d_i, t_w, result);

            return result;
        }

        /// <summary>
        /// Unscaled form; it passes 1 as the factor to WriteToLog.
        /// </summary>
        public static double Calc(double d_i, double t_w)
        {
            var result = d_i + 2 * t_w;

            if (IsLogginActive())
                WriteToLog(1, d_i, t_w, result);

            return result;
        }
    }
}
