/*
 * Scales a given minimum fillet weld size by an optional factor and logs the step. Both Calc
 * overloads compute the value themselves and then hand the inputs and the result to WriteToLog,
 * which picks one of two log layouts.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Minimum fillet weld size. t_wmin arrives ready-made, and this class only scales and logs it.
    /// </summary>
    public class EqMinimumSizeOfFilletWelds : EqEquation
    {
        /// <summary>
        /// Entries 0 to 5 of each array are style markers. The "{2}[" and "]{2}" wrappers around
        /// the lengths refer to the EQ_UNITS marker at index 2, and {5} is the BOLD marker that
        /// brackets the result.
        /// </summary>
        static void WriteToLog(double TimesFactor, double t_wmin, double Result)
        {
            // The factored layout shows the factor and the unscaled size. The other layout leaves
            // the size entry {8} unused and prints only the symbol and the result.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, 
                            NomenclatureMembers.DisplayName(607),
                            TimesFactor.ToSmartString(),
                            NomenclatureMembers.DisplayName(607), 
                            t_wmin.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, 
                            "table 9.7.3.2", EQuationPriority.Medium);
            }
            else
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                NomenclatureMembers.DisplayName(607), NomenclatureMembers.DisplayName(607),
                        t_wmin.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, 
                        "table 9.7.3.2", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double t_wmin)
        {
            // For example, t_wmin = 6 mm with TimesFactor 1.2 gives 7.2 mm.
            var result = TimesFactor * t_wmin;
            if (IsLogginActive())
                WriteToLog(TimesFactor, t_wmin, result);
            return result;
        }

        /// <summary>
        /// Logs with a factor of 1, so which layout appears depends on how MustApplyTimesFactor
        /// treats 1.
        /// </summary>
        public static double Calc(double t_wmin)
        {
            // Returned unchanged; only the log entry shows this call happened.
            var result = t_wmin;
            if (IsLogginActive())
                WriteToLog(1, t_wmin, result);
            return result;
        }
    }
}
