/*
 * Returns a fixed column depth limit of 42.6 in, converted through GlobalUnitSystem.Length.In and
 * optionally scaled by a times factor. When logging is active, it records the limit under AISC 358
 * Sect 6.3.2. Both Calc overloads compute the value themselves and share WriteToLog, with the
 * parameterless overload passing a factor of 1.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2016.Equations
{
    public class EqPreqEEPMaxColumnDepth : EqEquation
    {
        /// <summary>
        /// The unfactored template prints only the constant in inches and never shows Result. The
        /// factored template shows the factor and the converted result at index 8.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (42.6 {2}[in]{2}) = {7} * (42.6 {2}[in]{2}) = {5}{8}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(611), TimesFactor.ToSmartString(), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "AISC 358 Sect 6.3.2");
            }
            else
            {
                AddEquationToLog("{6} = 42.6 {2}[in]{2}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(611) },
                    "AISC 358 Sect 6.3.2");
            }
        }

        /// <summary>
        /// Sect 6.3.2
        /// </summary>
        public static double Calc(double TimesFactor)
        {
            // Multiplying by GlobalUnitSystem.Length.In turns the inch constant into the current
            // length unit. For example, TimesFactor 0.5 gives 21.3 in, expressed in that unit.
            double result = (TimesFactor * (42.6 * GlobalUnitSystem.Length.In));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, result);
            }
            return result;
        }

        /// <summary>
        /// Sect 6.3.2
        /// </summary>
        public static double Calc()
        {
            double result = 42.6 * GlobalUnitSystem.Length.In;

            if (IsLogginActive())
            {
                WriteToLog(1, result);
            }
            return result;
        }
    }
}
