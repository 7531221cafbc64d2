/*
 * Computes a nominal column flange bending strength as F_yc·Y_c·t_cf², optionally multiplied by a
 * TimesFactor. When logging is active, it records the equation citing AISC 358 Eq. 6.8-13 and DG4
 * Sec. 2.2.3. Each overload computes the value, logs it with the same inputs and returns it, and
 * the three-argument overload logs with a factor of 1. The result is logged as a bending moment,
 * the same data type as the M_n input of EqEEPColumnFlexuralYieldingSeismic.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC341._2016.Equations
{
    /// <summary>
    /// 6.8-13 (Nominal Mn)
    /// </summary>
    public class EqEEPColumnFlexuralYieldingSeismicNominal : EqEquation
    {
        /// <summary>
        /// The exponent 2 sits between {1} markers in both templates. Y_c and t_cf are formatted as
        /// lengths and F_yc as force per area, so the logged units follow the DataType passed to
        /// ToSmartString.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_yc, double Y_c, double t_cf, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}{1}2{1}) = {7} * ({11}*{12}*{13}{1}2{1}) = {5}{14}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(448),
                    TimesFactor.ToSmartString(DataType.Dimensionless),
                    EquationNomenclatureAISC360.DisplayName(261), EquationNomenclatureAISC360.DisplayName(802), EquationNomenclatureAISC360.DisplayName(706),
                    F_yc.ToSmartString(DataType.ForcePerArea, "{2}[", "]{2}"),
                    Y_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.BendingMoment, "{2}[", "]{2}") },
                    "AISC 358 Eq. 6.8-13, DG4 Sec. 2.2.3");
            else
                AddEquationToLog("{6} = {7}*{8}*{9}{1}2{1} = {10}*{11}*{12}{1}2{1} = {5}{13}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(448),
                    EquationNomenclatureAISC360.DisplayName(261), EquationNomenclatureAISC360.DisplayName(802), EquationNomenclatureAISC360.DisplayName(706),
                    F_yc.ToSmartString(DataType.ForcePerArea, "{2}[", "]{2}"),
                    Y_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.BendingMoment, "{2}[", "]{2}") },
                    "AISC 358 Eq. 6.8-13, DG4 Sec. 2.2.3");
        }

        public static double Calc(double TimesFactor, double F_yc, double Y_c, double t_cf)
        {
            // Thickness enters squared, so doubling t_cf quadruples the result. Example: F_yc 50,
            // Y_c 100 and t_cf 0.5 give 50 × 100 × 0.25 = 1250.
            double res = TimesFactor * (F_yc * Y_c * Math.Pow(t_cf, 2));

            if (IsLogginActive())
                WriteToLog(TimesFactor, F_yc, Y_c, t_cf, res);

            return res;
        }

        public static double Calc(double F_yc, double Y_c, double t_cf)
        {
            double res = F_yc * Y_c * Math.Pow(t_cf, 2);

            if (IsLogginActive())
                WriteToLog(1, F_yc, Y_c, t_cf, res);

            return res;
        }

    }
}
