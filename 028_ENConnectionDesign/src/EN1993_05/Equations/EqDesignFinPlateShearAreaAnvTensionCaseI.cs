/*
 * Provides two shear-area formulas for a plate with a line of holes, each with and without a
 * multiplier, plus a Condition check that only returns the bolt-line flag it is given and logs it.
 * Condition picks nothing itself, so the caller must call Condition first and then choose CalcTrue
 * or CalcFalse from its result. CalcTrue deducts half a hole from the edge distance e_2, while
 * CalcFalse deducts one and a half holes across p_2 plus e_2, and both double the result. Each
 * formula logs its substitution only when logging is active, citing the same reference page.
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
    public class EqDesignFinPlateShearAreaAnvTensionCaseI : EqEquation
    {
        /// <summary>
        /// Logs the flag and the outcome with an empty reference string, unlike the formula logs,
        /// which cite a page.
        /// </summary>
        private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
            // Only placeholders 3, 5, 6 and 8 appear in this template, so the result is what gets
            // printed after the symbol name.
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~",
                "~*B~", Nomenclature.DisplayName(Symbol.IsSingleLineOfBolts), IsSingleLineOfBolts.ToString(), Convert.ToString(Result) }, "", EQuationPriority.High);
        }

        /// <summary>
        /// Used by both CalcTrue overloads; the formula text always shows the leading factor of 2
        /// on the thickness.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double t_p, double e_2, double d_0, 
            double Result)
        {
            // The factor sits at placeholder 7 and appears twice, moving the numeric values to
            // placeholders 11 to 14.
            if (MustApplyTimesFactor(TimesFactor)) { AddEquationToLog("{6} = {7} * (2*{8}*({9} - {10}/2)) = {7} * (2*{11}*({12} - {13}/2)) = {5}{14}{5}", 
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.Anv), 
                    TimesFactor.ToSmartString(DataType.Integer), Nomenclature.DisplayName(Symbol.tp), 
                    Nomenclature.DisplayName(Symbol.e2), Nomenclature.DisplayName(Symbol.d0),
                    t_p.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), 
                    d_0.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area_mm2, "{2}[", "]{2}") }, "SCI P358 p.130", EQuationPriority.High); }
            else { AddEquationToLog("{6} = 2*{7}*({8} - {9}/2) = 2*{10}*({11} - {12}/2) = {5}{13}{5}", 
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.Anv), 
                    Nomenclature.DisplayName(Symbol.tp), 
                    Nomenclature.DisplayName(Symbol.e2), Nomenclature.DisplayName(Symbol.d0),
                    t_p.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), 
                    d_0.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area_mm2, "{2}[", "]{2}") }, "SCI P358 p.130", EQuationPriority.High); }
        }

        /// <summary>
        /// Used by both CalcFalse overloads, with p_2 added to the parameters used by the CalcTrue
        /// log.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double t_p, double p_2, double e_2, double d_0,
            double Result)
        {
            // Chooses between the two templates, which differ only in whether the factor and its
            // surrounding bracket are shown.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Symbol names take placeholders 6 to 11 and the values 12 to 16, with the factor
                // repeated at 7.
                AddEquationToLog("{6} = {7} * (2*{8}*({9} + {10} - 3*{11}/2)) = {7} * (2*{12}*({13} + {14} - 3*{15}/2)) = {5}{16}{5}", 
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                Nomenclature.DisplayName(Symbol.Anv), TimesFactor.ToSmartString(DataType.Integer), 
                Nomenclature.DisplayName(Symbol.tp), Nomenclature.DisplayName(Symbol.p2), 
                Nomenclature.DisplayName(Symbol.e2), Nomenclature.DisplayName(Symbol.d0),
                t_p.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), p_2.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area_mm2, "{2}[", "]{2}") }, "SCI P358 p.130", EQuationPriority.High);
            }
            else
            {
                // Without the factor every later index moves down by one, so the values take
                // placeholders 11 to 15.
                AddEquationToLog("{6} = 2*{7}*({8} + {9} - 3*{10}/2) = 2*{11}*({12} + {13} - 3*{14}/2) = {5}{15}{5}", 
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                Nomenclature.DisplayName(Symbol.Anv), 
                Nomenclature.DisplayName(Symbol.tp), 
                Nomenclature.DisplayName(Symbol.p2), Nomenclature.DisplayName(Symbol.e2), Nomenclature.DisplayName(Symbol.d0),
                t_p.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), p_2.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area_mm2, "{2}[", "]{2}") }, "SCI P358 p.130", EQuationPriority.High);
            }
        }

        public static bool Condition(bool IsSingleLineOfBolts)
        {
            // The result always equals the input, so this method only records which branch
            // applies.
            bool Result = IsSingleLineOfBolts; if (IsLogginActive()) { WriteConditionToLog(IsSingleLineOfBolts, Result); } return Result;
        }

        /// <summary>
        /// Example: t_p 10, e_2 40 and d_0 22 give 2 * 10 * (40 - 11) = 580; d_0 / 2 is
        /// floating-point, so odd diameters are not truncated.
        /// </summary>
        public static double CalcTrue(double t_p, double e_2, double d_0)
        { double Result = 2 * t_p * (e_2 - d_0 / 2); if (IsLogginActive()) { WriteCalcTrueToLog(1, t_p, e_2, d_0, Result); } return Result; }

        /// <summary>
        /// The factor is applied first, but multiplication is associative, so the value matches
        /// TimesFactor times the unscaled result.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double t_p, double e_2, double d_0)
        { double Result = TimesFactor * 2 * t_p * (e_2 - d_0 / 2); if (IsLogginActive()) { WriteCalcTrueToLog(TimesFactor, t_p, e_2, d_0, Result); } return Result; }

        /// <summary>
        /// Example: t_p 10, p_2 60, e_2 40 and d_0 22 give 3 * 22 / 2 = 33, then 2 * 10 * (100 -
        /// 33) = 1340.
        /// </summary>
        public static double CalcFalse(double t_p, double p_2, double e_2, double d_0)
        { double Result = 2 * t_p * (p_2 + e_2 - 3 * d_0 / 2); if (IsLogginActive()) { WriteCalcFalseToLog(1, t_p, p_2, e_2, d_0, Result); } return Result; }

        /// <summary>
        /// Nothing clamps the bracket, so a negative area is returned if 3 * d_0 / 2 exceeds p_2 +
        /// e_2.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double t_p, double p_2, double e_2, double d_0)
        { double Result = TimesFactor * 2 * t_p * (p_2 + e_2 - 3 * d_0 / 2); if (IsLogginActive()) { WriteCalcFalseToLog(TimesFactor, t_p, p_2, e_2, d_0, Result); } return Result; }
    }
}
