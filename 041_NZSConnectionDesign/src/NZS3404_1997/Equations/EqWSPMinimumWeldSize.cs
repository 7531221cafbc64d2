/*
 * Computes the weld size w_min as 0.75 times the thickness t_i, optionally scaled by TimesFactor,
 * and logs the working at Low priority. Both Calc overloads compute the result before checking
 * IsLogginActive, so logging cannot change it. The one-argument overload passes a factor of 1 to
 * WriteToLog.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// DG3 Sec. 10.1
    /// </summary>
    public class EqWSPMinimumWeldSize: EqEquation
    {
        /// <summary>
        /// The t_i value is logged under the thk_min display name. MustApplyTimesFactor selects the
        /// layout, and array indices 0 to 5 are the EquationStyles strings.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_i, double Result)
        {
            // AddEquationToLog
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Shows factor * (0.75*thk_min), e.g. 1.2 * (0.75*12) = 10.8.
                AddEquationToLog("{6} = {7} * (0.75*{8}) = {7} * (0.75*{9}) = {5}{10}{5}",
                    new string[]
                    {
                      EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                      NomenclatureMembers.DisplayName("w_min"),
                      TimesFactor.ToSmartString(),
                      NomenclatureMembers.DisplayName("thk_min"),
                      t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                      Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Low);
            }
            else
            {
                // Unscaled layout, e.g. 0.75*12 = 9.
                AddEquationToLog("{6} = 0.75*{7} = 0.75*{8} = {5}{9}{5}",
                    new string[]
                    {
                      EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                      NomenclatureMembers.DisplayName("w_min"),
                      NomenclatureMembers.DisplayName("thk_min"),
                      t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                      Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Scales three quarters of t_i: TimesFactor 1.2 and t_i 12 give 10.8. No range check is
        /// made on either input.
        /// </summary>
        public static double Calc(double TimesFactor, double t_i)
        {
            // Summary
            // calculate the minimum weld size.

            var Result = TimesFactor * (0.75 * t_i);

            // Log
            if (IsLogginActive()) WriteToLog(TimesFactor, t_i, Result);

            //return
            return Result;
        }

        /// <summary>
        /// Equivalent to TimesFactor 1: t_i 12 gives 9.
        /// </summary>
        public static double Calc(double t_i)
        {
            // Summary
            // calculate the minimum weld size.

            var Result = 0.75 * t_i;

            // Log
            if (IsLogginActive()) WriteToLog(1, t_i, Result);

            // return
            return Result;
        }
    }
}
