/*
 * Computes a nominal end-plate bending strength as F_yp·Y_p·t_p², optionally multiplied by a
 * TimesFactor. When logging is active, it records the equation under AISC 358 Eq. 6.8-5 and DG4
 * Sec. 2.2.3. The arithmetic is the same as in EqEEPColumnFlexuralYieldingSeismicNominal but uses
 * the plate inputs F_yp, Y_p and t_p. Each overload logs the same values it returns, and the
 * overload without a factor passes 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC341._2016.Equations
{
    /// <summary>
    /// 6.8-5 (Nominal Mn)
    /// </summary>
    public class EqEEPlateFlexuralYieldingSeismicNominal : EqEquation
    {
        /// <summary>
        /// Both templates use the same result symbol as the column nominal equation but different
        /// input symbols. In the plain template the value indices start at {10} because TimesFactor
        /// is not in the array.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_yp, double Y_p, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}{1}2{1}) = {7} * ({11}*{12}*{13}{1}2{1}) = {5}{14}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(448),
                    TimesFactor.ToSmartString(DataType.Dimensionless),
                    EquationNomenclatureAISC360.DisplayName(264), EquationNomenclatureAISC360.DisplayName(806), EquationNomenclatureAISC360.DisplayName(726),
                    F_yp.ToSmartString(DataType.ForcePerArea, "{2}[", "]{2}"),
                    Y_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.BendingMoment, "{2}[", "]{2}") },
                    "AISC 358 Eq. 6.8-5, DG4 Sec. 2.2.3");
            else
                AddEquationToLog("{6} = {7}*{8}*{9}{1}2{1} = {10}*{11}*{12}{1}2{1} = {5}{13}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(448),
                    EquationNomenclatureAISC360.DisplayName(264), EquationNomenclatureAISC360.DisplayName(806), EquationNomenclatureAISC360.DisplayName(726),
                    F_yp.ToSmartString(DataType.ForcePerArea, "{2}[", "]{2}"),
                    Y_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.BendingMoment, "{2}[", "]{2}") },
                    "AISC 358 Eq. 6.8-5, DG4 Sec. 2.2.3");

        }

        public static double Calc(double TimesFactor, double F_yp, double Y_p, double t_p)
        {
            // t_p is squared through Math.Pow, so a negative thickness still gives a positive
            // result. Example: F_yp 36, Y_p 200 and t_p 0.75 give 36 × 200 × 0.5625 = 4050.
            double res = TimesFactor * (F_yp * Y_p * Math.Pow(t_p, 2));

            if (IsLogginActive())
                WriteToLog(TimesFactor, F_yp, Y_p, t_p, res);

            return res;
        }
        public static double Calc(double F_yp, double Y_p, double t_p)
        {
            double res = F_yp * Y_p * Math.Pow(t_p, 2);

            if (IsLogginActive())
                WriteToLog(1, F_yp, Y_p, t_p, res);

            return res;
        }
    }
}
