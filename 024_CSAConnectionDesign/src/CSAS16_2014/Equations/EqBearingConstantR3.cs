/*
 * Computes 0.40·t_w²·√(E·F_yw·t_f / t_w), optionally times a factor, and logs the symbolic and
 * numeric working when logging is active. Both Calc overloads evaluate the expression themselves
 * and pass every input plus the result to WriteToLog, which uses the same marker-indexed templates
 * as the other bearing constants.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using static ConnectionDesignFramework.Design.EqEquation;
using static General.Core.DoubleExtension;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBearingConstantR3 : EqEquation
    {
        /// <summary>
        /// The templates wrap the exponents 2 and 1/2 in marker {1}. In the scaled form, t_w
        /// appears twice as {8}, once squared and once as the divisor, and its value is reused as
        /// {12}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_w, double E, double F_yw, double t_f, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            { AddEquationToLog("{6} = {7} * (0.40*{8}{1}2{1}*(({9}*{10}*{11})/{8}){1}1/2{1}) = {7} * (0.40*{12}{1}2{1}*(({13}*{14}*{15})/{12}){1}1/2{1}) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(102), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(76), EquationNomenclatureAISC360.DisplayName(103), EquationNomenclatureAISC360.DisplayName(100), EquationNomenclatureAISC360.DisplayName(105), t_w.ToSmartString(DataType.Length_Medium), E.ToSmartString(DataType.AxialStiffness), F_yw.ToSmartString(DataType.AxialStiffness), t_f.ToSmartString(DataType.Length_Medium), Result.ToSmartString(DataType.Force_BigAccurate) }, "AISC p9-18", EQuationPriority.Low); }
            else
            { AddEquationToLog("{6} = 0.40*{7}{1}2{1}*(({8}*{9}*{10})/{7}){1}1/2{1} = 0.40*{11}{1}2{1}*(({12}*{13}*{14})/{11}){1}1/2{1} = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(102), EquationNomenclatureAISC360.DisplayName(76), EquationNomenclatureAISC360.DisplayName(103), EquationNomenclatureAISC360.DisplayName(100), EquationNomenclatureAISC360.DisplayName(105), t_w.ToSmartString(DataType.Length_Medium), E.ToSmartString(DataType.AxialStiffness), F_yw.ToSmartString(DataType.AxialStiffness), t_f.ToSmartString(DataType.Length_Medium), Result.ToSmartString(DataType.Force_BigAccurate) }, "AISC p9-18", EQuationPriority.Low); }
        }


        public static double Calc(double TimesFactor,double t_w, double E, double F_yw, double t_f)
        {

            // Example: t_w=4, E=200000, F_yw=350, t_f=8 gives √(560000000/4) = √140000000 ≈
            // 11832.16, which is then multiplied by 0.40*16 = 6.4 for about 75726.
            double Result = TimesFactor * (0.40 * Math.Pow(t_w, 2) * Math.Sqrt((E * F_yw * t_f) / t_w));
            if (IsLogginActive()) { WriteToLog(TimesFactor, t_w, E, F_yw, t_f, Result); }
            return Result;
        }

        public static double Calc(double t_w, double E, double F_yw, double t_f)
        {

            // If t_w is 0, the division gives infinity and 0*infinity makes the result NaN; a
            // negative radicand also yields NaN.
            double Result = 0.40 * Math.Pow(t_w, 2) * Math.Sqrt((E * F_yw * t_f) / t_w);
            if (IsLogginActive()) { WriteToLog(1,t_w, E, F_yw, t_f, Result); }
            return Result;
        }
    }
}
