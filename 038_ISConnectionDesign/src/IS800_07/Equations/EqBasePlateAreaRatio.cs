/*
 * Caps the concrete area ratio A_2/A_1 at 4. When logging is active, it records the step against
 * IS 456 Cl. 34.4 at medium priority. Both Calc overloads compute first and log second, and the
 * one-argument form logs with a factor of 1.0.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Area ratio A_2/A_1 of the concrete support to the loaded area, at most 4 (so that its root, in the
    /// bearing strength, is at most 2). Example: 6 gives 4; 2.25 gives 2.25.
    /// </summary>
    public class EqBasePlateAreaRatio : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double AreaRatio, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min({8}, 4.0)) = {7} * (Min({9}, 4.0)) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_2/A_1"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("AreaRatio"), AreaRatio.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless) }, "IS 456 Cl. 34.4", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = Min({7}, 4.0) = Min({8}, 4.0) = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_2/A_1"), Nomenclature.DisplayName("AreaRatio"), AreaRatio.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless) }, "IS 456 Cl. 34.4", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double AreaRatio)
        {
            // The cap is applied before the factor, so factor 0.5 with ratio 6 gives 0.5*4 = 2,
            // not 3. Only the upper end is limited: a ratio below 1, or a negative one, passes
            // through unchanged.
            double Result = TimesFactor * (Math.Min(AreaRatio, 4.0));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, AreaRatio, Result);
            return Result;
        }

        public static double Calc(double AreaRatio)
        {
            // A NaN ratio stays NaN, because Math.Min returns NaN when either argument is NaN.
            double Result = Math.Min(AreaRatio, 4.0);
            if (IsLogginActive())
                WriteCalcToLog(1.0, AreaRatio, Result);
            return Result;
        }
    }
}
