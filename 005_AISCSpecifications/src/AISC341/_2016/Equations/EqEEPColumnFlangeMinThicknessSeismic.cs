/*
 * Computes a minimum column flange thickness as the square root of 1.11·M_f divided by
 * PhiOmega_d·F_yc·Y_c, optionally multiplied by a TimesFactor. When logging is active, it records
 * the equation under the AISC 358 Eq. 6.8-13 reference. Each Calc overload evaluates the
 * expression and then passes the inputs and result to WriteToLog. The overload without a factor
 * sends 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC341._2016.Equations
{
    /// <summary>
    /// 6.8-13: Minumum t_clf
    /// </summary>
    public class EqEEPColumnFlangeMinThicknessSeismic : EqEquation
    {
        /// <summary>
        /// Both templates show the radicand raised to the exponent text 1/2 between {1} markers.
        /// The factored form keeps TimesFactor outside the root, which matches how Calc applies it
        /// after Math.Sqrt.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_f, double PhiOmega_d, double F_yc, double Y_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (((1.11*{8})/({9}*{10}*{11})){1}1/2{1}) = {7} * (((1.11*{12})/({13}*{14}*{15})){1}1/2{1}) = {5}{16}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(712),
                    TimesFactor.ToSmartString(DataType.Dimensionless),
                    EquationNomenclatureAISC360.DisplayName(441), EquationNomenclatureAISC360.DisplayName(571), EquationNomenclatureAISC360.DisplayName(261), EquationNomenclatureAISC360.DisplayName(802),
                    M_f.ToSmartString(DataType.BendingMoment, "{2}[", "]{2}"),
                    PhiOmega_d.ToSmartString(DataType.Dimensionless),
                    F_yc.ToSmartString(DataType.ForcePerArea, "{2}[", "]{2}"),
                    Y_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "AISC 358 Eq. 6.8-13");
            else
                AddEquationToLog("{6} = ((1.11*{7})/({8}*{9}*{10})){1}1/2{1} = ((1.11*{11})/({12}*{13}*{14})){1}1/2{1} = {5}{15}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(712),
                    EquationNomenclatureAISC360.DisplayName(441), EquationNomenclatureAISC360.DisplayName(571), EquationNomenclatureAISC360.DisplayName(261), EquationNomenclatureAISC360.DisplayName(802),
                    M_f.ToSmartString(DataType.BendingMoment, "{2}[", "]{2}"),
                    PhiOmega_d.ToSmartString(DataType.Dimensionless),
                    F_yc.ToSmartString(DataType.ForcePerArea, "{2}[", "]{2}"),
                    Y_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "AISC 358 Eq. 6.8-13");

        }

        public static double Calc(double TimesFactor, double M_f, double PhiOmega_d, double F_yc, double Y_c)
        {
            // The factor scales the thickness, not the moment, so a factor of 4 quadruples the
            // result rather than doubling it. A zero PhiOmega_d, F_yc or Y_c makes the division
            // infinite, or NaN when M_f is also zero. A negative ratio makes Math.Sqrt return NaN.
            double res = TimesFactor * Math.Sqrt(1.11 * M_f / (PhiOmega_d * F_yc * Y_c));

            if (IsLogginActive())
                WriteToLog(TimesFactor, M_f, PhiOmega_d, F_yc, Y_c, res);

            return res;
        }

        public static double Calc(double M_f, double PhiOmega_d, double F_yc, double Y_c)
        {
            // Example: M_f 1000, PhiOmega_d 1, F_yc 50 and Y_c 222 give sqrt(1110 / 11100) =
            // sqrt(0.1) ≈ 0.316.
            double res = Math.Sqrt(1.11 * M_f / (PhiOmega_d * F_yc * Y_c));

            if (IsLogginActive())
                WriteToLog(1, M_f, PhiOmega_d, F_yc, Y_c, res);

            return res;
        }
    }
}
