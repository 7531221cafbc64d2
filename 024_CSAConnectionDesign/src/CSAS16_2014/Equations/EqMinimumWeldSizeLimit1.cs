/*
 * Returns a constant minimum weld size of 3 mm in the active unit system, optionally scaled. When
 * logging is active, it logs the value under the weld size symbol S. EqMinimumWeldSizeLimit2 and
 * EqMinimumWeldSizeLimit3 follow the same pattern with 5 mm and 6 mm and the same reference text.
 */
using General.Core;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqMinimumWeldSizeLimit1 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // "3 [mm]" is literal text, so the log shows millimetres even when the returned
                // value is in another unit system.
                AddEquationToLog("{6} = {7} * (3 {2}[mm]{2}) = {7} * (3 {2}[mm]{2}) = {5}{8}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.S), TimesFactor.ToSmartString(DataType.MultiplyFactor),
                    Result.ToSmartString(DataType.Thickness, "{2}[", "]{2}") }, "CISC Manual p. 6-186", EQuationPriority.Low);
            }
            else
            {
                // Without a multiplier only the constant is printed; no formatted result follows
                // it.
                AddEquationToLog("{6} = 3 {2}[mm]{2}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.S) }, "CISC Manual p. 6-186", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Evaluates the equation: MinimumWeldSizeLimit1 = TimesFactor*3mm
        /// </summary>
        public static double Calc(double TimesFactor)
        {
            // A factor of 2 gives the equivalent of 6 mm, expressed in the active unit system
            // through GlobalUnitSystem.Length.mm.
            double result = TimesFactor * (3 * GlobalUnitSystem.Length.mm);
            if (IsLogginActive())
                WriteToLog(TimesFactor, result);
            return result;
        }

        /// <summary>
        /// Evaluates the equation: MinimumWeldSizeLimit1 = 3mm
        /// </summary>
        public static double Calc()
        {
            double result = 3 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive())
                WriteToLog(1, result);
            return result;
        }
    }
}
