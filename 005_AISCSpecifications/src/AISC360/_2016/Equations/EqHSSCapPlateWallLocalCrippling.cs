/*
 * Computes a wall local crippling strength from a wall count, wall thickness t, length l_b, width
 * B_HSS, plate thickness t_p, E and F_y. The result is multiplied by PhiOmega and, in one
 * overload, by an extra factor. Each Calc overload evaluates the same closed-form expression. When
 * logging is on, it passes every input and the result to WriteToLog, which prints the symbols,
 * then the numbers, under the label Eq. J10-4 with medium priority.
 */
using System;
using System.CodeDom;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqHSSCapPlateWallLocalCrippling : EqEquation
    {
        #region Methods

        /// <summary>
        /// E and F_y are formatted with DataType.Force_Length, the lengths with DataType.Length,
        /// and the result with DataType.Force. The value of t fills three places in the printed
        /// formula, matching its three uses in the code.
        /// </summary>
        static void WriteToLog(double TimesFactor, double PhiOmega, double N_walls, double t, double l_b, double B_HSS, double t_p, double E, double F_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*0.8*{10}{1}2{1}*(1 + (6*{11}/{12})*({10}/{13}){1}1.5{1})*({14}*{15}*{13}/{10}){1}0.5{1}) = {7} * ({16}*{17}*0.8*{18}{1}2{1}*(1 + (6*{19}/{20})*({18}/{21}){1}1.5{1})*({22}*{23}*{21}/{18}){1}0.5{1}) = {5}{24}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(582), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(568), EquationNomenclatureAISC360.DisplayName(522), EquationNomenclatureAISC360.DisplayName(697), EquationNomenclatureAISC360.DisplayName(361), EquationNomenclatureAISC360.DisplayName(76), EquationNomenclatureAISC360.DisplayName(726), EquationNomenclatureAISC360.DisplayName(189), EquationNomenclatureAISC360.DisplayName(258), PhiOmega.ToSmartString(), N_walls.ToSmartString(), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), l_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), B_HSS.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), E.ToSmartString(DataType.Force_Length, "{2}[", "]{2}"), F_y.ToSmartString(DataType.Force_Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force,"{2}[","]{2}") }, "Eq. J10-4", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8}*0.8*{9}{1}2{1}*(1 + (6*{10}/{11})*({9}/{12}){1}1.5{1})*({13}*{14}*{12}/{9}){1}0.5{1} = {15}*{16}*0.8*{17}{1}2{1}*(1 + (6*{18}/{19})*({17}/{20}){1}1.5{1})*({21}*{22}*{20}/{17}){1}0.5{1} = {5}{23}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(582), EquationNomenclatureAISC360.DisplayName(568), EquationNomenclatureAISC360.DisplayName(522), EquationNomenclatureAISC360.DisplayName(697), EquationNomenclatureAISC360.DisplayName(361), EquationNomenclatureAISC360.DisplayName(76), EquationNomenclatureAISC360.DisplayName(726), EquationNomenclatureAISC360.DisplayName(189), EquationNomenclatureAISC360.DisplayName(258), PhiOmega.ToSmartString(), N_walls.ToSmartString(), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), l_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), B_HSS.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), E.ToSmartString(DataType.Force_Length, "{2}[", "]{2}"), F_y.ToSmartString(DataType.Force_Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Eq. J10-4", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double PhiOmega, double N_walls, double t, double l_b, double B_HSS, double t_p, double E, double F_y)
        {
            // The term 6 * l_b / B_HSS evaluates as (6 * l_b) / B_HSS and is then scaled by
            // (t/t_p)^1.5 inside the bracket. The square root applies to E * F_y * t_p / t. For
            // example, PhiOmega 1, two walls, t 0.25, l_b 1, B_HSS 4, t_p 1, E 29000 and F_y 50
            // give 0.1 * 1.1875 * 2408.3, which is about 286.
            var RESULT = TimesFactor * (PhiOmega * N_walls * 0.8 * Math.Pow(t, 2) * (1 + 6 * l_b / B_HSS * Math.Pow(t / t_p, 1.5)) * Math.Pow(E * F_y * t_p / t, 0.5));
            if (IsLogginActive())
                WriteToLog(TimesFactor, PhiOmega, N_walls, t, l_b, B_HSS, t_p, E, F_y, RESULT);

            return RESULT;
        }

        public static double Calc(double PhiOmega, double N_walls, double t, double l_b, double B_HSS, double t_p, double E, double F_y)
        {
            // No input is checked. A zero t_p, B_HSS or t causes a division by zero, which in
            // double arithmetic yields infinity or NaN rather than an exception. A negative
            // product under the square root also yields NaN, and that value is returned and logged
            // as is.
            var RESULT = PhiOmega * N_walls * 0.8 * Math.Pow(t, 2) * (1 + 6 * l_b / B_HSS * Math.Pow(t / t_p, 1.5)) * Math.Pow(E * F_y * t_p / t, 0.5);
            if (IsLogginActive())
                WriteToLog(1.0, PhiOmega, N_walls, t, l_b, B_HSS, t_p, E, F_y, RESULT);

            return RESULT;
        }
        #endregion
    }
}
