/*
 * Computes the end distance e_e for a supported beam web in two forms, one for a single line of
 * bolts and one for other layouts, and logs each step when logging is active. Condition only
 * writes its flag to the log and returns it. CalcTrue and CalcFalse are separate pure
 * calculations, and nothing in this class ties Condition's answer to which one is called. Every
 * public method computes first and logs afterwards, so the logged result equals the returned
 * value. The overloads without a factor pass 1.0 to the same writers.
 */
using System;

using Bentley.Structural.Units;

using Core = General.Core;


namespace JalsaLia.BS5950_00.Equations
{
	using Design = ConnectionDesignFramework.Design;
    /// <summary>
    /// BS 5950-00 Section 38 Supported beam web, Bearing, Lv, B
    /// </summary>
    public class EqSupportedBeamWebBearingCapacityEndDistance : Design.EqEquation
    {
        /// <summary>
        /// The first six array entries are the fixed tokens shared by every writer here, so the
        /// display name and the result sit at indices 6 and 8.
        /// </summary>
        private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
            Design.EqEquation.AddEquationToLog(
                "{6}{3} ® {3}{5}{8}{5}",
                new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureIndex.IsSingleLineOfBolts), IsSingleLineOfBolts.ToString(), Convert.ToString(Result)}, "",
                Design.EQuationPriority.Low);
        }
        /// <summary>
        /// The factored template wraps the min in "factor * (…)" and so shifts every later index by
        /// one compared with the plain template.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double e_3, double e_t, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                Design.EqEquation.AddEquationToLog(
                    "{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureIndex.e_e), Core.DoubleExtension.ToSmartString(TimesFactor), Nomenclature.DisplayName(NomenclatureIndex.e_3), Nomenclature.DisplayName(NomenclatureIndex.e_t), Core.DoubleExtension.ToSmartString(e_3, Core.DataType.Length_Large), Core.DoubleExtension.ToSmartString(e_t, Core.DataType.Length_Large), Core.DoubleExtension.ToSmartString(Result, Core.DataType.Length_Large)},
                    "BCSA-JSCSC p29", Design.EQuationPriority.Low);
            else
                Design.EqEquation.AddEquationToLog(
                    "{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureIndex.e_e), Nomenclature.DisplayName(NomenclatureIndex.e_3), Nomenclature.DisplayName(NomenclatureIndex.e_t), Core.DoubleExtension.ToSmartString(e_3, Core.DataType.Length_Large), Core.DoubleExtension.ToSmartString(e_t, Core.DataType.Length_Large), Core.DoubleExtension.ToSmartString(Result, Core.DataType.Length_Large)},
                    "BCSA-JSCSC p29", Design.EQuationPriority.Low);
        }
        /// <summary>
        /// Logs the other form, which shows the adjusted distance e_3 + g_b - D_h beside e_t, each
        /// as a symbol and as a number.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double e_3, double g_b, double D_h, double e_t, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                Design.EqEquation.AddEquationToLog(
                    "{6} = {7} * (min({8} + {9} - {10}, {11})) = {7} * (min({12} + {13} - {14}, {15})) = {5}{16}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureIndex.e_e), Core.DoubleExtension.ToSmartString(TimesFactor), Nomenclature.DisplayName(NomenclatureIndex.e_3), Nomenclature.DisplayName(NomenclatureIndex.g_b), Nomenclature.DisplayName(NomenclatureIndex.D_h), Nomenclature.DisplayName(NomenclatureIndex.e_t), Core.DoubleExtension.ToSmartString(e_3, Core.DataType.Length_Large), Core.DoubleExtension.ToSmartString(g_b, Core.DataType.Length_Large), Core.DoubleExtension.ToSmartString(D_h, Core.DataType.Length_Large), Core.DoubleExtension.ToSmartString(e_t, Core.DataType.Length_Large), Core.DoubleExtension.ToSmartString(Result, Core.DataType.Length_Large)},
                    "BCSA-JSCSC p29", Design.EQuationPriority.Low);
            else
                Design.EqEquation.AddEquationToLog(
                    "{6} = min({7} + {8} - {9}, {10}) = min({11} + {12} - {13}, {14}) = {5}{15}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureIndex.e_e), Nomenclature.DisplayName(NomenclatureIndex.e_3), Nomenclature.DisplayName(NomenclatureIndex.g_b), Nomenclature.DisplayName(NomenclatureIndex.D_h), Nomenclature.DisplayName(NomenclatureIndex.e_t), Core.DoubleExtension.ToSmartString(e_3, Core.DataType.Length_Large), Core.DoubleExtension.ToSmartString(g_b, Core.DataType.Length_Large), Core.DoubleExtension.ToSmartString(D_h, Core.DataType.Length_Large), Core.DoubleExtension.ToSmartString(e_t, Core.DataType.Length_Large), Core.DoubleExtension.ToSmartString(Result, Core.DataType.Length_Large)},
                    "BCSA-JSCSC p29", Design.EQuationPriority.Low);
        }

        public static bool Condition(bool IsSingleLineOfBolts)
        {
            // The result is the input flag unchanged; apart from the log entry, the method has no
            // other effect.
            bool Result = IsSingleLineOfBolts;

            if (IsLogginActive()) WriteConditionToLog(IsSingleLineOfBolts, Result);

            return Result;
        }
        public static double CalcTrue(double e_3, double e_t)
        {
            // Takes MathEx.Min over e_3 and e_t, which the log shows as min(e_3, e_t); for
            // example, e_3 = 35 and e_t = 40 give 35.
            double Result = MathExtensions.MathEx.Min(new double[] { e_3, e_t });
            // Logging happens after the result is fixed and uses 1.0 as the factor, so the
            // writer's factor test picks the template.
            if (IsLogginActive()) WriteCalcTrueToLog(1.0, e_3, e_t, Result);

            return Result;
        }
        public static double CalcTrue(double TimesFactor, double e_3, double e_t)
        {
            // The factor scales the minimum after it is taken, so a factor of 2 with e_3 = 35 and
            // e_t = 40 gives 70.
            double Result = TimesFactor * MathExtensions.MathEx.Min(new double[] { e_3, e_t });
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, e_3, e_t, Result);

            return Result;
        }

        public static double CalcFalse(double e_3, double g_b, double D_h, double e_t)
        {
            // e_3 is increased by g_b and reduced by D_h before it is compared with e_t; for
            // example, e_3 = 40, g_b = 60 and D_h = 22 give 78 as the first candidate.
            double Result = MathExtensions.MathEx.Min(new double[] { e_3 + g_b - D_h, e_t });
            if (IsLogginActive()) WriteCalcFalseToLog(1.0, e_3, g_b, D_h, e_t, Result);

            return Result;
        }
        public static double CalcFalse(double TimesFactor, double e_3, double g_b, double D_h, double e_t)
        {
            // Matches the unfactored CalcFalse, with the minimum then multiplied by TimesFactor; a
            // negative e_3 + g_b - D_h is not clamped and can become the result.
            double Result = TimesFactor * MathExtensions.MathEx.Min(new double[] { e_3 + g_b - D_h, e_t });
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, e_3, g_b, D_h, e_t, Result);

            return Result;
        }
    }
}
