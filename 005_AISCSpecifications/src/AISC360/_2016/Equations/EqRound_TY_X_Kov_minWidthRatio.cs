/*
 * Returns the constant 0.2, optionally multiplied by a TimesFactor, and, while logging is active,
 * records it under Table K3.1A; it takes no geometry inputs.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// AISC 360-16 Specification Table K3.1 A: Minimum Width Ratio Limits for Round HSS
    /// </summary>
    public class EqRound_TY_X_Kov_minWidthRatio : EqEquation
    {
        // Public Functions
        public static double Calc(double TimesFactor)
        {
            //Logging Equation
            double Result = TimesFactor * 0.2;
            // Example: a TimesFactor of 1.5 gives 1.5 × 0.2 = 0.3. Logging runs after the result
            // is set and only when IsLogginActive() is true.
            if (IsLogginActive()) WriteToLog(TimesFactor, Result);
            return Result;
        }
        public static double Calc()
        {
            //Logging Equation
            double Result = 0.2;
            // Passes 1 as the factor, so the log form follows whichever branch
            // MustApplyTimesFactor selects for 1.
            if (IsLogginActive()) WriteToLog(1, Result);
            return Result;
        }
        

        // Private Functions
        private static void WriteToLog(double TimesFactor, double Result)
        {
            // The factored branch logs the factor and the computed result ({8}). The other branch
            // logs only the symbol and the literal 0.2 and never formats Result, so its array ends
            // at index 6.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                            "{6} = {7} * (0.2) = {7} * (0.2) = {5}{8}{5}",
                            new string[] {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            EquationNomenclatureAISC360Truss.DisplayName(42), //[6]: µ
                            TimesFactor.ToSmartString(DataType.PlainNumbers), //[7]:TimesFactor
                            Result.ToSmartString(DataType.PlainNumbers)}, //[8]
                            "Table K3.1A",
                            EQuationPriority.Low);
            else
                AddEquationToLog(
                    "{6} = 0.2",
                            new string[] {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            EquationNomenclatureAISC360Truss.DisplayName(42)}, //[6]: µ
                    "Table K3.1A",
                    EQuationPriority.Low);
        }
    }
}
