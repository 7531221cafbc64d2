/*
 * Computes a nominal plate moment as F_yp * Y_p * t_p², optionally scaled by a multiplier, and
 * logs the substituted equation when logging is active. It has the same structure as the column
 * nominal yielding class: compute first, then log the computed value under a fixed reference. Its
 * result is the M_n that the plate flexural yielding class reduces by PhiOmega_b / 1.11.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqEEPlateFlexuralYieldingNominal : EqEquation
    {
        /// <summary>
        /// Placeholders {6} to {10} hold names and {11} to {14} hold formatted values in the
        /// factored form, shifted down by one in the unfactored form. The squared thickness appears
        /// as a literal exponent that must match Math.Pow in Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_yp, double Y_p, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}{1}2{1}) = {7} * ({11}*{12}*{13}{1}2{1}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(448), // 6
                        TimesFactor.ToSmartString(), // 7
                        EquationNomenclatureAISC360.DisplayName(264), // 8
                        EquationNomenclatureAISC360.DisplayName(806), // 9
                        EquationNomenclatureAISC360.DisplayName(726), // 10
                        F_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), // 11
                        Y_p.ToSmartString(DataType.Force, "{2}[", "]{2}"), // 12
                        t_p.ToSmartString(DataType.Force, "{2}[", "]{2}"), // 13
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") // 14
                    },
                    "DG4 Eq. 3.10, Sec. 2.2.3",
                    default(EQuationPriority)
                );
            else
                AddEquationToLog(
                    "{6} = {7}*{8}*{9}{1}2{1} = {10}*{11}*{12}{1}2{1} = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(448), // 6
                        EquationNomenclatureAISC360.DisplayName(264), // 7
                        EquationNomenclatureAISC360.DisplayName(806), // 8
                        EquationNomenclatureAISC360.DisplayName(726), // 9
                        F_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), // 10
                        Y_p.ToSmartString(DataType.Force, "{2}[", "]{2}"), // 11
                        t_p.ToSmartString(DataType.Force, "{2}[", "]{2}"), // 12
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") // 13
                    },
                    "DG4 Eq. 3.10, Sec. 2.2.3",
                    default(EQuationPriority)
                );
        }

        public static double Calc(double TimesFactor, double F_yp, double Y_p, double t_p)
        {
            // Example: F_yp = 36, Y_p = 150, t_p = 0.5 gives 0.25 * 5400 = 1350. Doubling t_p
            // quadruples the result because the thickness enters squared.
            double result = TimesFactor * (F_yp * Y_p * Math.Pow(t_p, 2));
            if (IsLogginActive())
                WriteToLog(TimesFactor, F_yp, Y_p, t_p, result);
            return result;
        }

        public static double Calc(double F_yp, double Y_p, double t_p)
        {
            // The product is the same as in the factored overload, with the factor left out of the
            // arithmetic but passed to the log as 1.
            var result = F_yp * Y_p * Math.Pow(t_p, 2);
            if (IsLogginActive())
                WriteToLog(1, F_yp, Y_p, t_p, result);
            return result;
        }
    }
}
