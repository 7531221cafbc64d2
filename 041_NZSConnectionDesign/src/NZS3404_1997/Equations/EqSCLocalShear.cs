/*
 * Computes 0.54 * f_yc * d_b1 * t_c, optionally scaled by TimesFactor, and logs it under "ASI DG6
 * Sec. B9, Design check 7" when logging is active. The d_b1 symbol, DisplayName(29), is the result
 * symbol of EqSCLocalShearDistanceDb1 and EqSCLocalShearDistanceDb1WithSg2. The t_c symbol,
 * DisplayName(20), is the one EqSCBoltCapacityPhiVbc uses. Calc computes first and then hands its
 * values to WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static General.Core.DoubleExtension;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqSCLocalShear : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double f_yc, double d_b1, double t_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The log writes the constant as 0.9*0.6, while Calc uses the product 0.54.
                // Changing either factor means changing both log layouts and both Calc overloads
                // to match.
                AddEquationToLog("{6} = {7} * (0.9*0.6*{8}*{9}*{10}) = {7} * (0.9*0.6*{11}*{12}*{13}) = {5}{14}{5}",
                    new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureSeatedConnectors.DisplayName(31),
                    ToSmartString(TimesFactor),
                    NomenclatureSeatedConnectors.DisplayName(32),
                    NomenclatureSeatedConnectors.DisplayName(29),
                    NomenclatureSeatedConnectors.DisplayName(20),
                    ToSmartString(f_yc, DataType.MPA),
                    ToSmartString(d_b1, DataType.Length),
                    ToSmartString(t_c, DataType.Length),
                    ToSmartString(Result, DataType.Force),
                }, "ASI DG6 Sec. B9, Design check 7", EQuationPriority.Medium);

            }
            else
            {
                // Without the factor entry the symbols use {7} to {9} and the values use {10} to
                // {12}.
                AddEquationToLog("{6} = 0.9*0.6*{7}*{8}*{9} = 0.9*0.6*{10}*{11}*{12} = {5}{13}{5}",
                    new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureSeatedConnectors.DisplayName(31),
                    NomenclatureSeatedConnectors.DisplayName(32),
                    NomenclatureSeatedConnectors.DisplayName(29),
                    NomenclatureSeatedConnectors.DisplayName(20),
                    ToSmartString(f_yc, DataType.MPA),
                    ToSmartString(d_b1, DataType.Length),
                    ToSmartString(t_c, DataType.Length),
                    ToSmartString(Result, DataType.Force),
                }, "ASI DG6 Sec. B9, Design check 7", EQuationPriority.Medium);

            }

        }

        /// <summary>
        /// The factor scales the whole product. TimesFactor 2 with f_yc 300, d_b1 150 and t_c 10
        /// gives 2 * 243000 = 486000.
        /// </summary>
        public static double Calc(double TimesFactor, double f_yc, double d_b1, double t_c)
        {
            var result = TimesFactor * (0.54 * f_yc * d_b1 * t_c);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, f_yc, d_b1, t_c, result);
            }

            return result;
        }

        /// <summary>
        /// With f_yc 300, d_b1 150 and t_c 10: 0.54*300 = 162, then *150 = 24300, then *10 =
        /// 243000.
        /// </summary>
        public static double Calc(double f_yc, double d_b1, double t_c)
        {
            var result = 0.54 * f_yc * d_b1 * t_c;

            if (IsLogginActive())
            {
                // Logs TimesFactor 1 so that the log matches the unscaled value.
                WriteToLog(1, f_yc, d_b1, t_c, result);
            }

            return result;
        }
    }
}
