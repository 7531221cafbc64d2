/*
 * Computes the effective length of a bolt row below the beam flange of a flush end plate from
 * three pattern lengths, and logs it against Table 2.5 when logging is active. The mean of
 * patterns II and III is raised to at least pattern II and then capped by pattern I. Both Calc
 * overloads share one WriteToLog, the plain one passing 1.0.
 */
#region Using Directives

using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

#endregion

namespace JalsaLia.BS5950_00.Equations
{
#region Effective length of bolt row of flush end plate

public class EqLeffForBoltRowBelowBeamFlangeOfFlushEndPlate: EqEquation
{
    /// <summary>
    /// Pattern II appears twice in each template, so its name and its value each reuse one slot:
    /// {8} and {11} with the factor, {7} and {10} without.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double L_effPatternII, double L_effPatternIII, double L_effPatternI, double Result)
    {
        if (MustApplyTimesFactor(TimesFactor))
        {
            AddEquationToLog("{6} = {7} * (Min(Max(({8} + {9})/2, {8}), {10})) = {7} * (Min(Max(({11} + {12})/2, {11}), {13})) = {5}{14}{5}",
            new[] {
            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.LeffBoltRow),
                TimesFactor.ToSmartString(), 
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.LeffPatternII),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.LeffPatternIII),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.LeffPatternI),
                L_effPatternII.ToSmartString(DataType.SI_Length3, "{2}[", "]{2}"), L_effPatternIII.ToSmartString(DataType.SI_Length3, "{2}[", "]{2}"), L_effPatternI.ToSmartString(DataType.SI_Length3, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.SI_Length3, "{2}[", "]{2}")}, "BCSA-JSCMC Table 2.5", EQuationPriority.Medium);
        }
        else
        {
            AddEquationToLog("{6} = Min(Max(({7} + {8})/2, {7}), {9}) = Min(Max(({10} + {11})/2, {10}), {12}) = {5}{13}{5}",
                new[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.LeffBoltRow),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.LeffPatternII),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.LeffPatternIII),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.LeffPatternI),
                L_effPatternII.ToSmartString(DataType.SI_Length3, "{2}[", "]{2}"), L_effPatternIII.ToSmartString(DataType.SI_Length3, "{2}[", "]{2}"), L_effPatternI.ToSmartString(DataType.SI_Length3, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.SI_Length3, "{2}[", "]{2}")}, "BCSA-JSCMC Table 2.5", EQuationPriority.Medium);
        }
    }
    public static double  Calc( double TimesFactor, double L_effPatternII, double L_effPatternIII, double L_effPatternI)
    {
        // Because the Max keeps II whenever III is smaller, the mean matters only when III exceeds
        // II. For example, II 200, III 160 and I 220 give Min(Max(180, 200), 220) = 200, while III
        // 260 gives Min(230, 220) = 220. TimesFactor scales after the cap.
        double Result = TimesFactor*MathEx.Min(new[] { MathEx.Max(new[] { (L_effPatternII + L_effPatternIII) / 2, L_effPatternII }), L_effPatternI });

        if (IsLogginActive())
        {
            WriteToLog(TimesFactor,L_effPatternII, L_effPatternIII,L_effPatternI, Result);
        }

        return Result;
    }

    public static double Calc(double L_effPatternII, double L_effPatternIII, double L_effPatternI)
    {
        double Result = MathEx.Min(new[] { MathEx.Max(new[] { (L_effPatternII + L_effPatternIII) / 2, L_effPatternII }), L_effPatternI });

        if (IsLogginActive())
        {
            WriteToLog(1.0,L_effPatternII, L_effPatternIII, L_effPatternI, Result);
        }

        return Result;
    }

}

#endregion
}
