/*
 * Caps a group's actual blow-out area at n times the reference area of one anchor, optionally
 * scaled by TimesFactor. The result is reported under the same A_cNb symbol as its input, so later
 * steps receive the capped value in its place. Each Calc overload computes first and then logs
 * while logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Actual projected area of a group, no more than n times the area of one anchor:
    /// Min(A_cNb, n*A0_cNb). Example: Min(200000, 2*90000) gives 180000.
    /// </summary>
    public class EqFastenerTensionBlowOutGroupMaximumActualArea : EqEquation
    {
        /// <summary>
        /// A_cNb appears both as the left-hand symbol at {6} and as the first Min argument. This
        /// matches the returned value replacing the input area.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double A_cNb, double n, double A0_cNb, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min({8}, {9}*{10})) = {7} * (Min({11}, {12}*{13})) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_cNb"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("A_cNb"), Nomenclature.DisplayName("n"), Nomenclature.DisplayName("A0_cNb"), A_cNb.ToSmartString(DataType.Area, "{2}[", "]{2}"), n.ToSmartString(DataType.Unitless), A0_cNb.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.8", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = Min({7}, {8}*{9}) = Min({10}, {11}*{12}) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_cNb"), Nomenclature.DisplayName("A_cNb"), Nomenclature.DisplayName("n"), Nomenclature.DisplayName("A0_cNb"), A_cNb.ToSmartString(DataType.Area, "{2}[", "]{2}"), n.ToSmartString(DataType.Unitless), A0_cNb.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.8", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double A_cNb, double n, double A0_cNb)
        {
            // Example: Min(200000, 2*90000) gives 180000, while an input of 150000 stays 150000.
            // An n of zero gives a result of 0, and the factor scales whichever value Min picked.
            double Result = TimesFactor * (Math.Min(A_cNb, n * A0_cNb));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, A_cNb, n, A0_cNb, Result);
            return Result;
        }

        /// <summary>
        /// Plain form of the cap; it logs with factor 1.0.
        /// </summary>
        public static double Calc(double A_cNb, double n, double A0_cNb)
        {
            double Result = Math.Min(A_cNb, n * A0_cNb);
            if (IsLogginActive())
                WriteCalcToLog(1.0, A_cNb, n, A0_cNb, Result);
            return Result;
        }
    }
}
