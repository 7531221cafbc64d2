/*
 * Computes a_e7 reduced by 1 mm, with IsSingleLineOfBolts choosing the case. Condition returns the
 * flag unchanged, CalcTrue returns a_e7 - 1 mm, and CalcFalse returns the smaller of a_e2 and a_e7
 * - 1 mm. It follows the aexb equation, but reduces a_e7 instead of a_e1 and puts a_e2 first in
 * the min. The caller branches on Condition's result before it calls a Calc method. Every method
 * computes its value before the optional log entry.
 */
using System;
using System.Linq;
using Bentley.GeometryNET;
using Bentley.Structural.Units;
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

//-----------------------------------------------------------------------
#pragma warning disable 1591 // Warning CS1591: Missing XML comment for publicly visible type or member
//-----------------------------------------------------------------------

namespace ASConnectionDesign.AS4100_1998.Equations
{
    //----------------------------------
    public class EqWSPBoltGroup_aexi : EqEquation
    //----------------------------------
    {

        /// <summary>
        /// The log entry shows only the result at index 8, not the input flag at index 7.
        /// </summary>
        private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[9] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(260), IsSingleLineOfBolts.ToString(), Convert.ToString(Result) }, "", EQuationPriority.Medium);
        }

       
        /// <summary>
        /// Both CalcTrue overloads use this writer; the unscaled overload passes 1, and
        /// MustApplyTimesFactor decides whether the factor text is included. The 1 mm is written as
        /// fixed text.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double a_e7, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} - 1 {2}[mm]{2}) = {7} * ({9} - 1 {2}[mm]{2}) = {5}{10}{5}", new string[11] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(25), TimesFactor.ToSmartString(), Nomenclature.DisplayName(17), a_e7.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG3 Sec. 10.3.1", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7} - 1 {2}[mm]{2} = {8} - 1 {2}[mm]{2} = {5}{9}{5}", new string[10] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(25), Nomenclature.DisplayName(17), a_e7.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG3 Sec. 10.3.1", EQuationPriority.Medium);
            }

        }

        /// <summary>
        /// The order of symbols in the logged min, a_e2 then a_e7, matches the order in which
        /// CalcFalse passes them to MathEx.Min.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double a_e2, double a_e7, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (min({8}, {9} - 1 {2}[mm]{2})) = {7} * (min({10}, {11} - 1 {2}[mm]{2})) = {5}{12}{5}", new string[13] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(25), TimesFactor.ToSmartString(), Nomenclature.DisplayName(10), Nomenclature.DisplayName(17), a_e2.ToSmartString(DataType.Length, "{2}[", "]{2}"), a_e7.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG3 Sec. 10.3.2", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = min({7}, {8} - 1 {2}[mm]{2}) = min({9}, {10} - 1 {2}[mm]{2}) = {5}{11}{5}", new string[12] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(25), Nomenclature.DisplayName(10), Nomenclature.DisplayName(17), a_e2.ToSmartString(DataType.Length, "{2}[", "]{2}"), a_e7.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG3 Sec. 10.3.2", EQuationPriority.Medium);
            }

        }

        public static bool Condition(bool IsSingleLineOfBolts)
        {
            bool Result = IsSingleLineOfBolts;
            if (IsLogginActive()) WriteConditionToLog(IsSingleLineOfBolts, Result);
            return Result;
        }

        public static double CalcTrue(double a_e7)
        {
            // 1 * GlobalUnitSystem.Length.mm converts one millimetre into the global length unit,
            // so a_e7 must already be in that unit; a_e7 = 40 mm gives 39 mm.
            double Result = a_e7 - 1 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive()) WriteCalcTrueToLog(1, a_e7, Result);
            return Result;
        }

        public static double CalcTrue(double TimesFactor, double a_e7)
        {
            // The factor applies after the subtraction: a_e7 = 40 mm with TimesFactor = 0.5 gives
            // 19.5 mm.
            double Result = TimesFactor * (a_e7 - 1 * GlobalUnitSystem.Length.mm);
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, a_e7, Result);
            return Result;
        }

        public static double CalcFalse(double a_e2, double a_e7)
        {
            // Example: a_e2 = 30 mm, a_e7 = 40 mm gives min(30, 39) = 30 mm; with a_e2 = 45 mm it
            // gives 39 mm.
            double Result = MathEx.Min(a_e2, a_e7 - 1 * GlobalUnitSystem.Length.mm);
            if (IsLogginActive()) WriteCalcFalseToLog(1, a_e2, a_e7, Result);
            return Result;
        }

        public static double CalcFalse(double TimesFactor, double a_e2, double a_e7)
        {
            // Scaling happens after the min, so the factor does not affect which argument wins.
            double Result = TimesFactor * MathEx.Min(a_e2, a_e7 - 1 * GlobalUnitSystem.Length.mm);
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, a_e2, a_e7, Result);
            return Result;
        }

    }
}
