/*
 * Computes the edge-bolt k1 bearing factor from the edge distance e_2, the hole diameter d_0 and,
 * in one branch, the spacing p_2, and writes each step to the equation log. Condition acts as the
 * switch: it returns its flag unchanged, with true leading to CalcTrue (no p_2 term) and false to
 * CalcFalse, which also caps the value by the spacing term. Each calculation has one overload that
 * scales the result by TimesFactor and one that does not; the unscaled one passes 1 to the shared
 * logger. Logging runs only when IsLogginActive is true, after the result is already fixed, so it
 * never changes the returned value.
 */
using System;
using System.Linq;
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Table 3.4, EN 1993-1-8:2005
    /// </summary>
    public class EqBoltBearingK1FactorEdgeBolts : EqEquation
    {
        /// <summary>
        /// Selects the k1 formula for edge bolts depending on the number of bolt lines
        /// </summary>
        /// <param name="IsSingleLineOfBolts">True for a single line of bolts</param>
        /// <returns></returns>
        public static bool Condition(bool IsSingleLineOfBolts)
        {
            // The flag itself is the result, and the log entry below is the only other effect.
            bool result = IsSingleLineOfBolts;
            if (EqEquation.IsLogginActive()) EqBoltBearingK1FactorEdgeBolts.WriteConditionToLog(IsSingleLineOfBolts, result);
            return result;
        }

        public static double CalcTrue(double e_2, double d_0)
        {
            // The edge term grows with e_2/d_0 and is capped at 2.5. Example: e_2 = 20 and d_0 =
            // 22 give 2.8*20/22 - 1.7 ≈ 0.845. With e_2 = 30 and d_0 = 18 the term is ≈ 2.97, so
            // the cap returns 2.5. A d_0 of zero is not checked and follows double arithmetic
            // rather than throwing.
            double result = MathEx.Min(2.8 * e_2 / d_0 - 1.7, 2.5);
            if (EqEquation.IsLogginActive()) EqBoltBearingK1FactorEdgeBolts.WriteCalcTrueToLog(1, e_2, d_0, result);
            return result;
        }

        public static double CalcTrue(double TimesFactor, double e_2, double d_0)
        {
            // TimesFactor multiplies the already capped value, so the 2.5 limit applies per bolt:
            // with TimesFactor 3 in the capped case above, the result is 7.5.
            double result = TimesFactor * MathEx.Min(2.8 * e_2 / d_0 - 1.7, 2.5);
            if (EqEquation.IsLogginActive()) EqBoltBearingK1FactorEdgeBolts.WriteCalcTrueToLog(TimesFactor, e_2, d_0, result);
            return result;
        }

        public static double CalcFalse(double e_2, double d_0, double p_2)
        {
            // The spacing term is added, so the smaller of the edge and spacing terms governs.
            // Example: e_2 = 20, p_2 = 50 and d_0 = 22 give an edge term ≈ 0.845 and a spacing
            // term 1.4*50/22 - 1.7 ≈ 1.48, so 0.845 is returned.
            double result = MathEx.Min(2.8 * e_2 / d_0 - 1.7, 1.4 * p_2 / d_0 - 1.7, 2.5);
            if (EqEquation.IsLogginActive()) EqBoltBearingK1FactorEdgeBolts.WriteCalcFalseToLog(1, e_2, d_0, p_2, result);
            return result;
        }

        public static double CalcFalse(double TimesFactor, double e_2, double d_0, double p_2)
        {
            // This is the same three-way min as the unscaled overload, scaled afterwards by
            // TimesFactor.
            double result = TimesFactor * MathEx.Min(2.8 * e_2 / d_0 - 1.7, 1.4 * p_2 / d_0 - 1.7, 2.5);
            if (EqEquation.IsLogginActive()) EqBoltBearingK1FactorEdgeBolts.WriteCalcFalseToLog(TimesFactor, e_2, d_0, p_2, result);
            return result;
        }

        #region Logging Methods

        /// <summary>
        /// Logs the chosen branch, with the result set in bold between slot 5 markers, at Medium
        /// priority and with an empty reference.
        /// </summary>
        private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
            AddEquationToLog(
                "{6}{3} ® {3}{5}{8}{5}",
                new string[9] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(264),
                    IsSingleLineOfBolts.ToString(), Convert.ToString(Result) }, "", EQuationPriority.Medium);
        }

        // EN 1993-1-8, Table 3.4
        private static void WriteCalcTrueToLog(double TimesFactor, double e_2, double d_0, double Result)
        {
            // MustApplyTimesFactor decides whether the factor is shown. When it is, the logged
            // expression gives the formula twice, once with symbols and once with formatted
            // values, each prefixed by the factor.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Slots 0 to 5 hold the style tokens in a fixed order, and the format refers to
                // them by index. Adding an argument therefore means inserting it after slot 5 and
                // renumbering every later placeholder.
                AddEquationToLog(
                    "{6} = {7} * (min(2.8*{8}/{9} - 1.7, 2.5)) = {7} * (min(2.8*{10}/{11} - 1.7, 2.5)) = {5}{12}{5}",
                    new string[13] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(270), TimesFactor.ToSmartString(DataType.QUANTITY_WITHOUT_UNIT),
                        Nomenclature.DisplayName(119), Nomenclature.DisplayName(Symbol.D_0), e_2.ToSmartString(DataType.LENGTH, lead:"{2}[", trail:"]{2}"),
                        d_0.ToSmartString(DataType.LENGTH, lead:"{2}[", trail:"]{2}"), Result.ToSmartString(DataType.QUANTITY_WITHOUT_UNIT) }, "pt. 1-8 Table 3.4", EQuationPriority.Medium);

                // Returning here keeps the unscaled form from also being written.
                return;
            }

            AddEquationToLog(
                "{6} = min(2.8*{7}/{8} - 1.7, 2.5) = min(2.8*{9}/{10} - 1.7, 2.5) = {5}{11}{5}",
                new string[12] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(270), Nomenclature.DisplayName(119),
                    Nomenclature.DisplayName(Symbol.D_0), e_2.ToSmartString(DataType.LENGTH, lead:"{2}[", trail:"]{2}"), d_0.ToSmartString(DataType.LENGTH, lead:"{2}[", trail:"]{2}"),
                    Result.ToSmartString(DataType.QUANTITY_WITHOUT_UNIT) }, "pt. 1-8 Table 3.4", EQuationPriority.Medium);
        }

        // EN 1993-1-8, Table 3.4
        private static void WriteCalcFalseToLog(double TimesFactor, double e_2, double d_0, double p_2, double Result)
        {
            // This uses the same split as for CalcTrue, with p_2 added as a third term inside the
            // min.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                "{6} = {7} * (min(2.8*{8}/{9} - 1.7, 1.4*{10}/{9} - 1.7, 2.5)) = {7} * (min(2.8*{11}/{12} - 1.7, 1.4*{13}/{12} - 1.7, 2.5)) = {5}{14}{5}",
                new string[15] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(270),
                    TimesFactor.ToSmartString(DataType.QUANTITY_WITHOUT_UNIT), Nomenclature.DisplayName(119), Nomenclature.DisplayName(Symbol.D_0),
                    Nomenclature.DisplayName(Symbol.P_2), e_2.ToSmartString(DataType.LENGTH, lead: "{2}[", trail:"]{2}"), d_0.ToSmartString(DataType.LENGTH, lead:"{2}[", trail:"]{2}"),
                p_2.ToSmartString(DataType.LENGTH, lead:"{2}[", trail:"]{2}"), Result.ToSmartString(DataType.QUANTITY_WITHOUT_UNIT)}, "pt. 1-8 Table 3.4", EQuationPriority.Medium);
                return;
            }

            AddEquationToLog(
                "{6} = min(2.8*{7}/{8} - 1.7, 1.4*{9}/{8} - 1.7, 2.5) = min(2.8*{10}/{11} - 1.7, 1.4*{12}/{11} - 1.7, 2.5) = {5}{13}{5}",
                new string[14] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(270),
                    Nomenclature.DisplayName(119), Nomenclature.DisplayName(Symbol.D_0), Nomenclature.DisplayName(Symbol.P_2),
                    e_2.ToSmartString(DataType.LENGTH, lead: "{2}[", trail:"]{2}"), d_0.ToSmartString(DataType.LENGTH, lead:"{2}[", trail:"]{2}"),
                p_2.ToSmartString(DataType.LENGTH, lead:"{2}[", trail:"]{2}"), Result.ToSmartString(DataType.QUANTITY_WITHOUT_UNIT)}, "pt. 1-8 Table 3.4", EQuationPriority.Medium);
        }
        #endregion
    }
}
