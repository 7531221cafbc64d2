/*
 * Computes the effective length of a bolt row in a group below the beam flange of a flush end
 * plate, and logs it against Table 2.6 when logging is active. The inputs are the pattern II and
 * III lengths, the row count n and the pitch p. The larger half of the two pattern lengths is
 * added to half of pattern II and to n pitches. Both Calc overloads compute first and call the
 * same WriteToLog, the plain one passing 1.0.
 */
#region Using Directives

using System;
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

#endregion

namespace JalsaLia.BS5950_00.Equations
{
#region Effective length of bolt row of flush end plate

public class EqLeffBoltRowOfAGroupBelowBeamFlangeOfAFlushEndPlate: EqEquation
{
    /// <summary>
    /// n is an int and is written with Convert.ToString, while the lengths and the result use
    /// SI_Length3 formatting inside the {2}[ ]{2} wrappers.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double L_effPatternII, double L_effPatternIII, int n, double p, double Result)
        {
        if (MustApplyTimesFactor(TimesFactor))
        {
            AddEquationToLog("{6} = {7} * (Max({8}/2, {9}/2) + {8}/2 + {10}*{11}) = {7} * (Max({12}/2, {13}/2) + {12}/2 + {14}*{15}) = {5}{16}{5}",
            new[] {
            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.LeffBoltRow),
                TimesFactor.ToSmartString(),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.LeffPatternII),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.LeffPatternIII),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.n),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.p),
                L_effPatternII.ToSmartString(DataType.SI_Length3, "{2}[", "]{2}"),
                L_effPatternIII.ToSmartString(DataType.SI_Length3, "{2}[", "]{2}"),
                Convert.ToString(n), p.ToSmartString(DataType.SI_Length3, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.SI_Length3, "{2}[", "]{2}")},
                "BCSA-JSCMC Table 2.6", EQuationPriority.Medium);
        }
        else
        {
            AddEquationToLog("{6} = Max({7}/2, {8}/2) + {7}/2 + {9}*{10} = Max({11}/2, {12}/2) + {11}/2 + {13}*{14} = {5}{15}{5}",
                new[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.LeffBoltRow),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.LeffPatternII),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.LeffPatternIII),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.n),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.p),
                L_effPatternII.ToSmartString(DataType.SI_Length3, "{2}[", "]{2}"),
                L_effPatternIII.ToSmartString(DataType.SI_Length3, "{2}[", "]{2}"),
                Convert.ToString(n), p.ToSmartString(DataType.SI_Length3, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.SI_Length3, "{2}[", "]{2}")},"BCSA-JSCMC Table 2.6", EQuationPriority.Medium);
        }
    }
    public static double Calc(double TimesFactor, double L_effPatternII, double L_effPatternIII, int n, double p)
    {
        // n·p promotes n to double. For example, II 200, III 160, n 2 and p 70 give Max(100, 80) +
        // 100 + 140 = 340, while n 0 drops the pitch term and leaves 200. TimesFactor multiplies
        // the whole sum.
        double  Result = TimesFactor*(MathEx.Max(new[]{L_effPatternII/2,L_effPatternIII/2}) + L_effPatternII/2 + n*p);

        if (IsLogginActive())
        {
            WriteToLog(TimesFactor, L_effPatternII, L_effPatternIII, n, p, Result);
        }

        return Result;
    }
    public static double Calc(double L_effPatternII, double L_effPatternIII, int n, double p)
    {
        // When pattern II is the larger, the sum reduces to II + n·p. With III 260 instead of 160,
        // it is 130 + 100 + 140 = 370.
        double Result = (MathEx.Max(new[] { L_effPatternII / 2, L_effPatternIII / 2 }) + L_effPatternII / 2 + n * p);

        if (IsLogginActive())
        {
            WriteToLog(1.0, L_effPatternII, L_effPatternIII, n, p, Result);
        }

        return Result;
    }
}

#endregion
}
