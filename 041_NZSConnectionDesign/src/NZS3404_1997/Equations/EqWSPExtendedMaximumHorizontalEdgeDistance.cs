/*
 * Computes e_5, twice the bolt diameter d_b, optionally scaled by TimesFactor, and logs the
 * working at Low priority. Both Calc overloads compute the value first and call the private
 * WriteToLog only when IsLogginActive, so logging never changes the result. The one-argument
 * overload passes a factor of 1.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// DG3 Sec. 15
    /// </summary>
    public class EqWSPExtendedMaximumHorizontalEdgeDistance: EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor chooses the logged layout. Indices 0 to 5 are the EquationStyles
        /// strings, and {6} onward are the names and values.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_b, double Result)
        {
            // AddEquationToLog
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Shows factor * (2*d_b), e.g. 1.1 * (2*20) = 44, with the unit text marked by
                // index 2, EQ_UNITS.
                AddEquationToLog("{6} = {7} * (2*{8}) = {7} * (2*{9}) = {5}{10}{5}",
                    new string[]
                    {
                      EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                      NomenclatureMembers.DisplayName("e_5"),
                      TimesFactor.ToSmartString(),
                      NomenclatureMembers.DisplayName("d_b"),
                      d_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                      Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Low);
            }
            else
            {
                // Unscaled layout, e.g. 2*20 = 40.
                AddEquationToLog("{6} = 2*{7} = 2*{8} = {5}{9}{5}",
                    new string[]
                    {
                      EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                      NomenclatureMembers.DisplayName("e_5"),
                      NomenclatureMembers.DisplayName("d_b"),
                      d_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                      Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Scales the doubled diameter: TimesFactor 1.1 and d_b 20 give 44. Neither input is
        /// range-checked, so a zero or negative diameter passes straight through.
        /// </summary>
        public static double Calc(double TimesFactor, double d_b)
        {
            // Summary
            // calculate the extended maximum horizontal edge distance.

            var Result = TimesFactor * (2.0 * d_b);

            // Log
            if (IsLogginActive()) WriteToLog(TimesFactor, d_b, Result);

            //return
            return Result;
        }

        /// <summary>
        /// Equivalent to TimesFactor 1: d_b 20 gives 40.
        /// </summary>
        public static double Calc(double d_b)
        {
            // Summary
            // calculate the extended maximum horizontal edge distance.

            var Result = 2.0 * d_b;

            // Log
            if (IsLogginActive()) WriteToLog(1, d_b, Result);

            // return
            return Result;
        }
    }
}
