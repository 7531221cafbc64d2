/*
 * Computes phi * 1.25 * f_yw * t_wb * b_bf, optionally multiplied by a TimesFactor, and, when
 * logging is active, records the equation under "ASI DG6,  Design check 8" with symbols first and
 * then the numbers filled in. Both Calc overloads compute the value first and then pass the inputs
 * and the result to the private WriteToLog. MustApplyTimesFactor decides whether the factor is
 * shown in the log.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static General.Core.DoubleExtension;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqSCBeamWebCrippling : EqEquation
    {
        /// <summary>
        /// Entries 0 to 5 of the argument array are the style markers, so {5} is BOLD and wraps the
        /// result, and symbol names start at {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_yw, double t_wb, double b_bf, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} holds the formatted TimesFactor and is used in both the symbolic half and
                // the numeric half. That pushes every later index one higher than in the plain
                // layout, so any added argument means renumbering the string to match the array
                // order.
                AddEquationToLog("{6} = {7} * ({8}*1.25*{9}*{10}*{11}) = {7} * ({12}*1.25*{13}*{14}*{15}) = {5}{16}{5}",
                    new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureSeatedConnectors.DisplayName(33),
                    ToSmartString(TimesFactor),
                    NomenclatureSeatedConnectors.DisplayName(34),
                    NomenclatureSeatedConnectors.DisplayName(50),
                    NomenclatureSeatedConnectors.DisplayName(9),
                    NomenclatureSeatedConnectors.DisplayName(35),
                    ToSmartString(phi),
                    ToSmartString(f_yw, DataType.MPA),
                    ToSmartString(t_wb, DataType.Length),
                    ToSmartString(b_bf, DataType.Length),
                    ToSmartString(Result, DataType.Force)
                }, "ASI DG6,  Design check 8", EQuationPriority.Medium);

            }
            else
            {
                // Without the factor entry the symbols run from {7} to {10} and their values from
                // {11} to {14}.
                AddEquationToLog("{6} = {7}*1.25*{8}*{9}*{10} = {11}*1.25*{12}*{13}*{14} = {5}{15}{5}",
                    new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureSeatedConnectors.DisplayName(33),
                    NomenclatureSeatedConnectors.DisplayName(34),
                    NomenclatureSeatedConnectors.DisplayName(50),
                    NomenclatureSeatedConnectors.DisplayName(9),
                    NomenclatureSeatedConnectors.DisplayName(35),
                    ToSmartString(phi),
                    ToSmartString(f_yw, DataType.MPA),
                    ToSmartString(t_wb, DataType.Length),
                    ToSmartString(b_bf, DataType.Length),
                    ToSmartString(Result, DataType.Force),
                }, "ASI DG6,  Design check 8", EQuationPriority.Medium);

            }

        }

        /// <summary>
        /// The factor scales the whole product, so TimesFactor 0 gives 0 and a negative factor
        /// flips the sign. For example, TimesFactor 2 with phi 0.9, f_yw 300, t_wb 8 and b_bf 100
        /// gives 2 * 270000 = 540000.
        /// </summary>
        public static double Calc(double TimesFactor, double phi, double f_yw, double t_wb, double b_bf)
        {
            var result = TimesFactor * (phi * 1.25 * f_yw * t_wb * b_bf);

            // The log is written only after the result exists, and the returned value is the same
            // whether logging is on or off.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi, f_yw, t_wb, b_bf, result);
            }

            return result;
        }

        /// <summary>
        /// Unscaled form. With phi 0.9, f_yw 300, t_wb 8 and b_bf 100: 0.9*1.25 = 1.125, then *300
        /// = 337.5, *8 = 2700, *100 = 270000.
        /// </summary>
        public static double Calc(double phi, double f_yw, double t_wb, double b_bf)
        {
            var result = phi * 1.25 * f_yw * t_wb * b_bf;

            if (IsLogginActive())
            {
                // A TimesFactor of 1 is reported so that the logged values match this unscaled
                // result.
                WriteToLog(1, phi, f_yw, t_wb, b_bf, result);
            }

            return result;
        }
    }
}
