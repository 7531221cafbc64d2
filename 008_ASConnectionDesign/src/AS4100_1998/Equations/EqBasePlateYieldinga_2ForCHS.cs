/*
 * Computes half of a width minus 0.8 of a length, optionally scaled by a factor, and logs the
 * working when logging is active. It uses the same pattern and coefficient as the a_2 equation
 * beside it, but takes d_0 as the second input in place of b_fc.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static General.Core.DoubleExtension;
using ConnectionDesignFramework;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBasePlateYieldinga_2ForCHS : EqEquation
    {
        /// <summary>
        /// Only the second input's symbol name differs from the sibling a_2 logger. The index
        /// layout is the same: the result symbol is at {6}, the factor is at {7} when shown, and
        /// the input names and values follow in array order.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_i, double d_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * (0.5*({8} - 0.80*{9})) = {7} * (0.5*({10} - 0.80*{11})) = {5}{12}{5}",
                new string[]
                { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.a_2),
                DoubleExtension.ToSmartString(TimesFactor), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.b_i),
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.d_0), DoubleExtension.ToSmartString(b_i, DataType.Length, "{2}[", "]{2}"),
                DoubleExtension.ToSmartString(d_0, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")},
                    "DG7 Table 6", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(@"{6} = 0.5*({7} - 0.80*{8}) = 0.5*({9} - 0.80*{10}) = {5}{11}{5}",
                    new string[]
                    { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.a_2),
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.b_i),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.d_0), DoubleExtension.ToSmartString(b_i, DataType.Length, "{2}[", "]{2}"),
                DoubleExtension.ToSmartString(d_0, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")}, 
                    "DG7 Table 6", EQuationPriority.High);
            }
        }
        public static double Calc(double TimesFactor, double b_i, double d_0)
        {
            // Example: b_i = 300 and d_0 = 219.1 give 0.8 * 219.1 = 175.28, then 300 - 175.28 =
            // 124.72, halved to 62.36. A result below zero is possible and is not clamped.
            double a_2 = TimesFactor * (0.5 * (b_i - 0.8 * d_0));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_i, d_0, a_2);
            }
            
            return a_2;
        }

        /// <summary>
        /// Unscaled form; it logs with factor 1 so the log matches the return value.
        /// </summary>
        public static double Calc(double b_i, double d_0)
        {
            double a_2 = 0.5 * (b_i - 0.8 * d_0);
            if (IsLogginActive())
            {
                WriteToLog(1, b_i, d_0, a_2);
            }

            return a_2;
        }

    }
}
