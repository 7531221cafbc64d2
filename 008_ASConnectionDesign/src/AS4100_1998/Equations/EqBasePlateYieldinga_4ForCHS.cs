/*
 * Computes a length as 0.29 of a single dimension, optionally multiplied by a factor. When
 * IsLogginActive returns true, it records the formula, the substituted value and the result with a
 * table reference string and high priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static General.Core.DoubleExtension;
using ConnectionDesignFramework;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBasePlateYieldinga_4ForCHS : EqEquation
    {
        /// <summary>
        /// The factor template places the factor at {7} and the input name at {8}. The plain
        /// template puts the input name directly at {7}. The 0.29 printed in both templates must
        /// stay equal to the constant in Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * (0.29*{8}) = {7} * (0.29*{9}) = {5}{10}{5}",
                new string[]
                { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.a_4),
                DoubleExtension.ToSmartString(TimesFactor), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.d_0),
                DoubleExtension.ToSmartString(d_0, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")},
                    "DG7 Table 6", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(@"{6} = 0.29*{7} = 0.29*{8} = {5}{9}{5}",
                    new string[]
                    { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.a_4),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.d_0), DoubleExtension.ToSmartString(d_0, DataType.Length, "{2}[", "]{2}"),
                DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")},
                    "DG7 Table 6", EQuationPriority.High);
            }
        }
        public static double Calc(double TimesFactor, double d_0)
        {
            // Example: d_0 = 323.9 gives 0.29 * 323.9 = 93.931 before the factor. Negative inputs
            // give negative results unchecked.
            double a_4 = TimesFactor * (0.29 * d_0);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_0, a_4);
            }
            
            return a_4;
        }

        /// <summary>
        /// Unscaled form; it logs with factor 1.
        /// </summary>
        public static double Calc(double d_0)
        {
            double a_4 = 0.29 * d_0;
            if (IsLogginActive())
            {
                WriteToLog(1, d_0, a_4);
            }

            return a_4;
        }

    }
}
