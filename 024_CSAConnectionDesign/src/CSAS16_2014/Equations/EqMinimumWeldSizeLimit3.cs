/*
 * Returns a constant minimum weld size of 6 mm in the active unit system, optionally scaled. When
 * logging is active, it logs the value under the weld size symbol S with low priority. It matches
 * the 3 mm and 5 mm weld size classes except for the constant.
 */
using General.Core;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqMinimumWeldSizeLimit3 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The constant appears in both expansions as literal millimetre text, and only the
                // scaled result is formatted in the active units.
                AddEquationToLog("{6} = {7} * (6 {2}[mm]{2}) = {7} * (6 {2}[mm]{2}) = {5}{8}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.S), TimesFactor.ToSmartString(DataType.MultiplyFactor),
                    Result.ToSmartString(DataType.Thickness, "{2}[", "]{2}") }, "CISC Manual p. 6-186", EQuationPriority.Low);
            }
            else
            {
                // Without a multiplier the entry is just the symbol and the constant.
                AddEquationToLog("{6} = 6 {2}[mm]{2}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.S) }, "CISC Manual p. 6-186", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Evaluates the equation: MinimumWeldSizeLimit3 = TimesFactor*6mm
        /// </summary>
        public static double Calc(double TimesFactor)
        {
            // Example: a factor of 0.5 gives the equivalent of 3 mm, converted through
            // GlobalUnitSystem.Length.mm before scaling is applied.
            double result = TimesFactor * (6 * GlobalUnitSystem.Length.mm);
            if (IsLogginActive())
                WriteToLog(TimesFactor, result);
            return result;
        }

        /// <summary>
        /// Evaluates the equation: MinimumWeldSizeLimit3 = 6mm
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
