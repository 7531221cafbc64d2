/*
 * Computes the base plate cantilever n for a circular hollow column as (b_p - 0.8*size)/2.
 * CalcTrue names the column size b and CalcFalse names it h_c; the arithmetic is identical, and
 * only the symbol written to the report differs. Each public method computes its result, then, if
 * logging is active, passes the inputs and result to its matching WriteCalc...ToLog. That method
 * picks a factored or plain template through MustApplyTimesFactor and files the step under AISC
 * DG1 Sec 3.1.2.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Base plate cantilever of a circular hollow column, (b_p - 0.8*D)/2 both ways. Example: b_p =
    /// 400, D = 200 give 120.
    /// </summary>
    public class EqCantileverDimPerpMomentHSSc : EqEquation
    {
        /// <summary>
        /// Writes the step with the column term labelled b, the label CalcTrue uses.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double b_p, double b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8} - 0.8*{9})/2.0) = {7} * (({10} - 0.8*{11})/2.0) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("n"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("b_p"), Nomenclature.DisplayName("b"), b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC DG1 Sec 3.1.2", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = ({7} - 0.8*{8})/2.0 = ({9} - 0.8*{10})/2.0 = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("n"), Nomenclature.DisplayName("b_p"), Nomenclature.DisplayName("b"), b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC DG1 Sec 3.1.2", EQuationPriority.Medium);
        }
        /// <summary>
        /// Same template as WriteCalcTrueToLog, but the column term is labelled h_c.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double b_p, double h_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8} - 0.8*{9})/2.0) = {7} * (({10} - 0.8*{11})/2.0) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("n"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("b_p"), Nomenclature.DisplayName("h_c"), b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC DG1 Sec 3.1.2", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = ({7} - 0.8*{8})/2.0 = ({9} - 0.8*{10})/2.0 = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("n"), Nomenclature.DisplayName("b_p"), Nomenclature.DisplayName("h_c"), b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC DG1 Sec 3.1.2", EQuationPriority.Medium);
        }

        public static double CalcTrue(double TimesFactor, double b_p, double b)
        {
            // The 0.8 reduction applies to the column size before the subtraction. b_p = 300 with
            // b = 400 gives (300 - 320)/2 = -10, and that negative cantilever is returned
            // unchanged.
            double Result = TimesFactor * ((b_p - 0.8 * b) / 2.0);
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, b_p, b, Result);
            return Result;
        }

        public static double CalcTrue(double b_p, double b)
        {
            // With no factor: b_p = 500 and b = 250 give (500 - 200)/2 = 150.
            double Result = (b_p - 0.8 * b) / 2.0;
            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, b_p, b, Result);
            return Result;
        }

        public static double CalcFalse(double TimesFactor, double b_p, double h_c)
        {
            // Same formula with h_c in place of b, scaled afterward: factor 0.5, b_p = 400 and h_c
            // = 200 give 0.5*120 = 60.
            double Result = TimesFactor * ((b_p - 0.8 * h_c) / 2.0);
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, b_p, h_c, Result);
            return Result;
        }

        public static double CalcFalse(double b_p, double h_c)
        {
            // b_p equal to 0.8*h_c gives exactly 0, and a smaller plate gives a negative value
            // that is not clamped.
            double Result = (b_p - 0.8 * h_c) / 2.0;
            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, b_p, h_c, Result);
            return Result;
        }
    }
}
