/*
 * Provides a Boolean selector and two limits of the form constant / sqrt(F_y), one using 1014 and
 * one using 439. Each constant is expressed through GlobalUnitSystem's newton and millimetre
 * members and can optionally be scaled. Condition, CalcTrue and CalcFalse are independent: none
 * reads another's result, so any choice between the two limits happens in the caller. Each method
 * computes its result before the optional logging call. Every log entry is written at Low
 * priority, and CalcTrue and CalcFalse are tagged with different clause strings.
 */
using System;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqColumnWebWidthToThicknessForUnstiffAndStiffWebs : EqEquation
    {
        /// <summary>
        /// This entry uses an empty clause string. It shows the label in slot 6 and the Boolean
        /// Result as text between the slot-5 tokens.
        /// </summary>
        private static void WriteConditionToLog(bool UnstiffWeb, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureColumnPanel.DisplayName(39),
                    UnstiffWeb.ToString(),
                    Result.ToString() },
                "",
                EQuationPriority.Low);
        }
        /// <summary>
        /// The 1014 and its MPa unit are literal text in both templates. Only F_y (as Pressure) and
        /// the result are formatted from values.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double F_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ((1014 {2}[MPa]{2})/({8}){1}(1/2){1}) = {7} * ((1014 {2}[MPa]{2})/({9}){1}(1/2){1}) = {5}{10}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureColumnPanel.DisplayName(22),
                        TimesFactor.ToSmartString(General.Core.DataType.Unitless),
                        NomenclatureColumnPanel.DisplayName(12),
                        F_y.ToSmartString(General.Core.DataType.Pressure, "{2}[", "]{2}"),
                        Result.ToSmartString(General.Core.DataType.Unitless)},
                    "Cl. 13.4.1.1.a.i",
                    EQuationPriority.Low);
            else
                AddEquationToLog("{6} = (1014 {2}[MPa]{2})/({7}){1}(1/2){1} = (1014 {2}[MPa]{2})/({8}){1}(1/2){1} = {5}{9}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureColumnPanel.DisplayName(22),
                        NomenclatureColumnPanel.DisplayName(12),
                        F_y.ToSmartString(General.Core.DataType.Pressure, "{2}[", "]{2}"),
                        Result.ToSmartString(General.Core.DataType.Unitless)},
                    "Cl. 13.4.1.1.a.i",
                    EQuationPriority.Low);
        }
        private static void WriteCalcFalseToLog(double TimesFactor, double F_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ((439 {2}[MPa]{2})/({8}){1}(1/2){1}) = {7} * ((439 {2}[MPa]{2})/({9}){1}(1/2){1}) = {5}{10}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureColumnPanel.DisplayName(22),
                        TimesFactor.ToSmartString(General.Core.DataType.Unitless),
                        NomenclatureColumnPanel.DisplayName(12),
                        F_y.ToSmartString(General.Core.DataType.Pressure, "{2}[", "]{2}"),
                        Result.ToSmartString(General.Core.DataType.Unitless)},
                    "Cl. 13.4.1.1.b.i",
                    EQuationPriority.Low);
            else
                AddEquationToLog("{6} = (439 {2}[MPa]{2})/({7}){1}(1/2){1} = (439 {2}[MPa]{2})/({8}){1}(1/2){1} = {5}{9}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureColumnPanel.DisplayName(22),
                        NomenclatureColumnPanel.DisplayName(12),
                        F_y.ToSmartString(General.Core.DataType.Pressure, "{2}[", "]{2}"),
                        Result.ToSmartString(General.Core.DataType.Unitless)},
                    "Cl. 13.4.1.1.b.i",
                    EQuationPriority.Low);
        }
        public static bool Condition(bool UnstiffWeb)
        {
            // The result is the flag itself; the only other work is the log entry.
            bool Result = UnstiffWeb;
            if (IsLogginActive())
                WriteConditionToLog(UnstiffWeb, Result);
            return Result;
        }
        public static double CalcTrue(double F_y)
        {
            // The constant 1014 N/mm² is expressed as 1014 times GlobalUnitSystem.Force.N, divided
            // twice by Length.mm. Example: if both of those members are 1 and F_y is 350, the
            // result is 1014 / 18.71 ≈ 54.2. An F_y of zero gives infinity, and a negative F_y
            // gives NaN from Math.Pow.
            double Result = 1014 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm / Math.Pow(F_y, 0.5);
            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, F_y, Result);
            return Result;
        }
        public static double CalcTrue(double TimesFactor, double F_y)
        {
            // The factor multiplies the converted constant before the division, which gives the
            // same value as scaling the unfactored result.
            double Result = TimesFactor * (1014 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm) / Math.Pow(F_y, 0.5);
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, F_y, Result);
            return Result;
        }
        public static double CalcFalse(double F_y)
        {
            // Same form as CalcTrue but with 439. Under the same unit assumption, F_y 350 gives
            // about 23.5, so this limit is about 0.43 times the CalcTrue limit for any F_y.
            double Result = 439 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm / Math.Pow(F_y, 0.5);
            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, F_y, Result);
            return Result;
        }
        public static double CalcFalse(double TimesFactor, double F_y)
        {
            // Like the other factored overloads, this passes its own factor to the logger instead
            // of 1.0.
            double Result = TimesFactor * (439 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm) / Math.Pow(F_y, 0.5);
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, F_y, Result);
            return Result;
        }
    }
}
