/*
 * Computes the minimum bolt spacing from the bolt diameter and logs the working when logging is
 * on. Condition returns its standard-hole flag unchanged, and CalcTrue gives 2.5 times the
 * diameter. CalcFalse starts from 2.5 times the diameter, subtracts the standard hole size and
 * adds the actual hole size, so the spacing grows by as much as the hole exceeds the standard one.
 * Each calculation has an overload that multiplies the whole expression by a times factor. Results
 * are computed before logging, the private writers only format text, and no state is kept between
 * calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// BS 5950-1:2000 - 6.2.1.1 - Bolt - Spacing
    /// </summary>
    public class EqMinimumBoltSpacing : EqEquation
    {
        #region Log
        /// <summary>
        /// Records the Condition outcome under the display name of the standard-hole symbol;
        /// nothing in this writer affects the returned flag.
        /// </summary>
        private static void WriteConditionToLog(bool IsStandardHole, bool Result)
        {
            AddEquationToLog
            (
                "{6}{3} ® {3}{5}{8}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(SummaryData.SD.IsStandardHole),
                    IsStandardHole.ToString(),
                    System.Convert.ToString(Result)
                }
            );
        }

        /// <summary>
        /// Formats the 2.5·d rule, reported under the e_v symbol. When MustApplyTimesFactor is
        /// false the factor is left out of the array, so every later slot number drops by one.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog
                (
                    "{6} = {7} * (2.5*{8}) = {7} * (2.5*{9}) = {5}{10}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(SummaryData.SD.e_v),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(SummaryData.SD.Diameter),
                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "Cl. 6.2.1.1"
                );
            else
                AddEquationToLog
                (
                    "{6} = 2.5*{7} = 2.5*{8} = {5}{9}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(SummaryData.SD.e_v),
                        Nomenclature.DisplayName(SummaryData.SD.Diameter),
                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "Cl. 6.2.1.1"
                );
        }

        /// <summary>
        /// Logs the hole-adjusted rule with three named symbols and their three values. The
        /// factored branch wraps the whole expression in brackets to match the factored CalcFalse,
        /// which scales the hole adjustment as well as the 2.5·d term.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double d, double HoleDimensionSTD, double HoleDimension, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog
                (
                    "{6} = {7} * (2.5*{8} - {9} + {10}) = {7} * (2.5*{11} - {12} + {13}) = {5}{14}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(SummaryData.SD.e_v),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(SummaryData.SD.Diameter),
                        Nomenclature.DisplayName(SummaryData.SD.HoleDimensionSTD),
                        Nomenclature.DisplayName(SummaryData.SD.HoleDimension),
                        d.ToSmartString              (DataType.Length, "{2}[", "]{2}"),
                        HoleDimensionSTD.ToSmartString(  DataType.Length, "{2}[", "]{2}"),
                        HoleDimension.ToSmartString( DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(        DataType.Length, "{2}[", "]{2}")
                    },
                    "Cl. 6.2.1.1"
                );
            else
                AddEquationToLog
                (
                    "{6} = 2.5*{7} - {8} + {9} = 2.5*{10} - {11} + {12} = {5}{13}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(SummaryData.SD.e_v),
                        Nomenclature.DisplayName(SummaryData.SD.Diameter),
                        Nomenclature.DisplayName(SummaryData.SD.HoleDimensionSTD),
                        Nomenclature.DisplayName(SummaryData.SD.HoleDimension),
                        d.ToSmartString              (DataType.Length, "{2}[", "]{2}"),
                        HoleDimensionSTD.ToSmartString(  DataType.Length, "{2}[", "]{2}"),
                        HoleDimension.ToSmartString( DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(        DataType.Length, "{2}[", "]{2}")
                    },
                    "Cl. 6.2.1.1"
                );
        }
        #endregion

        #region Methods

        /// <summary>
        /// Checks if the sum of bolt spacing is greater or egual to 2.5 * bolt diameter in standard holes.
        /// </summary>
        /// <param name="IsStandardHole">Is standard hole</param>
        /// <returns></returns>
        public static bool Condition(bool IsStandardHole)
        {
            // The returned value is exactly the argument; logging is the only other effect.
            bool Result = IsStandardHole;

            if (IsLogginActive())
                WriteConditionToLog(IsStandardHole, Result);

            return Result;
        }

        /// <summary>
        /// Calculates the sum of bolt spacing in standard holes.
        /// </summary>
        /// <param name="d">Bolt diameter</param>
        /// <returns></returns>
        public static double CalcTrue(double d)
        {
            // Example: d = 20 gives 2.5 × 20 = 50.
            double Result = 2.5 * d;

            if (IsLogginActive())
                WriteCalcTrueToLog(1, d, Result);

            return Result;
        }

        /// <summary>
        /// Calculates the sum of bolt spacing in standard holes.
        /// </summary>
        /// <param name="TimesFactor">Times factor</param>
        /// <param name="d">Bolt diameter</param>
        /// <returns></returns>
        public static double CalcTrue(double TimesFactor, double d)
        {
            // TimesFactor = 1.2 with d = 20 gives 1.2 × 50 = 60. A factor of 1 reproduces the
            // unscaled overload.
            double Result = TimesFactor * 2.5 * d;

            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, d, Result);

            return Result;
        }

        /// <summary>
        /// Calculates the sum of bolt spacing in oversized or sileed holes.
        /// </summary>
        /// <param name="d">Bolt diameter</param>
        /// <param name="HoleDimensionSTD">Hole dimension for standard holes</param>
        /// <param name="HoleDimension">Hole dimension for oversized or sileed holes</param>
        /// <returns></returns>
        public static double CalcFalse(double d, double HoleDimensionSTD, double HoleDimension)
        {
            // Example: d = 20, HoleDimensionSTD = 22 and HoleDimension = 26 give 50 − 22 + 26 =
            // 54, four more than CalcTrue. Equal hole sizes reduce to 2.5·d. A hole smaller than
            // the standard one lowers the result, because nothing clamps it.
            double Result = 2.5 * d - HoleDimensionSTD + HoleDimension;

            if (IsLogginActive())
                WriteCalcFalseToLog(1, d, HoleDimensionSTD, HoleDimension, Result);

            return Result;
        }

        /// <summary>
        /// Calculates the sum of bolt spacing in oversized or sileed holes.
        /// </summary>
        /// <param name="TimesFactor">Times factor</param>
        /// <param name="d">Bolt diameter</param>
        /// <param name="HoleDimensionSTD">Hole dimension for standard holes</param>
        /// <param name="HoleDimension">Hole dimension for oversized or sileed holes</param>
        /// <returns></returns>
        public static double CalcFalse(double TimesFactor, double d, double HoleDimensionSTD, double HoleDimension)
        {
            // The brackets make the factor scale the hole adjustment too. TimesFactor = 1.2 with
            // the values above gives 1.2 × 54 = 64.8, not 1.2 × 50 + 4 = 64.
            double Result = TimesFactor * (2.5 * d - HoleDimensionSTD + HoleDimension);

            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, d, HoleDimensionSTD, HoleDimension, Result);

            return Result;
        }
        #endregion
    }
}
