/*
 * Returns a fixed minimum plate thickness of 6 mm, expressed in the global unit system and
 * optionally scaled by a multiplier. When logging is active, it logs the value at high priority.
 * Neither overload takes any geometric input.
 */
using General.Core;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqMinSinglePlateThickness : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The text "6 [mm]" is literal in the template, while the returned value is 6
                // times GlobalUnitSystem.Length.mm. The log therefore shows millimetres whatever
                // unit system is active, and only the result goes through ToSmartString.
                AddEquationToLog("{6} = {7} * (6 {2}[mm]{2}) = {7} * (6 {2}[mm]{2}) = {5}{8}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclaturePlates.DisplayName(NomenclaturePlates.Symbol.t_p), TimesFactor.ToSmartString(DataType.MultiplyFactor),
                    Result.ToSmartString(DataType.Thickness, "{2}[", "]{2}") }, "HSC p 3-76", EQuationPriority.High);
            }
            else
            {
                // Without a multiplier the entry shows only the constant and has no separate
                // formatted result.
                AddEquationToLog("{6} = 6 {2}[mm]{2}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclaturePlates.DisplayName(NomenclaturePlates.Symbol.t_p) }, "HSC p 3-76", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Evaluates the equation: MinSinglePlateThickness = TimesFactor*6mm
        /// </summary>
        public static double Calc(double TimesFactor)
        {
            // Multiplying by the unit system's millimetre length gives the value in the active
            // units. A factor of 1.5 yields the equivalent of 9 mm.
            double result = TimesFactor * (6*GlobalUnitSystem.Length.mm);
            if (IsLogginActive())
                WriteToLog(TimesFactor, result);
            return result;
        }

        /// <summary>
        /// Evaluates the equation: MinSinglePlateThickness = 6mm
        /// </summary>
        public static double Calc()
        {
            double result = 6 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive())
                WriteToLog(1, result);
            return result;
        }
    }
}
