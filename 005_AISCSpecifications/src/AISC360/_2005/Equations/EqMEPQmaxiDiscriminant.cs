/*
 * Computes TimesFactor · (F_yp² − 3·(F'_i/(w'·t_p))²), the radicand under the square root in
 * EqMEPQmaxi. When logging is active, it records the formula symbolically and with values under
 * the same DG16 Sec 2.5 label. When the unscaled value is negative, Math.Sqrt in EqMEPQmaxi
 * returns NaN, so testing this value first shows whether that force is a real number. Both
 * overloads compute before logging, and the unscaled one passes 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqMEPQmaxiDiscriminant : EqEquation
    {
        /// <summary>
        /// The argument order here (F_yp, F_primai, w_prima, t_p) differs from EqMEPQmaxi, which
        /// takes w_prima and t_p first. Calls between the two classes therefore cannot be copied
        /// positionally.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double F_yp, double F_primai, double w_prima, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}{1}2{1} - 3*({9}/({10}*{11})){1}2{1}) = {7} * ({12}{1}2{1} - 3*({13}/({14}*{15})){1}2{1}) = {5}{16}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(185), //6
                    TimesFactor.ToSmartString(), //7
                    EquationNomenclatureAISC360.DisplayName(264), //8
                    EquationNomenclatureAISC360.DisplayName(234), //9
                    EquationNomenclatureAISC360.DisplayName(783), //10
                    EquationNomenclatureAISC360.DisplayName(726), //11
                    F_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), //12
                    F_primai.ToSmartString(DataType.Force, "{2}[", "]{2}"), //13
                    w_prima.ToSmartString(DataType.Length, "{2}[", "]{2}"), //14
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), //15
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, //16
                    "DG16 Sec 2.5", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}{1}2{1} - 3*({8}/({9}*{10})){1}2{1} = {11}{1}2{1} - 3*({12}/({13}*{14})){1}2{1} = {5}{15}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(185), //6
                    EquationNomenclatureAISC360.DisplayName(264), //7
                    EquationNomenclatureAISC360.DisplayName(234), //8
                    EquationNomenclatureAISC360.DisplayName(783), //9
                    EquationNomenclatureAISC360.DisplayName(726), //10
                    F_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), //11
                    F_primai.ToSmartString(DataType.Force, "{2}[", "]{2}"), //12
                    w_prima.ToSmartString(DataType.Length, "{2}[", "]{2}"), //13
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), //14
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, //15
                    "DG16 Sec 2.5", EQuationPriority.Low);
            }
        }

        static public double Calc(double TimesFactor, double F_yp, double F_primai, double w_prima, double t_p)
        {
            // Example: F_yp 36, F'_i 20, w' 4 and t_p 0.5 give 20/2 = 10, then 1296 − 3·100 = 996.
            // A negative TimesFactor flips the sign, so the sign test only holds with a positive
            // factor. If w'·t_p is zero, the result is negative infinity, or NaN when F'_i is also
            // zero.
            double Result = TimesFactor*(Math.Pow(F_yp, 2) - 3 * Math.Pow(F_primai/(w_prima*t_p), 2));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, F_yp, F_primai, w_prima, t_p, Result);
            }
            return Result;
        }

        static public double Calc(double F_yp, double F_primai, double w_prima, double t_p)
        {
            // Returns the raw difference without clamping, so a negative value reaches the caller
            // unchanged.
            double Result = Math.Pow(F_yp, 2) - 3 * Math.Pow(F_primai / (w_prima * t_p), 2);
            if (IsLogginActive())
            {
                WriteToLog(1, F_yp, F_primai, w_prima, t_p, Result);
            }
            return Result;
        }
    }
}
