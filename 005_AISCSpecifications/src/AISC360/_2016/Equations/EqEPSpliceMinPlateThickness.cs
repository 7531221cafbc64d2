/*
 * Returns a fixed minimum thickness of 12 mm, converted through the global unit system's
 * millimetre value and optionally scaled by a multiplier. It logs that value while logging is
 * active, citing a table rather than an equation.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqEPSpliceMinPlateThickness : EqEquation
    {
        #region Methods
        /// <summary>
        /// The unfactored template prints only the 12 mm constant and omits the Result string, so
        /// that log line carries no converted value. The factored template shows both the
        /// multiplier and the result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (12 {2}[mm]{2}) = {7} * (12 {2}[mm]{2}) = {5}{8}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~", "~*I~", "~*B~",
                    NomenclatureEPSpliceAISC360.DisplayName(69), TimesFactor.ToSmartString(0), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "ASI DG24 Table 3.1", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 12 {2}[mm]{2}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~", "~*I~", "~*B~",
                    NomenclatureEPSpliceAISC360.DisplayName(69) },
                    "ASI DG24 Table 3.1", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor)
        {
            // Example: a factor of 1.5 yields 18 mm, expressed in the current length unit.
            double Result = TimesFactor * (12 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, Result);
            }

            return Result;
        }

        public static double Calc()
        {
            double Result = 12 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;

            if (IsLogginActive())
            {
                WriteToLog(1, Result);
            }

            return Result;
        }
        #endregion
    }
}
