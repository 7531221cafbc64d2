/*
 * Computes the minimum bolt edge and end distance as a multiple of the bolt diameter, and records
 * the working in the calculation log when logging is on. Condition returns its boolean flag,
 * CalcTrue uses 1.4 times the diameter and CalcFalse uses 1.25 times, each with an overload that
 * scales the result by a times factor. Every public method computes its result first. Only when
 * IsLogginActive is true does it pass the inputs and result to a private writer that formats the
 * equation. No state is kept between calls, so the methods can be used in any order.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;


namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// BS 5950-1:2000 - 6.2.2.4 - Bolt - Edge, end
    /// </summary>
    public class EqMinimumBoltEdgeEndDistance : EqEquation
    {
        #region Log
        /// <summary>
        /// Records the Condition outcome under the display name of the sheared-edges symbol. In
        /// every template here the numbered braces pick array entries by position, so the six
        /// marker strings fill slots 0 to 5 and the display name is slot 6.
        /// </summary>
        private static void WriteConditionToLog(bool ShearedEdges, bool Result)
        {
            AddEquationToLog
            (
                "{6}{3} ® {3}{5}{8}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(SummaryData.SD.IsSheared),
                    ShearedEdges.ToString(),
                    System.Convert.ToString(Result)
                }
            );
        }

        /// <summary>
        /// Formats the 1.4·d rule. MustApplyTimesFactor chooses the template: one shows the factor
        /// outside the bracketed 1.4·d term, the other shows 1.4·d alone. The second leaves the
        /// factor out of the array, so every slot after 6 moves down by one.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog
                (
                    "{6} = {7} * (1.4*{8}) = {7} * (1.4*{9}) = {5}{10}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(SummaryData.SD.e_bolt),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(SummaryData.SD.Diameter),
                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "Cl. 6.2.2.4"
                );
            else
                AddEquationToLog
                (
                    "{6} = 1.4*{7} = 1.4*{8} = {5}{9}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(SummaryData.SD.e_bolt),
                        Nomenclature.DisplayName(SummaryData.SD.Diameter),
                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "Cl. 6.2.2.4"
                );
        }

        /// <summary>
        /// Same layout as WriteCalcTrueToLog, but for the 1.25·d rule. The coefficient is written
        /// into the template text, so a change to the multiplier in CalcFalse must also be made
        /// here or the log will disagree with the returned value.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog
                (
                    "{6} = {7} * (1.25*{8}) = {7} * (1.25*{9}) = {5}{10}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(SummaryData.SD.e_bolt),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(SummaryData.SD.Diameter),
                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "Cl. 6.2.2.4"
                );
            else
                AddEquationToLog
                (
                    "{6} = 1.25*{7} = 1.25*{8} = {5}{9}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(SummaryData.SD.e_bolt),
                        Nomenclature.DisplayName(SummaryData.SD.Diameter),
                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "Cl. 6.2.2.4"
                );
        }
        #endregion

        #region Methods

        /// <summary>
        /// Checks whether the end and edge distances of the bolts are greater than 1.4 times the bolt diameter.
        /// </summary>
        /// <param name="ShearedEdges">Is creieria for sheared edges</param>
        /// <returns></returns>
        public static bool Condition(bool ShearedEdges)
        {
            // The flag passes straight through, so the return value always equals the argument;
            // the only added effect is the log entry.
            bool Result = ShearedEdges;

            // The writer runs only when logging is on, so display strings are not built otherwise;
            // the return value does not depend on this branch.
            if (IsLogginActive())
                WriteConditionToLog(ShearedEdges, Result);

            return Result;
        }
       
        /// <summary>
        /// Calculates the end and edge distance of the bolts
        /// </summary>
        /// <param name="d">Bolt diameter</param>
        /// <returns></returns>
        public static double CalcTrue(double d)
        {
            // Example: d = 20 gives 1.4 × 20 = 28, in the same length units as d. Nothing is
            // validated, so d = 0 gives 0 and a negative d gives a negative distance.
            double Result = 1.4 * d;

            if (IsLogginActive())
                WriteCalcTrueToLog(1, d, Result);

            return Result;
        }

        /// <summary>
        /// Calculates the end and edge distance of the bolts
        /// </summary>
        /// <param name="TimesFactor">Times factor</param>
        /// <param name="d">Bolt diameter</param>
        /// <returns></returns>
        public static double CalcTrue(double TimesFactor, double d)
        {
            // The factor multiplies the whole 1.4·d term: TimesFactor = 1.1 with d = 20 gives 1.1
            // × 28 = 30.8. With TimesFactor = 1 the result matches CalcTrue(d).
            double Result = TimesFactor * 1.4 * d;

            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, d, Result);

            return Result;
        }

        /// <summary>
        /// Calculates the end and edge distance of the bolts
        /// </summary>
        /// <param name="d">Bolt diameter</param>
        /// <returns></returns>
        public static double CalcFalse(double d)
        {
            // Example: d = 20 gives 1.25 × 20 = 25, below the 28 that CalcTrue gives for the same
            // diameter.
            double Result = 1.25 * d;

            if (IsLogginActive())
                WriteCalcFalseToLog(1, d, Result);

            return Result;
        }
        
        /// <summary>
        /// Calculates the end and edge distance of the bolts
        /// </summary>
        /// <param name="TimesFactor">Times factor</param>
        /// <param name="d">Bolt diameter</param>
        /// <returns></returns>
        public static double CalcFalse(double TimesFactor, double d)
        {
            double Result = TimesFactor * 1.25 * d;

            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, d, Result);

            return Result;
        }
        #endregion

    }
}
