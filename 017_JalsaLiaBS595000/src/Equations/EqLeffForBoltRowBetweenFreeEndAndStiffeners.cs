/*
 * Computes the effective length of a bolt row between a free end and stiffeners from five pattern
 * lengths, and logs it against Table 2.5 when logging is active. Patterns V and VI are reduced to
 * their larger value, and so are patterns II and III. The result is the smallest of those two
 * maxima and pattern I. Both Calc overloads evaluate the expression before the logging check and
 * share one WriteToLog.
 */
#region Using Directives

using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

#endregion

namespace JalsaLia.BS5950_00.Equations
{
#region Effective length of bolt row between free end and stiffeners

public class EqLeffForBoltRowBetweenFreeEndAndStiffeners: EqEquation
{

    /// <summary>
    /// Each of the five pattern names and values occupies its own slot. With the factor, names fill
    /// {8} to {12} and values {13} to {17}; without it, every slot moves down by one.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double L_effPatternV, double L_effPatternVI, double L_effPatternII, double L_effPatternIII, double L_effPatternI, double Result)
    {
        if (MustApplyTimesFactor(TimesFactor))
        {
            AddEquationToLog("{6} = {7} * (Min(Max({8}, {9}), Max({10}, {11}), {12})) = {7} * (Min(Max({13}, {14}), Max({15}, {16}), {17})) = {5}{18}{5}",
            new[] {
            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.LeffBoltRow),
                TimesFactor.ToSmartString(), 
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.LeffPatternV),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.LeffPatternVI),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.LeffPatternII),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.LeffPatternIII),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.LeffPatternI),
                L_effPatternV.ToSmartString(DataType.SI_Length3, "{2}[", "]{2}"), L_effPatternVI.ToSmartString(DataType.SI_Length3, "{2}[", "]{2}"), L_effPatternII.ToSmartString(DataType.SI_Length3, "{2}[", "]{2}"),
                L_effPatternIII.ToSmartString(DataType.SI_Length3, "{2}[", "]{2}"), L_effPatternI.ToSmartString(DataType.SI_Length3, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.SI_Length3, "{2}[", "]{2}")}, "BCSA-JSCMC Table 2.5", EQuationPriority.Medium);
        }
        else
        {
            AddEquationToLog("{6} = Min(Max({7}, {8}), Max({9}, {10}), {11}) = Min(Max({12}, {13}), Max({14}, {15}), {16}) = {5}{17}{5}",
            new[] {
            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.LeffBoltRow),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.LeffPatternV),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.LeffPatternVI),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.LeffPatternII),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.LeffPatternIII),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.LeffPatternI),
            L_effPatternV.ToSmartString(DataType.SI_Length3, "{2}[", "]{2}"), L_effPatternVI.ToSmartString(DataType.SI_Length3, "{2}[", "]{2}"), L_effPatternII.ToSmartString(DataType.SI_Length3, "{2}[", "]{2}"),
            L_effPatternIII.ToSmartString(DataType.SI_Length3, "{2}[", "]{2}"), L_effPatternI.ToSmartString(DataType.SI_Length3, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.SI_Length3, "{2}[", "]{2}")}, "BCSA-JSCMC Table 2.5", EQuationPriority.Medium);
        }
    }
    public static double Calc(double TimesFactor, double L_effPatternV, double L_effPatternVI, double L_effPatternII, double L_effPatternIII, double L_effPatternI)
    {
        double Result = TimesFactor*MathEx.Min(new[]
        {
          MathEx.Max(new[]{L_effPatternV,L_effPatternVI}), 
          MathEx.Max(new[]{L_effPatternII,L_effPatternIII}),
          L_effPatternI
        });

        if (IsLogginActive())
        {
            WriteToLog(TimesFactor, L_effPatternV, L_effPatternVI,
                L_effPatternII, L_effPatternIII,
                L_effPatternI,Result);
        }

        return Result;
    }
    public static double Calc(double L_effPatternV, double L_effPatternVI, double L_effPatternII, double L_effPatternIII, double L_effPatternI)
    {
        // Unscaled form of the same three-way minimum; the order of the values inside each inner
        // Max pair does not affect the result.
        double Result = MathEx.Min(new[]
        {
          MathEx.Max(new[]{L_effPatternV,L_effPatternVI}), 
          MathEx.Max(new[]{L_effPatternII,L_effPatternIII}),
          L_effPatternI
        });

        if (IsLogginActive())
        {
            // The int 1 converts implicitly to the double 1.0, matching what the other equation
            // classes pass for an unscaled result.
            WriteToLog(1, L_effPatternV, L_effPatternVI,
                L_effPatternII, L_effPatternIII,
                L_effPatternI, Result);
        }

        return Result;
    }

}

#endregion
}
