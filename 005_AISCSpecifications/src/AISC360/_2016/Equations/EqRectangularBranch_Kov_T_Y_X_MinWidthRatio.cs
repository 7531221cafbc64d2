/*
 * Returns the fixed value 0.25, or 0.25 times a given multiplier, and writes it to the design log
 * under Table K3.2A when logging is active. No section property enters the value, so WriteToLog
 * receives only the factor and the result.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// Connection description: Rectangular Branch
    /// Equation name: 0.25
    /// 
    /// AISC360-2016 Table K3.2A
    /// </summary>
    public class EqRectangularBranch_Kov_T_Y_X_MinWidthRatio : EqEquation
    {
        /// <summary>
        /// Logs this equation
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.25) = {7} * (0.25) = {5}{8}{5}", new string[]{
                "~*s~", @"~*S~", // 0: bold, 1: italic 
                "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.K3_6_3), 
                DoubleExtension.ToSmartString(TimesFactor, DataType.Numeric), 
                DoubleExtension.ToSmartString(Result, DataType.Numeric)},
                "Table K3.2A", EQuationPriority.Medium);
            }
            else
            {
                // The plain template fills only slot {6} with the symbol and prints the literal
                // 0.25, so the Result argument is not used in this branch.
                AddEquationToLog("{6} = 0.25", new string[]{
                "~*s~", @"~*S~", // 0: bold, 1: italic 
                "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.K3_6_3)},
                "Table K3.2A", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor)
        {
            // Example: TimesFactor 2 gives 0.5. A factor of 0 gives 0, and a negative factor gives
            // a negative value, because nothing here limits it.
            double Result = TimesFactor * 0.25;
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, Result);
            }
            return Result;
        }

        public static double Calc()
        {
            // Returns the same value as Calc(1), and passes the 1 to WriteToLog.
            double Result = 0.25;
            if (IsLogginActive())
            {
                WriteToLog(1, Result);
            }
            return Result;
        }
    }
}
