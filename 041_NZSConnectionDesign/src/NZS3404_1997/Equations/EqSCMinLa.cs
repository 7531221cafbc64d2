/*
 * Computes a length as the larger of 0.9 times b_fbotCol and 150 mm, optionally scaled by a
 * factor, and logs the substitution when logging is active. The 150 mm term acts as a floor, so
 * the result is never below 150 mm before scaling. Entries cite design check 1 at low priority.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using NZSConnectionDesign.NZS3404_1997;
using NZSConnectionDesign.NZS3404_1997.Equations;
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqSCMinLa : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double b_fbotCol, double Result)
        {
            // Prints the factor around the Max expression only when MustApplyTimesFactor accepts
            // it. Both templates show the 150 mm literal as fixed text.
            if (MustApplyTimesFactor( TimesFactor))
                AddEquationToLog("{6} = {7} * (Max(0.9*{8}, 150 {2}[mm]{2})) = {7} * (Max(0.9*{9}, 150 {2}[mm]{2})) = {5}{10}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureSeatedConnectors.DisplayName( 0), TimesFactor.ToSmartString(DataType.Number), NomenclatureSeatedConnectors.DisplayName( 3), b_fbotCol.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}"), }, "ASI DG6, Design check 1", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = Max(0.9*{7}, 150 {2}[mm]{2}) = Max(0.9*{8}, 150 {2}[mm]{2}) = {5}{9}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureSeatedConnectors.DisplayName( 0), NomenclatureSeatedConnectors.DisplayName( 3), b_fbotCol.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}"), }, "ASI DG6, Design check 1", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double b_fbotCol)
        {
            // The 0.9 term wins only when b_fbotCol exceeds about 166.7 mm. At 200 mm the result
            // is max(180, 150) = 180 mm, and at 150 mm it is max(135, 150) = 150 mm. The factor
            // then scales the larger value.
            double Result = TimesFactor * MathEx.Max(0.9 * b_fbotCol, 150 * GlobalUnitSystem.Length.mm);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_fbotCol, Result);
            }
            return Result;
        }

        public static double Calc(double b_fbotCol)
        {
            double Result = MathEx.Max(0.9 * b_fbotCol, 150 * GlobalUnitSystem.Length.mm);

            if (IsLogginActive())
            {
                // Uses 1 as the factor so this overload shares the logging path.
                WriteToLog(1, b_fbotCol, Result);
            }
            return Result;
        }

    }
}
