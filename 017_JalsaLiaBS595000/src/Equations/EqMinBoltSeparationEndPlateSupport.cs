/*
 * Gives the minimum separation S between bolts for an end plate support: 0.3*B when the column
 * section is RHS, otherwise a fixed 90 mm. Condition only returns the RHS flag, and the caller
 * chooses CalcTrue or CalcFalse; the two are not linked here. The fixed 90 mm is multiplied by
 * GlobalUnitSystem.Length.mm so that it is expressed in the same internal length unit as B. Each
 * result is computed before it is logged, and logging happens only while it is active.
 */
using System;
using General.Core;
using JalsaLia.BS5950_00.Design;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// Equation: S = 0.3*B for an RHS column section, otherwise 90 mm
    /// </summary>
    public class EqMinBoltSeparationEndPlateSupport : EqEquation
    {
        /// <summary>
        /// Logs the RHS flag and the outcome, which are always equal here.
        /// </summary>
        private static void WriteConditionToLog(bool IsColumnSectionRHS, bool Result)
        {
            AddEquationToLog("{6}" +
                "{3}" +
                " ® " +
                "{3}" +
                "{5}{8}{5}", 
                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", 
                    "~*B~",
                    Nomenclature.DisplayName(Nomenclature.Prop.EC_IsSectionRHS),
                    IsColumnSectionRHS.ToString(), 
                    Convert.ToString(Result)}, "");
        }

        private static void WriteCalcTrueToLog(double TimesFactor, double B, 
            double Result)
        {
            // The factored template shows factor * (0.3*B) with the name and then the value; the
            // unfactored template drops the factor.
            if (MustApplyTimesFactor(TimesFactor))
            {
            AddEquationToLog("{6} = {7} * (0.3*{8}) = {7} * (0.3*{9}) = {5}" +
                "{10}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", 
                    "~symbol~", "~*I~", "~*B~", 
                    Nomenclature.DisplayName(
                        Nomenclature.Prop.MinimumSBetweenBolts),
                    TimesFactor.ToSmartString(DataType.Factor), 
                    Nomenclature.DisplayName(Nomenclature.Prop.B),
                    B.ToSmartString(DataType.Length), 
                    Result.ToSmartString(DataType.Length)}, "BCSA-JSCSC p87");
            }
            else
            {
                AddEquationToLog("{6} = 0.3*{7} = 0.3*{8} = {5}" +
                    "{9}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", 
                        "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(
                            Nomenclature.Prop.MinimumSBetweenBolts),
                        Nomenclature.DisplayName(Nomenclature.Prop.B),
                        B.ToSmartString(DataType.Length), 
                        Result.ToSmartString(DataType.Length)}, 
                        "BCSA-JSCSC p87");
            }
        }

        /// <summary>
        /// Takes no B because this branch's value does not depend on it.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (90 {2}[mm]{2}) = {7} * " +
                    "(90 {2}[mm]{2}) = {5}" +
                    "{8}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", 
                        "~symbol~", "~*I~", "~*B~", 
                        Nomenclature.DisplayName(
                            Nomenclature.Prop.MinimumSBetweenBolts),
                        TimesFactor.ToSmartString(DataType.Factor), 
                        Result.ToSmartString(DataType.Length)}, 
                        "BCSA-JSCSC p87");
            }
            else
            {
                // Without a factor, only the name and the literal 90 mm are logged; this template
                // has no slot for Result.
                AddEquationToLog("{6} = 90 {2}[mm]{2}", 
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", 
                        "~*I~", "~*B~",
                        Nomenclature.DisplayName(
                            Nomenclature.Prop.MinimumSBetweenBolts)}, 
                            "BCSA-JSCSC p87");
            }
        }

        public static bool Condition(bool IsColumnSectionRHS)
        {
            var Result = IsColumnSectionRHS;
            if (IsLogginActive()) WriteConditionToLog(IsColumnSectionRHS, 
                Result);
            return Result;
        }
        
        public static double CalcTrue(double B)
        {
            // Example: B = 200 mm gives 60 mm.
            var Result = 0.3 * B;
            if (IsLogginActive()) WriteCalcTrueToLog(1.0, B, Result);
            return Result;
        }
        
        public static double CalcTrue(double TimesFactor, double B)
        {
            // Factor 1.5 with B = 200 mm gives 90 mm, the same as the unscaled fixed value.
            var Result = TimesFactor * 0.3 * B;
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, B, Result);
            return Result;
        }
        
        public static double CalcFalse()
        {
            // The log text always says 90 mm, while Result holds that length in the internal unit.
            var Result = 90.0 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive()) WriteCalcFalseToLog(1.0, Result);
            return Result;
        }
        
        public static double CalcFalse(double TimesFactor)
        {
            // Factor 1.5 gives 135 mm, expressed in internal units.
            var Result = TimesFactor * 90.0 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, Result);
            return Result;
        }
    }
}
