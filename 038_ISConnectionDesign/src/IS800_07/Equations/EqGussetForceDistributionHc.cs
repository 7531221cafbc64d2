/*
 * Gives the horizontal force at the gusset-to-column interface by scaling the brace force P by the
 * ratio e_c/r, with an optional multiplier. When logging is on, it records the formula with
 * symbols and values under the method label passed to the log. The logger tags r with the same
 * nomenclature key that EqGussetForceDistributionR logs its result under.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Horizontal force at the gusset-to-column interface, H_c = P*e_c/r (UFM), beside
    /// EqGussetForceDistributionHb. Example: P = 1000, e_c = 150, r = 500 give 300.
    /// </summary>
    public class EqGussetForceDistributionHc : EqEquation
    {
        /// <summary>
        /// The result is formatted as a Force, matching P, because e_c/r is a ratio of two lengths.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double P, double e_c, double r, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("H_c"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("P"), Nomenclature.DisplayName("e_c"), Nomenclature.DisplayName("r"), P.ToSmartString(DataType.Force, "{2}[", "]{2}"), e_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), r.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "AISC Manual Part 13 (UFM)", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("H_c"), Nomenclature.DisplayName("P"), Nomenclature.DisplayName("e_c"), Nomenclature.DisplayName("r"), P.ToSmartString(DataType.Force, "{2}[", "]{2}"), e_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), r.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "AISC Manual Part 13 (UFM)", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double P, double e_c, double r)
        {
            // The product P*e_c is formed before dividing by r. For example, a factor of 1.2 with
            // P = 1000, e_c = 150 and r = 500 gives 1.2*300 = 360. An r of 0 returns infinity or
            // NaN.
            double Result = TimesFactor * (P * e_c / r);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, P, e_c, r, Result);
            return Result;
        }

        public static double Calc(double P, double e_c, double r)
        {
            // A negative P gives a negative H_c, because nothing takes an absolute value here.
            double Result = P * e_c / r;
            if (IsLogginActive())
                WriteCalcToLog(1.0, P, e_c, r, Result);
            return Result;
        }
    }
}
