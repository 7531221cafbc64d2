/*
 * Computes a weld strength as 2·phi·0.6·F_EXX/√2, times the weld size DW/16, times the length b_f,
 * with an optional multiplying factor. Each Calc overload computes the value itself. When logging
 * is active, it hands its inputs and result to WriteToLog. WriteToLog records the equation at
 * Medium priority with no section cited, choosing the factored template when MustApplyTimesFactor
 * says so.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqFlangeWeldDesignTension:EqEquation
    {
        static void WriteToLog(double TimesFactor, double phi, double F_EXX, double DW, double b_f, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index 7 holds the factor in this branch only; the symbolic and numeric halves
                // must keep the same order as the value entries in the array.
                AddEquationToLog("{6} = {7} * (2*{8}*0.6*{9}/(2){1}1/2{1}*({10}/16.0)*{11}) = {7} * (2*{12}*0.6*{13}/(2){1}1/2{1}*({14}/16.0)*{15}) = {5}{16}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(580), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(560), EquationNomenclatureAISC360.DisplayName(220), EquationNomenclatureAISC360.DisplayName(186), EquationNomenclatureAISC360.DisplayName(73),
                phi.ToSmartString(), F_EXX.ToSmartString(DataType.Stress, "{2}[", "]{2}"), DW.ToSmartString(), b_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 2*{7}*0.6*{8}/(2){1}1/2{1}*({9}/16.0)*{10} = 2*{11}*0.6*{12}/(2){1}1/2{1}*({13}/16.0)*{14} = {5}{15}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(580), EquationNomenclatureAISC360.DisplayName(560), EquationNomenclatureAISC360.DisplayName(220), EquationNomenclatureAISC360.DisplayName(186), EquationNomenclatureAISC360.DisplayName(73),
                phi.ToSmartString(), F_EXX.ToSmartString(DataType.Stress, "{2}[", "]{2}"), DW.ToSmartString(), b_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }

        }

        public static double Calc(double TimesFactor, double phi, double F_EXX, double DW, double b_f)
        {
            // DW is divided by 16, so it is counted in sixteenths of the unit b_f is given in.
            // Example: phi = 0.75, F_EXX = 70, DW = 5, b_f = 8 gives 63 / 1.41421 ≈ 44.55, then ×
            // 0.3125 × 8 ≈ 111.4. The factor scales that whole product.
            var ret = TimesFactor*(2 * phi * 0.6 * F_EXX / Math.Sqrt(2.0) * (DW / 16.0) * b_f);
            if (IsLogginActive()) WriteToLog(TimesFactor, phi, F_EXX, DW, b_f, ret);
            return ret;
        }

        public static double Calc(double phi, double F_EXX, double DW, double b_f)
        {
            // Unscaled form; 1 is passed so the shared log routine can be reused.
            var ret = 2 * phi * 0.6 * F_EXX / Math.Sqrt(2.0) * (DW / 16.0) * b_f;
            if (IsLogginActive()) WriteToLog(1, phi, F_EXX, DW, b_f, ret);
            return ret;
        }


    }

}
