/*
 * Computes a minimum base-plate dimension as the column depth plus two weld leg sizes, optionally
 * scaled by a factor. When logging is on, it logs the formula under base-plate symbol 102. Both
 * Calc overloads compute first and log afterwards; the unfactored one passes 1.0 to the shared
 * writer. Inputs and result are in mm.
 */
using ConnectionDesignFramework.Design;
using General.Core;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBasePlateMinimumLongDim : EqEquation
    {
        #region Functions

        /// <summary>
        /// Picks a factored template, where the factor multiplies the bracketed sum, or a plain
        /// one. In both, indices 0 to 5 are style markers, so the symbol names (102, 35, 99) and
        /// the values start at index 6.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double depth_c, double w_size, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} + 2.0*{9}) = {7} * ({10} + 2.0*{11}) = {5}{12}{5}",
                         new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureBasePlate.DisplayName(102), TimesFactor.ToSmartString(DataType.NONE),//6  7
                                                  NomenclatureBasePlate.DisplayName(35), NomenclatureBasePlate.DisplayName(99),//8  9
                                                  depth_c.ToSmartString(DataType.mm), w_size.ToSmartString(DataType.mm), Result.ToSmartString(DataType.mm) },//10 11 12
                         "",
                         EQuationPriority.Medium
                         );
            else
                AddEquationToLog("{6} = {7} + 2.0*{8} = {9} + 2.0*{10} = {5}{11}{5}",
                         new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureBasePlate.DisplayName(102), NomenclatureBasePlate.DisplayName(35), NomenclatureBasePlate.DisplayName(99),//6 7 8 
                                                  depth_c.ToSmartString(DataType.mm), w_size.ToSmartString(DataType.mm), Result.ToSmartString(DataType.mm) },//9 10 11
                         "",
                         EQuationPriority.Medium
                         );
            }
        /// <param name="depth_c">depth of column [mm]</param>
        /// <param name="w_size">weld leg size [mm]</param>
        /// <returns>double value in [mm]</returns>
        public static double Calc(double TimesFactor, double depth_c, double w_size)
        {
            double Result;
            // The weld size counts twice. Example: depth 310 and weld 8 give 326, and a factor of
            // 1.1 raises that to 358.6.
            Result = TimesFactor * (depth_c + 2 * w_size);
            if (IsLogginActive())
                WriteToLog(TimesFactor, depth_c, w_size, Result);
            return Result;
        }

        /// <param name="depth_c">depth of column [mm]</param>
        /// <param name="w_size">weld leg size [mm]</param>
        /// <returns>double value in [mm]</returns>
        public static double Calc(double depth_c, double w_size)
        {
            double Result;
            // Inputs are not checked: a zero weld size returns the depth unchanged, and negative
            // values pass straight through.
            Result = depth_c + 2 * w_size;
            if (IsLogginActive())
                WriteToLog(1.0, depth_c, w_size, Result);
            return Result;
        }
        #endregion
    }
}
