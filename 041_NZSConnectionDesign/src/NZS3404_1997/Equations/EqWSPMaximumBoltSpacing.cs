/*
 * Computes the bolt spacing s as 4.5 times d_f, optionally scaled by TimesFactor, and logs the
 * working at Low priority. Both Calc overloads finish the arithmetic before checking
 * IsLogginActive, so the returned value is the same with logging on or off. The one-argument
 * overload passes a factor of 1 to WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// DG3 Sec. 10 & DG3 Sec. 15
    /// </summary>
    public class EqWSPMaximumBoltSpacing : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor picks the logged layout. Indices 0 to 5 of the array are the
        /// EquationStyles strings, and {6} onward are the names and values.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_f, double Result)
        {
            // AddEquationToLog
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Shows factor * (4.5*d_f), e.g. 0.8 * (4.5*22) = 79.2, with units marked by index
                // 2.
                AddEquationToLog("{6} = {7} * (4.5*{8}) = {7} * (4.5*{9}) = {5}{10}{5}",
                    new string[]
                    {
                      EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                      NomenclatureMembers.DisplayName("s"),
                      TimesFactor.ToSmartString(),
                      NomenclatureMembers.DisplayName("d_f"),
                      d_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                      Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Low);
            }
            else
            {
                // Unscaled layout, e.g. 4.5*22 = 99.
                AddEquationToLog("{6} = 4.5*{7} = 4.5*{8} = {5}{9}{5}",
                    new string[]
                    {
                      EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                      NomenclatureMembers.DisplayName("s"),
                      NomenclatureMembers.DisplayName("d_f"),
                      d_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                      Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Low);
            }
        }

        /// <summary>
        /// TimesFactor multiplies the whole 4.5*d_f product: 0.8 with d_f 22 gives 79.2. Neither
        /// input is checked.
        /// </summary>
        public static double Calc(double TimesFactor, double d_f)
        {
            // Summary
            // calculate the maximum bolt spacing.

            var Result = TimesFactor * (4.5 * d_f);

            // Log
            if (IsLogginActive()) WriteToLog(TimesFactor, d_f, Result);

            //return
            return Result;
        }

        /// <summary>
        /// Equivalent to TimesFactor 1: d_f 22 gives 99.
        /// </summary>
        public static double Calc(double d_f)
        {
            // Summary
            // calculate the maximum bolt spacing.

            var Result = 4.5 * d_f;

            // Log
            if (IsLogginActive()) WriteToLog(1, d_f, Result);

            // return
            return Result;
        }
    }
}
