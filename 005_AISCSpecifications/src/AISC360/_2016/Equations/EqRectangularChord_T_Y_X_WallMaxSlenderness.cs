/*
 * Returns the constant 35, or 35 times a multiplier, and logs it under Table K3.2A with the K3_4
 * symbol when logging is active. No section property enters the value, so WriteToLog receives only
 * the factor and the result, and chooses its template through MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// Connection description: Rectangular Chord
    /// Equation name: 35
    /// 
    /// AISC360-2016 Table K3.2A
    /// </summary>
    public class EqRectangularChord_T_Y_X_WallMaxSlenderness : EqEquation
    {
        /// <summary>
        /// Logs this equation
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            // Only the factored branch formats Result; the plain branch prints the constant as
            // literal text.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (35) = {7} * (35) = {5}{8}{5}", new string[]{
                "~*s~", @"~*S~", // 0: bold, 1: italic 
                "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.K3_4), 
                DoubleExtension.ToSmartString(TimesFactor, DataType.Numeric), 
                DoubleExtension.ToSmartString(Result, DataType.Numeric)},
                "Table K3.2A", EQuationPriority.Medium);
            }
            else
            {
                // Slot {6} takes the symbol, and 35 is fixed in the template, so this text has to
                // be kept in step with Calc.
                AddEquationToLog("{6} = 35", new string[]{
                "~*s~", @"~*S~", // 0: bold, 1: italic 
                "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.K3_4)},
                "Table K3.2A", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor)
        {
            // Example: TimesFactor 0.9 gives 31.5. A factor of 0 returns 0, because the input is
            // not checked.
            double Result = TimesFactor * 35;
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, Result);
            }
            return Result;
        }

        public static double Calc()
        {
            double Result = 35;
            if (IsLogginActive())
            {
                WriteToLog(1, Result);
            }
            return Result;
        }
    }
}
