/*
 * Gives a width-to-thickness limit of 250 divided by the square root of F_y in ksi, either as is
 * or multiplied by a width-length ratio, and uses Condition to test whether that ratio is at most
 * 1. Condition, CalcTrue and CalcFalse each compute their value, write it to the shared equation
 * log when logging is active, and return it. No state is kept between calls. F_y is turned into a
 * plain ksi number inside each formula, so callers pass it in the global unit system.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqLocalBucklingWidthThicknessMaxRatio : EqEquation
    {
        #region Logg
        /// <summary>
        /// Logs the ratio and the boolean outcome. No reference or priority is passed.
        /// </summary>
        private static void WriteConditionToLog(double WidthLengthRatio, bool Result)
        {
            AddEquationToLog(
                "{6}<=1.0{3} ® {3}{7}<=1.0{3} ® {3}{5}{8}{5}",
                new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(788),
                    WidthLengthRatio.ToSmartString(), 
                    Convert.ToString(Result)
                });
        }

        /// <summary>
        /// Logs the unscaled limit as F_y over 1 ksi under a square root, referenced to p. 15-4.
        /// The factored layout places TimesFactor at index 7, which moves the later entries up by
        /// one.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double F_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                   "{6} = {7} * (250/({8}/(1 {2}[ksi]{2})){1}1/2{1})" +
                   " = {7} * (250/({9}/(1 {2}[ksi]{2})){1}1/2{1})" +
                   " = {5}{10}{5}",
                   new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(480), 
                    TimesFactor.ToSmartString(), 
                    EquationNomenclatureAISC360.DisplayName(258),
                    F_y.ToSmartString(DataType.kip_div_in2, "{2}[", "]{2}"),
                    Result.ToSmartString()
                   }, "p. 15-4");
            else
                AddEquationToLog(
                   "{6} = 250/({7}/(1 {2}[ksi]{2})){1}1/2{1}" +
                   " = 250/({8}/(1 {2}[ksi]{2})){1}1/2{1}" +
                   " = {5}{9}{5}",
                   new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(480),
                    EquationNomenclatureAISC360.DisplayName(258),
                    F_y.ToSmartString(DataType.kip_div_in2, "{2}[", "]{2}"),
                    Result.ToSmartString()
                   }, "p. 15-4");
        }

        /// <summary>
        /// Logs the ratio-scaled limit. In the plain layout, entries 7–8 are the symbol names and
        /// 9–10 their values, and the factored layout inserts TimesFactor at 7.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double WidthLengthRatio, double F_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                   "{6} = {7} * ((250*{8})/({9}/(1 {2}[ksi]{2})){1}1/2{1})" +
                   " = {7} * ((250*{10})/({11}/(1 {2}[ksi]{2})){1}1/2{1})" +
                   " = {5}{12}{5}",
                   new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(480),
                    TimesFactor.ToSmartString(), 
                    EquationNomenclatureAISC360.DisplayName(788),
                    EquationNomenclatureAISC360.DisplayName(258),
                    WidthLengthRatio.ToSmartString(), 
                    F_y.ToSmartString(DataType.kip_div_in2, "{2}[", "]{2}"), 
                    Result.ToSmartString()
                }, "p. 15-4");
            else
                AddEquationToLog(
                    "{6} = (250*{7})/({8}/(1 {2}[ksi]{2})){1}1/2{1}" +
                    " = (250*{9})/({10}/(1 {2}[ksi]{2})){1}1/2{1}" +
                    " = {5}{11}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(480),
                    EquationNomenclatureAISC360.DisplayName(788),
                    EquationNomenclatureAISC360.DisplayName(258),
                    WidthLengthRatio.ToSmartString(),
                    F_y.ToSmartString(DataType.kip_div_in2, "{2}[", "]{2}"),
                    Result.ToSmartString()
                }, "p. 15-4");
        }
        #endregion

        public static bool Condition(double WidthLengthRatio)
        {
            // The threshold is 1 + MathEx.ZERO rather than exactly 1, so a ratio that exceeds 1 by
            // no more than that margin still returns true.
            bool result = WidthLengthRatio <= 1 + MathEx.ZERO;
            if (IsLogginActive())
                WriteConditionToLog(WidthLengthRatio, result);
            return result;
        }

        public static double CalcTrue(double F_y)
        {
            // Dividing F_y by one kip per square inch turns it into a plain number of ksi whatever
            // the global unit system is, so the constant 250 applies. Example: F_y 50 ksi gives
            // 250 / 7.071 ≈ 35.36. A zero F_y gives infinity and a negative one gives NaN.
            double result = 250 / System.Math.Sqrt(
                F_y /
                (1.0 * GlobalUnitSystem.Force.Kip / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In)
                );
            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, F_y, result);
            return result;
        }

        public static double CalcTrue(double TimesFactor, double F_y)
        {
            // TimesFactor multiplies the 250 before the division, so the result is simply scaled:
            // 1.1 with F_y 50 ksi gives ≈ 38.89.
            double result = TimesFactor * 250 / System.Math.Sqrt(
                F_y / 
                (1.0 * GlobalUnitSystem.Force.Kip / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In)
                );
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, F_y, result);
            return result;
        }

        public static double CalcFalse(double WidthLengthRatio, double F_y)
        {
            // The same limit is multiplied by the ratio. A ratio of 0.8 with F_y 50 ksi gives 200
            // / 7.071 ≈ 28.28.
            double result = 250 * WidthLengthRatio / System.Math.Sqrt(
                F_y / 
                (1.0 * GlobalUnitSystem.Force.Kip / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In)
                );
            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, WidthLengthRatio, F_y, result);
            return result;
        }

        public static double CalcFalse(double TimesFactor, double WidthLengthRatio, double F_y)
        {
            // Both the factor and the ratio scale the numerator. Factor 1.1 with the example above
            // gives ≈ 31.11.
            double result = TimesFactor * (250 * WidthLengthRatio) / System.Math.Sqrt(
                F_y / 
                (1.0 * GlobalUnitSystem.Force.Kip / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In)
                );
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, WidthLengthRatio, F_y, result);
            return result;
        }
    }
}
