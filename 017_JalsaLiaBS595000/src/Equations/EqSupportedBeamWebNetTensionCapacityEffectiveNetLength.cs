/*
 * Computes the effective net length L_e = 2·e_e + (n − 1)·p_e − n·D_h, optionally scaled by a
 * factor, and logs it when logging is active. The plain overload logs through the same writer with
 * a factor of 1.0, and both overloads compute before they log.
 */
using System;

using Bentley.Structural.Units;

using Core = General.Core;


namespace JalsaLia.BS5950_00.Equations
{
	using Design = ConnectionDesignFramework.Design;
    /// <summary>
    /// BS 5950-00 Section 38 Supported beam web, Net Capacity - Effective net length, L_e
    /// </summary>
    public class EqSupportedBeamWebNetTensionCapacityEffectiveNetLength : Design.EqEquation
    {
        /// <summary>
        /// The integer count n is logged with Convert.ToString, and the lengths and the result are
        /// logged as large lengths.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double e_e, int n, double p_e, double D_h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                Design.EqEquation.AddEquationToLog(
                    "{6} = {7} * (2*{8} + ({9} - 1)*{10} - {9}*{11}) = {7} * (2*{12} + ({13} - 1)*{14} - {13}*{15}) = {5}{16}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureIndex.L_e), Core.DoubleExtension.ToSmartString(TimesFactor), Nomenclature.DisplayName(NomenclatureIndex.e_e), Nomenclature.DisplayName(NomenclatureIndex.n), Nomenclature.DisplayName(NomenclatureIndex.p_e), Nomenclature.DisplayName(NomenclatureIndex.D_h), Core.DoubleExtension.ToSmartString(e_e, Core.DataType.Length_Large), Convert.ToString(n), Core.DoubleExtension.ToSmartString(p_e, Core.DataType.Length_Large), Core.DoubleExtension.ToSmartString(D_h, Core.DataType.Length_Large), Core.DoubleExtension.ToSmartString(Result, Core.DataType.Length_Large)},
                    "BCSA-JSCSC p29", Design.EQuationPriority.Low);
            else
                Design.EqEquation.AddEquationToLog(
                    "{6} = 2*{7} + ({8} - 1)*{9} - {8}*{10} = 2*{11} + ({12} - 1)*{13} - {12}*{14} = {5}{15}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureIndex.L_e), Nomenclature.DisplayName(NomenclatureIndex.e_e), Nomenclature.DisplayName(NomenclatureIndex.n), Nomenclature.DisplayName(NomenclatureIndex.p_e), Nomenclature.DisplayName(NomenclatureIndex.D_h), Core.DoubleExtension.ToSmartString(e_e, Core.DataType.Length_Large), Convert.ToString(n), Core.DoubleExtension.ToSmartString(p_e, Core.DataType.Length_Large), Core.DoubleExtension.ToSmartString(D_h, Core.DataType.Length_Large), Core.DoubleExtension.ToSmartString(Result, Core.DataType.Length_Large)},
                    "BCSA-JSCSC p29", Design.EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double e_e, int n, double p_e, double D_h)
        {
            // n is cast to double before use, so n − 1 is never computed in integer arithmetic;
            // for example, e_e = 40, n = 3, p_e = 70 and D_h = 22 give 80 + 140 − 66 = 154, which
            // is then multiplied by the factor.
            double Result = TimesFactor * ((2.0 * e_e) + (((double)n-1.0) * p_e) - (((double)n) * D_h));
            if (IsLogginActive()) WriteToLog(TimesFactor, e_e, n, p_e, D_h, Result);

            return Result;
        }
        public static double Calc(double e_e, int n, double p_e, double D_h)
        {
            // Here the literal 1.0 promotes n instead of an explicit cast, and the value matches
            // the factored overload at factor 1. With n = 1 the pitch term drops out, leaving
            // 2·e_e − D_h. With n = 0 the result is 2·e_e − p_e.
            double Result = (2.0 * e_e) + ((n - 1.0) * p_e) - (n * D_h);
            if (IsLogginActive()) WriteToLog(1.0, e_e, n, p_e, D_h, Result);

            return Result;
        }
    }
}
