/*
 * Computes an effective length as the largest of four pattern lengths, capped by a fifth,
 * optionally scaled by a factor. Both Calc overloads compute the result first and then, only while
 * logging is active, pass it with every input to WriteToLog. WriteToLog formats the formula with
 * display names and values into the equation log.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqLeffForBoltRowBetweenStiffeners : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double L_effPatternIV, double L_effPatternIIIm2U, double L_effPatternIIIm2L, double L_effPatternII, double L_effPatternI, double Result)
        {
            const string strLogHeading = "BCSA-JSCMC Table 2.5";
            // MustApplyTimesFactor picks the template: one shows the factor before Min, the other
            // leaves it out.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Placeholders index the array: 0–5 are formatting tokens, 6 is the result's name,
                // 7 the factor, 8–12 the input names, 13–17 the input values and 18 the result.
                AddEquationToLog("{6} = {7} * (Min(Max({8}, {9}, {10}, {11}), {12})) = {7} * (Min(Max({13}, {14}, {15}, {16}), {17})) = {5}{18}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(184), TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(190), Nomenclature.DisplayName(188), Nomenclature.DisplayName(189), Nomenclature.DisplayName(186), Nomenclature.DisplayName(185), L_effPatternIV.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_effPatternIIIm2U.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_effPatternIIIm2L.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_effPatternII.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_effPatternI.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, strLogHeading, EQuationPriority.Medium);
            }
            else
            {
                // With no factor every index after 6 moves down by one: names 7–11, values 12–16
                // and the result 17.
                AddEquationToLog("{6} = Min(Max({7}, {8}, {9}, {10}), {11}) = Min(Max({12}, {13}, {14}, {15}), {16}) = {5}{17}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(184), Nomenclature.DisplayName(190), Nomenclature.DisplayName(188), Nomenclature.DisplayName(189), Nomenclature.DisplayName(186), Nomenclature.DisplayName(185), L_effPatternIV.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_effPatternIIIm2U.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_effPatternIIIm2L.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_effPatternII.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_effPatternI.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, strLogHeading, EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double L_effPatternIV, double L_effPatternIIIm2U, double L_effPatternIIIm2L, double L_effPatternII, double L_effPatternI)
        {
            double Result = TimesFactor * MathEx.Min(MathEx.Max(L_effPatternIV, L_effPatternIIIm2U, L_effPatternIIIm2L, L_effPatternII), L_effPatternI);

            if (IsLogginActive())
            {
                // Result is passed in, so the log shows the exact value returned.
                WriteToLog(TimesFactor, L_effPatternIV, L_effPatternIIIm2U, L_effPatternIIIm2L, L_effPatternII, L_effPatternI, Result);
            }

            return Result;
        }

        public static double Calc(double L_effPatternIV, double L_effPatternIIIm2U, double L_effPatternIIIm2L, double L_effPatternII, double L_effPatternI)
        {
            double Result = MathEx.Min(MathEx.Max(L_effPatternIV, L_effPatternIIIm2U, L_effPatternIIIm2L, L_effPatternII), L_effPatternI);

            if (IsLogginActive())
            {
                // The factor 1.0 goes to MustApplyTimesFactor, which picks the template for this
                // overload too.
                WriteToLog(1.0, L_effPatternIV, L_effPatternIIIm2U, L_effPatternIIIm2L, L_effPatternII, L_effPatternI, Result);
            }

            return Result;
        }
    }
}
