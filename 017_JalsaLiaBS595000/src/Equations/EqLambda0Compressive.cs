/*
 * Computes a transition slenderness as 0.2·sqrt(π²·E/p_y), optionally scaled by TimesFactor, and
 * logs the equation with Annex C.2 as its reference when logging is active. Both Calc overloads
 * compute first and call the shared WriteToLog afterwards, the plain one passing 1.0 as the
 * factor.
 */
#region Using Directives

using System;
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

#endregion

namespace JalsaLia.BS5950_00.Equations
{
#region Transition Slenderness for a Compressed Plate with critical Buckling

public class EqLambda0Compressive: EqEquation
{
    /// <summary>
    /// E and p_y are shown with DataType.Int formatting between the {2}[ and ]{2} wrappers. The
    /// factor form shifts every later slot up by one.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double E, double p_y, double Result)
    {
        if (MustApplyTimesFactor(TimesFactor))
        {
            AddEquationToLog("{6} = {7} * (0.2*(π{1}2{1}*{8}/{9}){1}0.5{1}) = {7} * (0.2*(π{1}2{1}*{10}/{11}){1}0.5{1}) = {5}{12}{5}",
                new[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.lambda0),
                TimesFactor.ToSmartString(),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.E),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.p_yPlus),
                E.ToSmartString(DataType.Int, "{2}[", "]{2}"), p_y.ToSmartString(DataType.Int, "{2}[", "]{2}"),
                Result.ToSmartString()},"Annex C.2", EQuationPriority.Medium);
        }
        else
        {
            AddEquationToLog("{6} = 0.2*(π{1}2{1}*{7}/{8}){1}0.5{1} = 0.2*(π{1}2{1}*{9}/{10}){1}0.5{1} = {5}{11}{5}",
                             new[] {
                             "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                             Nomenclature.DisplayName(Nomenclature.EnumSymbols.lambda0),
                             Nomenclature.DisplayName(Nomenclature.EnumSymbols.E),
                             Nomenclature.DisplayName(Nomenclature.EnumSymbols.p_yPlus),
                             E.ToSmartString(DataType.Int, "{2}[", "]{2}"), p_y.ToSmartString(DataType.Int, "{2}[", "]{2}"),
                             Result.ToSmartString()},"Annex C.2", EQuationPriority.Medium);
        }
    }
    public static double Calc(double TimesFactor, double E, double p_y)
    {
        // Equals 0.2·π·sqrt(E/p_y). E 205000 and p_y 275 give sqrt(745.45) ≈ 27.30, times π ≈
        // 85.78, times 0.2 ≈ 17.16. A p_y of zero yields infinity, and a negative ratio yields NaN
        // from Math.Pow.
        double Result = TimesFactor*(0.2 * Math.Pow(Math.Pow(Math.PI, 2) * E / p_y, 0.5));

        if (IsLogginActive())
        {
            WriteToLog(TimesFactor,E, p_y, Result);
        }

        return Result;
    }
    public static double Calc(double E, double p_y)
    {
        // Same formula with no scaling; the result does not depend on whether logging runs.
        double Result = 0.2 * Math.Pow(Math.Pow(Math.PI, 2) * E / p_y, 0.5);

        if (IsLogginActive())
        {
            WriteToLog(1.0,E, p_y, Result);
        }

        return Result;
    }
}

#endregion
}
