/*
 * Computes MathEx.Min of 0.9*3.2*d_f*t_a*f_ua and 0.9*a_evi*t_a*f_ua, optionally scaled by
 * TimesFactor, and logs it under "ASI DG6 Sec. B9, Design check 6". Its result symbol,
 * DisplayName(13), is one of the three capacities that EqSCBoltCapacityMultiplePhiVfg takes the
 * minimum of. EqSCBoltCapacityPhiVbc uses the same formula with t_c and f_uc instead. Calc
 * computes first and writes the log only when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System.Linq;
using static General.Core.DoubleExtension;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqSCBoltCapacityPhiVba : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_f, double t_a, double f_ua, double a_evi, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {9} and {10} for the symbols, and {13} and {14} for the values, are each used in
                // both Min terms because t_a and f_ua appear in both. Keep that pairing if the
                // formula changes.
                AddEquationToLog("{6} = {7} * (Min(0.9*3.2*{8}*{9}*{10}, 0.9*{11}*{9}*{10})) = {7} * (Min(0.9*3.2*{12}*{13}*{14}, 0.9*{15}*{13}*{14})) = {5}{16}{5}",
                    new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureSeatedConnectors.DisplayName(13),
                    ToSmartString(TimesFactor),
                    NomenclatureSeatedConnectors.DisplayName(14),
                    NomenclatureSeatedConnectors.DisplayName(15),
                    NomenclatureSeatedConnectors.DisplayName(16),
                    NomenclatureSeatedConnectors.DisplayName(17),
                    ToSmartString(d_f, DataType.Length),
                    ToSmartString(t_a, DataType.Length),
                    ToSmartString(f_ua, DataType.MPA),
                    ToSmartString(a_evi, DataType.Length),
                    ToSmartString(Result, DataType.Force),
                }, "ASI DG6 Sec. B9, Design check 6", EQuationPriority.Medium);

            }
            else
            {
                // The plain layout is the same formula without the factor, with every index one
                // lower.
                AddEquationToLog("{6} = Min(0.9*3.2*{7}*{8}*{9}, 0.9*{10}*{8}*{9}) = Min(0.9*3.2*{11}*{12}*{13}, 0.9*{14}*{12}*{13}) = {5}{15}{5}",
                    new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureSeatedConnectors.DisplayName(13),
                    NomenclatureSeatedConnectors.DisplayName(14),
                    NomenclatureSeatedConnectors.DisplayName(15),
                    NomenclatureSeatedConnectors.DisplayName(16),
                    NomenclatureSeatedConnectors.DisplayName(17),
                    ToSmartString(d_f, DataType.Length),
                    ToSmartString(t_a, DataType.Length),
                    ToSmartString(f_ua, DataType.MPA),
                    ToSmartString(a_evi, DataType.Length),
                    ToSmartString(Result, DataType.Force),
                }, "ASI DG6 Sec. B9, Design check 6", EQuationPriority.Medium);

            }

        }

        /// <summary>
        /// TimesFactor is applied after Min, so it does not change which of the two terms governs.
        /// </summary>
        public static double Calc(double TimesFactor, double d_f, double t_a, double f_ua, double a_evi)
        {
            var result =  TimesFactor * MathEx.Min(0.9 * 3.2 * d_f * t_a * f_ua, 0.9 * a_evi * t_a * f_ua);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_f, t_a, f_ua, a_evi, result);
            }

            return  result;
        }

        /// <summary>
        /// Both terms share 0.9*t_a*f_ua, so the choice comes down to 3.2*d_f against a_evi. For
        /// example, with d_f 20, t_a 10, f_ua 400 and a_evi 30, the first term is 2.88*20*10*400 =
        /// 230400 and the second is 0.9*30*10*400 = 108000. Since 30 &lt; 64, the result is 108000.
        /// </summary>
        public static double Calc(double d_f, double t_a, double f_ua, double a_evi)
        {
            var result =  MathEx.Min(0.9 * 3.2 * d_f * t_a * f_ua, 0.9 * a_evi * t_a * f_ua);

            if (IsLogginActive())
            {
                // A TimesFactor of 1 is logged so that the shown values match the unscaled
                // minimum.
                WriteToLog(1, d_f, t_a, f_ua, a_evi, result);
            }

            return result;
        }
    }
}
