/*
 * Computes MathEx.Min of 0.9*3.2*d_f*t_c*f_uc and 0.9*a_evi*t_c*f_uc, optionally scaled by
 * TimesFactor, and logs it under "ASI DG6 Sec. B9, Design check 6". Its result symbol,
 * DisplayName(18), is one of the three capacities that EqSCBoltCapacityMultiplePhiVfg takes the
 * minimum of. The t_c symbol, DisplayName(20), is also an input of EqSCLocalShear. Calc computes
 * first, and WriteToLog runs only while logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System.Linq;
using static General.Core.DoubleExtension;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqSCBoltCapacityPhiVbc : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_f, double t_c, double f_uc, double a_evi, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {9} and {10}, with their values {13} and {14}, appear in both Min terms because
                // t_c and f_uc are common to both. Keep that pairing in step with Calc.
                AddEquationToLog("{6} = {7} * (Min(0.9*3.2*{8}*{9}*{10}, 0.9*{11}*{9}*{10})) = {7} * (Min(0.9*3.2*{12}*{13}*{14}, 0.9*{15}*{13}*{14})) = {5}{16}{5}",
                    new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureSeatedConnectors.DisplayName(18),
                    ToSmartString(TimesFactor),
                    NomenclatureSeatedConnectors.DisplayName(14),
                    NomenclatureSeatedConnectors.DisplayName(20),
                    NomenclatureSeatedConnectors.DisplayName(19),
                    NomenclatureSeatedConnectors.DisplayName(17),
                    ToSmartString(d_f, DataType.Length),
                    ToSmartString(t_c, DataType.Length),
                    ToSmartString(f_uc, DataType.MPA),
                    ToSmartString(a_evi, DataType.Length),
                    ToSmartString(Result, DataType.Force),
                }, "ASI DG6 Sec. B9, Design check 6", EQuationPriority.Medium);

            }
            else
            {
                // Same formula without the factor entry, so every index is one lower.
                AddEquationToLog("{6} = Min(0.9*3.2*{7}*{8}*{9}, 0.9*{10}*{8}*{9}) = Min(0.9*3.2*{11}*{12}*{13}, 0.9*{14}*{12}*{13}) = {5}{15}{5}",
                    new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureSeatedConnectors.DisplayName(18),
                    NomenclatureSeatedConnectors.DisplayName(14),
                    NomenclatureSeatedConnectors.DisplayName(20),
                    NomenclatureSeatedConnectors.DisplayName(19),
                    NomenclatureSeatedConnectors.DisplayName(17),
                    ToSmartString(d_f, DataType.Length),
                    ToSmartString(t_c, DataType.Length),
                    ToSmartString(f_uc, DataType.MPA),
                    ToSmartString(a_evi, DataType.Length),
                    ToSmartString(Result, DataType.Force),
                }, "ASI DG6 Sec. B9, Design check 6", EQuationPriority.Medium);

            }

        }

        /// <summary>
        /// The factor multiplies the chosen minimum afterwards, so it has no part in deciding which
        /// term governs.
        /// </summary>
        public static double Calc(double TimesFactor, double d_f, double t_c, double f_uc, double a_evi)
        {
            var result = TimesFactor * MathEx.Min(0.9 * 3.2 * d_f * t_c * f_uc, 0.9 * a_evi * t_c * f_uc);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_f, t_c, f_uc, a_evi, result);
            }

            return result;
        }

        /// <summary>
        /// The shared part is 0.9*t_c*f_uc, so 3.2*d_f is compared with a_evi. For example, with
        /// d_f 16, t_c 12, f_uc 430 and a_evi 60, 51.2 &lt; 60, so the first term governs: 0.9*51.2
        /// = 46.08, *12 = 552.96, *430 = 237772.8. The second term would be 278640.
        /// </summary>
        public static double Calc(double d_f , double t_c, double f_uc, double a_evi)
        {
            var result = MathEx.Min(0.9 * 3.2 * d_f * t_c * f_uc, 0.9 * a_evi * t_c * f_uc);

            if (IsLogginActive())
            {
                // Logs TimesFactor 1 so that the log agrees with the unscaled result.
                WriteToLog(1, d_f, t_c, f_uc, a_evi, result);
            }

            return result;
        }
    }
}
