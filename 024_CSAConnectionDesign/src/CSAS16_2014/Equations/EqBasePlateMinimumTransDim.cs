/*
 * Computes a minimum base-plate dimension across the column as flange width b plus two weld leg
 * sizes, optionally scaled by a factor. When logging is on, it logs the result under base-plate
 * symbol 103, with b shown as symbol 9. Both Calc overloads compute before logging, and the
 * unfactored one uses the shared writer with 1.0. All values are in mm.
 */
using ConnectionDesignFramework.Design;
using General.Core;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBasePlateMinimumTransDim : EqEquation
    {
        #region Functions

        /// <summary>
        /// Placeholders 0 to 5 are style markers. The factored branch inserts the factor at index
        /// 7, which moves the symbols and values one position later than in the plain branch.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b, double w_size, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} + 2.0*{9}) = {7} * ({10} + 2.0*{11}) = {5}{12}{5}",
         new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureBasePlate.DisplayName(103), TimesFactor.ToSmartString(DataType.NONE),//6  7
                                                  NomenclatureBasePlate.DisplayName(9), NomenclatureBasePlate.DisplayName(99),//8  9
                                                  b.ToSmartString(DataType.mm), w_size.ToSmartString(DataType.mm), Result.ToSmartString(DataType.mm) },//10 11 12
         "",
         EQuationPriority.Medium
         );

            else
                AddEquationToLog("{6} = {7} + 2.0*{8} = {9} + 2.0*{10} = {5}{11}{5}",
                         new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureBasePlate.DisplayName(103), NomenclatureBasePlate.DisplayName(9), NomenclatureBasePlate.DisplayName(99),//6 7 8 
                                                  b.ToSmartString(DataType.mm), w_size.ToSmartString(DataType.mm), Result.ToSmartString(DataType.mm) },//9 10 11
                         "",
                         EQuationPriority.Medium
                         );
            }
        /// <param name="b">flange width of column [mm]</param>
        /// <param name="w_size">weld leg size [mm]</param>
        /// <returns>double value in [mm]</returns>
        public static double Calc(double TimesFactor, double b, double w_size)
        {
            double Result;
            // Example: b=250 and weld 6 give 250 + 12 = 262; a factor of 0.9 gives 235.8.
            Result = TimesFactor * (b + 2 * w_size);
            if (IsLogginActive())
                WriteToLog(TimesFactor, b, w_size, Result);
            return Result;
        }

        /// <param name="b">flange width of column [mm]</param>
        /// <param name="w_size">weld leg size [mm]</param>
        /// <returns>double value in [mm]</returns>
        public static double Calc(double b, double w_size)
        {
            double Result;
            // Returns the same number as the factored overload called with 1.0; the log entry is
            // written only after the value is fixed.
            Result = b + 2 * w_size;
            if (IsLogginActive())
                WriteToLog(1.0, b, w_size, Result);
            return Result;
        }
        #endregion
    }
}
