/*
 * Computes a nominal moment as F_yc * Y_c * t_cf², optionally scaled by a multiplier, and logs the
 * substituted equation when logging is active. Its result has the form that the column flexural
 * yielding class divides by 1.11 after applying PhiOmega_b. Inverting that chain for the thickness
 * gives the minimum thickness formula at the top of this document. Calc always computes before
 * logging, so the logged result matches the returned value.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqEEPColumnFlexuralYieldingNominal : EqEquation
    {
        /// <summary>
        /// The squared term is written in both templates as the thickness name followed by a
        /// literal 2 between {1} markers. If the exponent in Calc ever changes, that text does not
        /// follow it automatically.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_yc, double Y_c, double t_cf, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}{1}2{1}) = {7} * ({11}*{12}*{13}{1}2{1}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(448), // 6
                        TimesFactor.ToSmartString(), // 7
                        EquationNomenclatureAISC360.DisplayName(261), // 8
                        EquationNomenclatureAISC360.DisplayName(802), // 9
                        EquationNomenclatureAISC360.DisplayName(706), // 10
                        F_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}"), // 11
                        Y_c.ToSmartString(DataType.Force, "{2}[", "]{2}"), // 12
                        t_cf.ToSmartString(DataType.Force, "{2}[", "]{2}"), // 13
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") // 14
                    },
                    "DG4 Eq. 3.20, Sec. 2.2.3",
                    default(EQuationPriority)
                );
            else
                AddEquationToLog(
                    "{6} = {7}*{8}*{9}{1}2{1} = {10}*{11}*{12}{1}2{1} = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(448), // 6
                        EquationNomenclatureAISC360.DisplayName(261), // 7
                        EquationNomenclatureAISC360.DisplayName(802), // 8
                        EquationNomenclatureAISC360.DisplayName(706), // 9
                        F_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}"), // 10
                        Y_c.ToSmartString(DataType.Force, "{2}[", "]{2}"), // 11
                        t_cf.ToSmartString(DataType.Force, "{2}[", "]{2}"), // 12
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") // 13
                    },
                    "DG4 Eq. 3.20, Sec. 2.2.3",
                    default(EQuationPriority)
                );
        }

        public static double Calc(double TimesFactor, double F_yc, double Y_c, double t_cf)
        {
            // Example: F_yc = 50, Y_c = 200, t_cf = 1.5 gives 1.5² = 2.25 and 50 * 200 * 2.25 =
            // 22500. Math.Pow with exponent 2 makes the thickness contribution non-negative even
            // for a negative t_cf, so the sign of the result follows F_yc * Y_c.
            double result = TimesFactor * (F_yc * Y_c * Math.Pow(t_cf, 2));
            if (IsLogginActive())
                WriteToLog(TimesFactor, F_yc, Y_c, t_cf, result);
            return result;
        }

        public static double Calc(double F_yc, double Y_c, double t_cf)
        {
            // This is the same product without the multiplier; the logger is told the factor is 1.
            var result = F_yc * Y_c * Math.Pow(t_cf, 2);
            if (IsLogginActive())
                WriteToLog(1, F_yc, Y_c, t_cf, result);
            return result;
        }
    }
}
