/*
 * Provides the same pair of shear-area formulas as the other bolt-line case but without the factor
 * of 2, so for equal inputs each result is half the other case's. Condition returns and logs the
 * bolt-line flag unchanged, and the caller uses that flag to choose CalcTrue, which deducts half a
 * hole from e_2, or CalcFalse, which deducts one and a half holes from p_2 plus e_2. Both formulas
 * come with and without a multiplier and write their substitution only while logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using ENConnectionDesign.EN1993_05;
using ENConnectionDesign.EN1993_05.Equations;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Eurocode 3: SCI P358 p.130
    /// </summary>
    public class EqDesignFinPlateShearAreaAnvTensionCaseII : EqEquation
    {
        /// <summary>
        /// Logs with an empty reference string, unlike the formula logs in this class.
        /// </summary>
        private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
            // This template uses only placeholders 3, 5, 6 and 8, so the logged line shows the
            // flag name and the result.
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~",
                "~*B~", Nomenclature.DisplayName(Symbol.IsSingleLineOfBolts), IsSingleLineOfBolts.ToString(), Convert.ToString(Result) }, "", EQuationPriority.High);
        }

        /// <summary>
        /// Shared by both CalcTrue overloads; unlike the other case, no factor of 2 appears in the
        /// logged formula.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double t_p, double e_2, double d_0, 
            double Result)
        {
            // The factor occupies placeholder 7 in both halves, moving the thickness, edge
            // distance and diameter values to 11 to 13.
            if (MustApplyTimesFactor(TimesFactor)) { AddEquationToLog("{6} = {7} * ({8}*({9} - {10}/2)) = {7} * ({11}*({12} - {13}/2)) = {5}{14}{5}", 
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.Anv), 
                    TimesFactor.ToSmartString(DataType.Integer), Nomenclature.DisplayName(Symbol.tp), 
                    Nomenclature.DisplayName(Symbol.e2), Nomenclature.DisplayName(Symbol.d0),
                    t_p.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), 
                    d_0.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area_mm2, "{2}[", "]{2}") }, "SCI P358 p.130", EQuationPriority.High); }
            else { AddEquationToLog("{6} = {7}*({8} - {9}/2) = {10}*({11} - {12}/2) = {5}{13}{5}", 
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.Anv), 
                    Nomenclature.DisplayName(Symbol.tp), 
                    Nomenclature.DisplayName(Symbol.e2), Nomenclature.DisplayName(Symbol.d0),
                    t_p.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), 
                    d_0.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area_mm2, "{2}[", "]{2}") }, "SCI P358 p.130", EQuationPriority.High); }
        }

        /// <summary>
        /// Shared by both CalcFalse overloads and takes p_2 in addition to the CalcTrue parameters.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double t_p, double p_2, double e_2, double d_0,
            double Result)
        {
            // The two branches differ only in whether the factor and its bracket are printed.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Symbol names take placeholders 6 to 11 and the values 12 to 16.
                AddEquationToLog("{6} = {7} * ({8}*({9} + {10} - 3*{11}/2)) = {7} * ({12}*({13} + {14} - 3*{15}/2)) = {5}{16}{5}", 
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                Nomenclature.DisplayName(Symbol.Anv), TimesFactor.ToSmartString(DataType.Integer), 
                Nomenclature.DisplayName(Symbol.tp), Nomenclature.DisplayName(Symbol.p2), 
                Nomenclature.DisplayName(Symbol.e2), Nomenclature.DisplayName(Symbol.d0),
                t_p.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), p_2.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area_mm2, "{2}[", "]{2}") }, "SCI P358 p.130", EQuationPriority.High);
            }
            else
            {
                // Without the factor the value placeholders move down to 11 to 15.
                AddEquationToLog("{6} = {7}*({8} + {9} - 3*{10}/2) = {11}*({12} + {13} - 3*{14}/2) = {5}{15}{5}", 
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                Nomenclature.DisplayName(Symbol.Anv), 
                Nomenclature.DisplayName(Symbol.tp), 
                Nomenclature.DisplayName(Symbol.p2), Nomenclature.DisplayName(Symbol.e2), Nomenclature.DisplayName(Symbol.d0),
                t_p.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), p_2.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area_mm2, "{2}[", "]{2}") }, "SCI P358 p.130", EQuationPriority.High);
            }
        }

        public static bool Condition(bool IsSingleLineOfBolts)
        {
            // The result always equals the input; branching is left to the caller.
            bool Result = IsSingleLineOfBolts; if (IsLogginActive()) { WriteConditionToLog(IsSingleLineOfBolts, Result); } return Result;
        }

        /// <summary>
        /// Example: t_p 10, e_2 40 and d_0 22 give 10 * (40 - 11) = 290, half the other case's 580.
        /// </summary>
        public static double CalcTrue(double t_p, double e_2, double d_0)
        { double Result = t_p * (e_2 - d_0 / 2); if (IsLogginActive()) { WriteCalcTrueToLog(1, t_p, e_2, d_0, Result); } return Result; }

        /// <summary>
        /// Multiplying the factor in first gives the same value as scaling the unscaled result.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double t_p, double e_2, double d_0)
        { double Result = TimesFactor * t_p * (e_2 - d_0 / 2); if (IsLogginActive()) { WriteCalcTrueToLog(TimesFactor, t_p, e_2, d_0, Result); } return Result; }

        /// <summary>
        /// Example: t_p 10, p_2 60, e_2 40 and d_0 22 give 10 * (100 - 33) = 670.
        /// </summary>
        public static double CalcFalse(double t_p, double p_2, double e_2, double d_0)
        { double Result = t_p * (p_2 + e_2 - 3 * d_0 / 2); if (IsLogginActive()) { WriteCalcFalseToLog(1, t_p, p_2, e_2, d_0, Result); } return Result; }

        /// <summary>
        /// A negative area is returned unchanged if 3 * d_0 / 2 exceeds p_2 + e_2.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double t_p, double p_2, double e_2, double d_0)
        { double Result = TimesFactor * t_p * (p_2 + e_2 - 3 * d_0 / 2); if (IsLogginActive()) { WriteCalcFalseToLog(TimesFactor, t_p, p_2, e_2, d_0, Result); } return Result; }
    }
}
