/*
 * Computes phi_V_f * n_b, optionally multiplied by a TimesFactor, and logs it under "ASI DG6 Sec.
 * B9, Design check 6" when logging is active. It shares the result symbol 21 and the input symbols
 * 22 and 23 with EqSCBoltCapacityMultiplePhiVfg, which first takes a minimum over three
 * capacities. This version uses phi_V_f alone. Each Calc computes first, then passes its values to
 * WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static General.Core.DoubleExtension;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqSCBoltCapacityPhiVfg : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double phi_V_f, double n_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} is the TimesFactor and is printed in both the symbolic and numeric halves.
                // phi_V_f is formatted as a force and n_b has no unit.
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureSeatedConnectors.DisplayName(21),
                    ToSmartString(TimesFactor),
                    NomenclatureSeatedConnectors.DisplayName(22),
                    NomenclatureSeatedConnectors.DisplayName(23),
                    ToSmartString(phi_V_f, DataType.Force),
                    ToSmartString(n_b),
                    ToSmartString(Result, DataType.Force),
                }, "ASI DG6 Sec. B9, Design check 6", EQuationPriority.Medium);

            }
            else
            {
                // With no factor entry the symbols are {7} and {8} and their values are {9} and
                // {10}.
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureSeatedConnectors.DisplayName(21),
                    NomenclatureSeatedConnectors.DisplayName(22),
                    NomenclatureSeatedConnectors.DisplayName(23),
                    ToSmartString(phi_V_f, DataType.Force),
                    ToSmartString(n_b),
                    ToSmartString(Result, DataType.Force),
                }, "ASI DG6 Sec. B9, Design check 6", EQuationPriority.Medium);

            }
        }

        /// <summary>
        /// The factor multiplies the product. TimesFactor 0.5 with phi_V_f 90 and n_b 4 gives 0.5 *
        /// 360 = 180.
        /// </summary>
        public static double Calc(double TimesFactor, double phi_V_f, double n_b)
        {
            var result = TimesFactor * (phi_V_f * n_b);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi_V_f, n_b, result);
            }

            return result;
        }

        /// <summary>
        /// phi_V_f 90 with n_b 4 gives 360. n_b 0 gives 0 and a negative n_b gives a negative
        /// result, since the value is used as given.
        /// </summary>
        public static double Calc(double phi_V_f, double n_b)
        {
            var result = phi_V_f * n_b;

            if (IsLogginActive())
            {
                // TimesFactor 1 is logged so that the shown numbers match this unscaled product.
                WriteToLog(1, phi_V_f, n_b, result);
            }

            return result;
        }
    }
}
