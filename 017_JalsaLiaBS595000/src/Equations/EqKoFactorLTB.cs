/*
 * Computes a buckling factor for lateral torsional buckling and, when logging is active, records
 * each step as a formatted equation. Condition tests the slenderness lambda_b against 30, and the
 * caller then picks CalcTrue or CalcFalse from its answer. The two calculations differ only in
 * whether both terms inside Min are multiplied by 1.1. Every public method computes its result
 * first and then, only if IsLogginActive returns true, hands the inputs and result to a private
 * writer, so display strings are built only when logging is on. Each calculation has an overload
 * with a TimesFactor that scales the whole result, and one that passes 1.0 to the writer.
 */
#region Using Directives

using System;
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

#endregion

namespace JalsaLia.BS5950_00.Equations
{
#region K0 factor for Lateral Torsional Buckling

public class EqKoFactorLTB: EqEquation
{
    /// <summary>
    /// Logs the comparison and its outcome. Slots 0 to 5 of the argument array hold six fixed
    /// tokens, so the symbol name, value and Boolean fill slots 6, 7 and 8.
    /// </summary>
    private static void WriteConditionToLog(double lambda_b, bool Result)
    {
        AddEquationToLog("{6}<30{3} ® {3}{7}<30{3} ® {3}{5}{8}{5}",
            new[] {
            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            Nomenclature.DisplayName(Nomenclature.EnumSymbols.lambda_b),lambda_b.ToSmartString(),Convert.ToString(Result)},
            "", EQuationPriority.Medium);
    }

    /// <summary>
    /// Writes the 1.1-scaled form. MustApplyTimesFactor decides whether the factor appears as an
    /// outer multiplier in the text, which is why every slot from {7} onward is one higher in the
    /// factor template.
    /// </summary>
    private static void WriteCalcTrueToLog(double TimesFactor, double g_0, double xFactorLTB, double K_max, double Result)
    {
        if (MustApplyTimesFactor(TimesFactor))
        {
            AddEquationToLog("{6} = {7} * (Min(1.1*{8}*{9}, 1.1*{10})) = {7} * (Min(1.1*{11}*{12}, 1.1*{13})) = {5}{14}{5}",
                new[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.K0FactorLTB),
                TimesFactor.ToSmartString(),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.ThetaFloored),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.kappaFactorLTB),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.K0Max),
                g_0.ToSmartString(),
                xFactorLTB.ToSmartString(),
                K_max.ToSmartString(),
                Result.ToSmartString()},
                "BCSA-JSCSC p23, p92, p165", EQuationPriority.Medium);
        }
        else
        {
            AddEquationToLog("{6} = Min(1.1*{7}*{8}, 1.1*{9}) = Min(1.1*{10}*{11}, 1.1*{12}) = {5}{13}{5}",
                new[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.K0FactorLTB),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.ThetaFloored),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.kappaFactorLTB),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.K0Max),
                g_0.ToSmartString(),
                xFactorLTB.ToSmartString(),
                K_max.ToSmartString(),
                Result.ToSmartString()},
                "BCSA-JSCSC p23, p92, p165", EQuationPriority.Medium);
        }
    }

    /// <summary>
    /// Same layout as WriteCalcTrueToLog but without the 1.1 multipliers, mirroring CalcFalse.
    /// </summary>
    private static void WriteCalcFalseToLog(double TimesFactor, double g_0, double xFactorLTB, double K_max, double Result)
    {
        if (MustApplyTimesFactor(TimesFactor))
        {
            AddEquationToLog("{6} = {7} * (Min({8}*{9}, {10})) = {7} * (Min({11}*{12}, {13})) = {5}{14}{5}",
                new[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.K0FactorLTB),
                TimesFactor.ToSmartString(),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.ThetaFloored),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.kappaFactorLTB),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.K0Max),
                g_0.ToSmartString(),
                xFactorLTB.ToSmartString(),
                K_max.ToSmartString(),
                Result.ToSmartString()},
                "BCSA-JSCSC p23, p92, p165", EQuationPriority.Medium);
        }
        else
        {
            AddEquationToLog("{6} = Min({7}*{8}, {9}) = Min({10}*{11}, {12}) = {5}{13}{5}",
                new[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.K0FactorLTB),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.ThetaFloored),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.kappaFactorLTB),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.K0Max),
                g_0.ToSmartString(),
                xFactorLTB.ToSmartString(),
                K_max.ToSmartString(),
                Result.ToSmartString()},
                "BCSA-JSCSC p23, p92, p165", EQuationPriority.Medium);
        }
    }

    public static bool Condition(double lambda_b)
    {
         // The cut-off sits MathEx.ZERO below 30 rather than at 30 itself. For example, lambda_b
         // 25 gives true and 30 gives false.
         bool Result = (lambda_b < 30 - MathEx.ZERO);
        if (IsLogginActive())
        {
            WriteConditionToLog(lambda_b,Result);
        }
        return Result;
    }

    public static double CalcTrue(double g_0,double xFactorLTB, double K_max)
    {
        // Takes the smaller of 1.1·g_0·xFactorLTB and 1.1·K_max, so K_max caps the result. For
        // example, g_0 0.9, xFactorLTB 1.0 and K_max 1.2 give Min(0.99, 1.32) = 0.99.
        double Result = MathEx.Min(new[] {1.1*g_0*xFactorLTB, 1.1*K_max});

        if (IsLogginActive())
        {
            // Passing 1.0 keeps the value unscaled; whether the log still shows a multiplier is
            // left to MustApplyTimesFactor.
            WriteCalcTrueToLog(1.0,g_0, xFactorLTB, K_max, Result);
        }

        return Result;
    }
    public static double CalcTrue(double TimesFactor, double g_0,double xFactorLTB, double K_max)
    {
        // The factor multiplies after Min is taken, so TimesFactor 2 with the inputs above gives
        // 1.98.
        double Result = TimesFactor*MathEx.Min(new[] {1.1*g_0*xFactorLTB, 1.1*K_max});

        if (IsLogginActive())
        {
            WriteCalcTrueToLog(TimesFactor, g_0, xFactorLTB, K_max, Result);
        }

        return Result;
    }
    
    public static double CalcFalse(double g_0,double xFactorLTB, double K_max)
    {
        // Same comparison without the 1.1 multipliers: g_0 0.9, xFactorLTB 1.0 and K_max 1.2 give
        // Min(0.9, 1.2) = 0.9.
        double Result = MathEx.Min(new[] { g_0 * xFactorLTB, K_max });

        if (IsLogginActive())
        {
            WriteCalcFalseToLog(1.0, g_0, xFactorLTB, K_max, Result);
        }

        return Result;
    }
    public static double CalcFalse(double TimesFactor,double g_0, double xFactorLTB, double K_max)
    {
        // Scales after taking Min, so TimesFactor 2 with those inputs gives 1.8.
        double Result =TimesFactor*MathEx.Min(new[] { g_0 * xFactorLTB, K_max });

        if (IsLogginActive())
        {
            WriteCalcFalseToLog(TimesFactor, g_0, xFactorLTB, K_max, Result);
        }

        return Result;
    }
}

#endregion
}
