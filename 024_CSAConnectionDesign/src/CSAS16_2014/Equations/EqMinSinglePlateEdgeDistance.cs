/*
 * Computes a minimum edge distance as 1.5 times a bolt diameter, with an optional outer
 * multiplier. When logging is active, the equation is logged at high priority under the same
 * reference text as EqMinSinglePlateThickness. Both Calc overloads compute first and then call
 * WriteToLog, which picks the template with or without the multiplier.
 */
using MathExtensions;
using General.Core;
using ConnectionDesignFramework.Design;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqMinSinglePlateEdgeDistance : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_bt, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The diameter and the result are both formatted as thicknesses. The constant 1.5
                // is written into the template, so changing it in Calc also means changing both
                // templates.
                AddEquationToLog("{6} = {7} * (1.5*{8}) = {7} * (1.5*{9}) = {5}{10}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclaturePlates.DisplayName(NomenclaturePlates.Symbol.e_min), TimesFactor.ToSmartString(DataType.MultiplyFactor),
                    NomenclaturePlates.DisplayName(NomenclaturePlates.Symbol.d_bt), d_bt.ToSmartString(DataType.Thickness, "{2}[", "]{2}"), Result.ToSmartString(DataType.Thickness, "{2}[", "]{2}") }, "HSC p 3-76", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 1.5*{7} = 1.5*{8} = {5}{9}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclaturePlates.DisplayName(NomenclaturePlates.Symbol.e_min),
                    NomenclaturePlates.DisplayName(NomenclaturePlates.Symbol.d_bt), d_bt.ToSmartString(DataType.Thickness, "{2}[", "]{2}"), Result.ToSmartString(DataType.Thickness, "{2}[", "]{2}") }, "HSC p 3-76", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Evaluates the equation: MinSinglePlateEdgeDistance = TimesFactor*1.5*d_bt
        /// </summary>
        public static double Calc(double TimesFactor, double d_bt)
        {
            // Example: d_bt = 20 gives 30, and a factor of 1.1 gives 33. Only pure numbers
            // multiply d_bt, so the result keeps its length unit.
            double result = TimesFactor * (1.5 * d_bt);
            if (IsLogginActive())
                WriteToLog(TimesFactor, d_bt, result);
            return result;
        }
        /// <summary>
        /// Evaluates the equation: MinSinglePlateEdgeDistance = 1.5*d_bt
        /// </summary>
        public static double Calc(double d_bt)
        {
            // Passes 1 as the factor so the shared logging routine can be reused.
            double result = 1.5*d_bt;
            if (IsLogginActive())
                WriteToLog(1, d_bt, result);
            return result;
        }
    }
}
