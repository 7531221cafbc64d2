/*
 * Computes the eccentricity x_bar of a rectangular hollow section connected by one concentric
 * gusset, from its two outer dimensions B and H. When logging is active, it also logs the
 * substituted equation. Both overloads compute first and then log; the plain overload passes 1.0
 * as the factor. The result is formatted as a length, not as a ratio.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// x_bar of a rectangular hollow section with a single concentric gusset, (B^2 + 2*B*H)/(4*(B + H))
    /// (Case 6). Example: B = 100, H = 200 give 50000/1200 = 41.667.
    /// </summary>
    public class EqShearLagCaseVIxbar : EqEquation
    {
        /// <summary>
        /// B and H each appear several times in a template, so one array entry feeds several
        /// placeholders.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double B, double H, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}{1}2{1} + 2*{8}*{9})/(4*({8} + {9}))) = {7} * (({10}{1}2{1} + 2*{10}*{11})/(4*({10} + {11}))) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("x_bar"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("B"), Nomenclature.DisplayName("H"), B.ToSmartString(DataType.Length, "{2}[", "]{2}"), H.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC 360 Table D3.1", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = ({7}{1}2{1} + 2*{7}*{8})/(4*({7} + {8})) = ({9}{1}2{1} + 2*{9}*{10})/(4*({9} + {10})) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("x_bar"), Nomenclature.DisplayName("B"), Nomenclature.DisplayName("H"), B.ToSmartString(DataType.Length, "{2}[", "]{2}"), H.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC 360 Table D3.1", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double B, double H)
        {
            // The formula is not symmetric in B and H. B = 200 and H = 100 give (40000 +
            // 40000)/1200 = 66.667, against 41.667 with the values swapped, so the argument order
            // matters. B + H = 0 makes the denominator zero. Math.Pow(B, 2.0) is simply B squared.
            double Result = TimesFactor * ((Math.Pow(B, 2.0) + 2.0 * B * H) / (4.0 * (B + H)));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, B, H, Result);
            return Result;
        }

        public static double Calc(double B, double H)
        {
            double Result = (Math.Pow(B, 2.0) + 2.0 * B * H) / (4.0 * (B + H));
            if (IsLogginActive())
                WriteCalcToLog(1.0, B, H, Result);
            return Result;
        }
    }
}
