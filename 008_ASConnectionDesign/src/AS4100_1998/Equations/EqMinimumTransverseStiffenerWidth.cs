/*
 * Takes the smaller of the two stiffener widths b_sb and b_sc, optionally scaled by a factor, and
 * logs the worked equation when logging is active. Each Calc overload computes before logging, and
 * the overload without a factor passes 1 as the factor.
 */
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;
using System.Linq;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqMinimumTransverseStiffenerWidth : EqEquation
    {
        static void WriteToLog(double TimesFactor, double b_sb, double b_sc, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The display names logged here for b_sb and b_sc are the same ones the beam-side
                // and column-side width classes log as their results.
                AddEquationToLog("{6} = {7} * (Min({8}, {9})) = {7} * (Min({10}, {11})) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(92),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(87), 
                        Nomenclature.DisplayName(88),
                        b_sb.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_sc.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG. 12 p. 62", EQuationPriority.High);
            }
            else
                AddEquationToLog("{6} = Min({7}, {8}) = Min({9}, {10}) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(92),
                        Nomenclature.DisplayName(87), 
                        Nomenclature.DisplayName(88),
                        b_sb.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_sc.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG. 12 p. 62", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double b_sb, double b_sc)
        {
            // The factor is applied after the minimum is chosen. For example, b_sb = 86 mm and
            // b_sc = 55 mm give 55 mm, or 110 mm with a factor of 2. Equal inputs simply return
            // that value.
            var result = TimesFactor * MathEx.Min(b_sb, b_sc);
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_sb, b_sc, result);
            return result;
        }
        public static double Calc(double b_sb, double b_sc)
        {
            var result = MathEx.Min(b_sb, b_sc);
            if (IsLogginActive())
                WriteToLog(1, b_sb, b_sc, result);
            return result;
        }
    }
}
