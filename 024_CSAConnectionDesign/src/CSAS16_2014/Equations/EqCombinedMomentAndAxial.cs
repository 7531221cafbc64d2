/*
 * Computes an interaction sum for combined axial force and moment: the absolute axial ratio
 * P_i/(Phi*F_yi*A_i) plus the absolute bending ratio M_ip/(Phi*F_yi*Z_i), optionally times a
 * factor. Both Calc overloads compute the value before checking IsLogginActive. They then hand
 * every input and the result to WriteToLog, which fills them into one of two display templates and
 * records the entry at low priority.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations;

public class EqCombinedMomentAndAxial : EqEquation
{
    private static void WriteToLog(double TimesFactor, double P_i, double Phi, double F_yi, double A_i, double M_ip, double Z_i, double Result)
    {
        // The factored template needs one extra slot for the factor, so its value placeholders
        // start at 14, while the plain template's start at 13. The symbol names come from
        // EquationNomenclatureHSSMitredKnee, and the result is printed without a unit.
        if (MustApplyTimesFactor(TimesFactor))
        {
            string text = "{6} = {7} * (abs({8}/({9}*{10}*{11})) + abs({12}/({9}*{10}*{13}))) = {7} * (abs({14}/({15}*{16}*{17})) + abs({18}/({15}*{16}*{19}))) = {5}{20}{5}";
            string[] args = new string[21]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                EquationNomenclatureHSSMitredKnee.DisplayName(17),
                TimesFactor.ToSmartString(0),
                EquationNomenclatureHSSMitredKnee.DisplayName(35),
                EquationNomenclatureHSSMitredKnee.DisplayName(37),
                EquationNomenclatureHSSMitredKnee.DisplayName(25),
                EquationNomenclatureHSSMitredKnee.DisplayName(1),
                EquationNomenclatureHSSMitredKnee.DisplayName(34),
                EquationNomenclatureHSSMitredKnee.DisplayName(51),
                P_i.ToSmartString((DataType)3, "{2}[", "]{2}"),
                Phi.ToSmartString(0),
                F_yi.ToSmartString((DataType)34, "{2}[", "]{2}"),
                A_i.ToSmartString((DataType)33, "{2}[", "]{2}"),
                M_ip.ToSmartString((DataType)9, "{2}[", "]{2}"),
                Z_i.ToSmartString((DataType)26, "{2}[", "]{2}"),
                Result.ToSmartString(0)
            };
            AddEquationToLog(text, args, 6, EQuationPriority.Low);
        }
        else
        {
            string text = "{6} = abs({7}/({8}*{9}*{10})) + abs({11}/({8}*{9}*{12})) = abs({13}/({14}*{15}*{16})) + abs({17}/({14}*{15}*{18})) = {5}{19}{5}";
            string[] args = new string[20]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                EquationNomenclatureHSSMitredKnee.DisplayName(17),
                EquationNomenclatureHSSMitredKnee.DisplayName(35),
                EquationNomenclatureHSSMitredKnee.DisplayName(37),
                EquationNomenclatureHSSMitredKnee.DisplayName(25),
                EquationNomenclatureHSSMitredKnee.DisplayName(1),
                EquationNomenclatureHSSMitredKnee.DisplayName(34),
                EquationNomenclatureHSSMitredKnee.DisplayName(51),
                P_i.ToSmartString((DataType)3, "{2}[", "]{2}"),
                Phi.ToSmartString(0),
                F_yi.ToSmartString((DataType)34, "{2}[", "]{2}"),
                A_i.ToSmartString((DataType)33, "{2}[", "]{2}"),
                M_ip.ToSmartString((DataType)9, "{2}[", "]{2}"),
                Z_i.ToSmartString((DataType)26, "{2}[", "]{2}"),
                Result.ToSmartString(0)
            };
            AddEquationToLog(text, args, 6, EQuationPriority.Low);
        }
    }

    public static double Calc(double TimesFactor, double P_i, double Phi, double F_yi, double A_i, double M_ip, double Z_i)
    {
        // Math.Abs on each term makes negative and positive forces, and moments of either sign,
        // count the same. A zero Phi, F_yi, A_i or Z_i gives infinity or NaN under double
        // arithmetic rather than an exception.
        double num = TimesFactor * (Math.Abs(P_i / (Phi * F_yi * A_i)) + Math.Abs(M_ip / (Phi * F_yi * Z_i)));
        if (IsLogginActive())
        {
            WriteToLog(TimesFactor, P_i, Phi, F_yi, A_i, M_ip, Z_i, num);
        }
        return num;
    }

    public static double Calc(double P_i, double Phi, double F_yi, double A_i, double M_ip, double Z_i)
    {
        // Example: P_i = -500, Phi = 1, F_yi = 100, A_i = 10, M_ip = 200 and Z_i = 4 give
        // |-500/1000| + |200/400| = 0.5 + 0.5 = 1.0.
        double num = Math.Abs(P_i / (Phi * F_yi * A_i)) + Math.Abs(M_ip / (Phi * F_yi * Z_i));
        if (IsLogginActive())
        {
            WriteToLog(1.0, P_i, Phi, F_yi, A_i, M_ip, Z_i, num);
        }
        return num;
    }
}
