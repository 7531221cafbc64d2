/*
 * Returns a fixed length of 42.6 inches, optionally multiplied by a factor, and logs it under the
 * AISC 358 Sect 6.5.2 label when logging is active. Multiplying by Length.In expresses the inch
 * figure in the unit system imported from GlobalUnitSystem.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static Bentley.Structural.Units.GlobalUnitSystem;

namespace AISCSpecifications.AISC341._2010.Equations
{
    public class EqPreqEEPMaxColumnDepth : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Result)
        {
            // Only the factored template prints the computed result; the unfactored one shows the
            // constant 42.6 in by itself.
            if (MustApplyTimesFactor(TimesFactor))
            { AddEquationToLog("{6} = {7} * (42.6 {2}[in]{2}) = {7} * (42.6 {2}[in]{2}) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Qreq_EEP), TimesFactor.ToSmartString(DataType.SimpleNumber), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC 358 Sect 6.5.2", EQuationPriority.High); }
            else
            { AddEquationToLog("{6} = 42.6 {2}[in]{2}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Qreq_EEP) }, "AISC 358 Sect 6.5.2", EQuationPriority.High); }
        }
        public static double Calc(double TimesFactor)
        {
            // Example: TimesFactor = 2 returns 85.2 inches, expressed in internal length units.
            double Result = TimesFactor * (42.6 * Length.In);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, Result);
            }
            return Result;
        }
        public static double Calc()
        {
            double Result = 42.6 * Length.In;
            if (IsLogginActive())
            {
                WriteToLog(1, Result);
            }
            return Result;
        }
    }
}
