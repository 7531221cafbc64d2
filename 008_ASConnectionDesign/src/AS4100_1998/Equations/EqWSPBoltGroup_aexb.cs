/*
 * Computes a_e1 reduced by 1 mm, with the case chosen by whether the bolts are in a single line.
 * Condition passes IsSingleLineOfBolts through, CalcTrue returns a_e1 - 1 mm, and CalcFalse
 * returns the smaller of a_e1 - 1 mm and a_e2. The millimetre is converted through
 * GlobalUnitSystem.Length.mm, so the inputs must be in that global length unit. The caller
 * branches on Condition's result and calls the matching Calc method. Each method computes its
 * value first and writes a log entry only afterwards, and only when logging is active.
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
    public class EqWSPBoltGroup_aexb : EqEquation
    //----------------------------------
    {

        /// <summary>
        /// Only the result at index 8 appears in the entry; the format string does not reference
        /// the input flag at index 7.
        /// </summary>
        private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[9] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(260), IsSingleLineOfBolts.ToString(), Convert.ToString(Result) }, "", EQuationPriority.Medium);
        }

       
        private static void WriteCalcTrueToLog(double TimesFactor, double a_e1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The 1 mm is written into the entry as fixed text with unit markers, not as a
                // converted value, so this part of the logged text is the same whatever the global
                // unit system is.
                AddEquationToLog("{6} = {7} * ({8} - 1 {2}[mm]{2}) = {7} * ({9} - 1 {2}[mm]{2}) = {5}{10}{5}", new string[11] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(24), TimesFactor.ToSmartString(), Nomenclature.DisplayName(8), a_e1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG3 Sec. 10.3.1", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7} - 1 {2}[mm]{2} = {8} - 1 {2}[mm]{2} = {5}{9}{5}", new string[10] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(24), Nomenclature.DisplayName(8), a_e1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG3 Sec. 10.3.1", EQuationPriority.Medium);
            }

        }

        /// <summary>
        /// Both CalcFalse overloads use this writer. The symbol order inside the logged min, a_e1
        /// then a_e2, matches the argument order of the calculation.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double a_e1, double a_e2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (min({8} - 1 {2}[mm]{2}, {9})) = {7} * (min({10} - 1 {2}[mm]{2}, {11})) = {5}{12}{5}", new string[13] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(24), TimesFactor.ToSmartString(), Nomenclature.DisplayName(8), Nomenclature.DisplayName(10), a_e1.ToSmartString(DataType.Length, "{2}[", "]{2}"), a_e2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG3 Sec. 10.3.2", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = min({7} - 1 {2}[mm]{2}, {8}) = min({9} - 1 {2}[mm]{2}, {10}) = {5}{11}{5}", new string[12] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(24), Nomenclature.DisplayName(8), Nomenclature.DisplayName(10), a_e1.ToSmartString(DataType.Length, "{2}[", "]{2}"), a_e2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG3 Sec. 10.3.2", EQuationPriority.Medium);
            }

        }

        public static bool Condition(bool IsSingleLineOfBolts)
        {
            bool Result = IsSingleLineOfBolts;
            if (IsLogginActive()) WriteConditionToLog(IsSingleLineOfBolts, Result);
            return Result;
        }

        public static double CalcTrue(double a_e1)
        {
            double Result = a_e1 - 1 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive()) WriteCalcTrueToLog(1, a_e1, Result);
            return Result;
        }

        public static double CalcTrue(double TimesFactor, double a_e1)
        {
            // Example: a_e1 = 35 mm gives 34 mm, and TimesFactor = 2 gives 68 mm; the factor
            // scales the value after the subtraction.
            double Result = TimesFactor * (a_e1 - 1 * GlobalUnitSystem.Length.mm);
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, a_e1, Result);
            return Result;
        }

        public static double CalcFalse(double a_e1, double a_e2)
        {
            // Example: a_e1 = 35 mm, a_e2 = 30 mm gives min(34, 30) = 30 mm; with a_e2 = 40 mm it
            // gives 34 mm. When the two are equal, that common value is returned.
            double Result = MathEx.Min(a_e1 - 1 * GlobalUnitSystem.Length.mm, a_e2);
            if (IsLogginActive()) WriteCalcFalseToLog(1, a_e1, a_e2, Result);
            return Result;
        }

        public static double CalcFalse(double TimesFactor, double a_e1, double a_e2)
        {
            // The factor multiplies the minimum, so it never changes which argument of the min is
            // chosen.
            double Result = TimesFactor * MathEx.Min(a_e1 - 1 * GlobalUnitSystem.Length.mm, a_e2);
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, a_e1, a_e2, Result);
            return Result;
        }

    }
}
