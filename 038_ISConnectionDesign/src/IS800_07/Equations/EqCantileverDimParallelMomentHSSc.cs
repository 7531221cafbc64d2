/*
 * Computes a cantilever dimension as half the difference between h_p and d, optionally scaled by a
 * factor, and logs an axis check. Condition returns the IsMajorAxis flag unchanged and logs it; it
 * computes neither branch itself. CalcTrue and CalcFalse compute the same formula and write
 * identical log lines, so here both branches give the same number. Each public method computes
 * first and logs only when logging is active. The unscaled overloads pass a factor of 1 to their
 * writer.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqCantileverDimParallelMomentHSSc : EqEquation
    {
        private static void WriteConditionToLog(Boolean IsMajorAxis, Boolean Result)
        {
            // Only the axis name and the result appear in the line. The raw flag string at index 7
            // is passed but not placed; since the result equals the flag, the value shown is the
            // same.
            EqEquation.AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                                        new string[]
											{
												"~*s~",
												"~*S~",
												"~Unit1~",
												"~symbol~",
												"~*I~",
												"~*B~",
												NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IsMajorAxis),
												IsMajorAxis.ToString(),
												Convert.ToString(Result)
											}, "");
        }

        /// <summary>
        /// Both templates carry the same clause string. The factored form shows the factor outside
        /// the whole half-difference, which matches the value Calc produces.
        /// </summary>
        private static void WriteCalcTrueToLog(Double TimesFactor, Double h_p, Double d, Double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (({8} - {9})/2.0) = {7} * (({10} - {11})/2.0) = {5}{12}{5}",
                                            new string[]
												{
													"~*s~",
													"~*S~",
													"~Unit1~",
													"~symbol~",
													"~*I~",
													"~*B~",
													NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.U1),
													TimesFactor.ToSmartString(DataType.EQUATION),
													NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Hp),
													NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.d),
													h_p.ToSmartString(DataType.EQUATION_DOUBLE),
													d.ToSmartString(DataType.EQUATION_DOUBLE),
													Result.ToSmartString(DataType.EQUATION_DOUBLE)
												}, "Cl. 7.4.3.1");
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = ({7} - {8})/2.0 = ({9} - {10})/2.0 = {5}{11}{5}",
                                            new string[]
												{
													"~*s~",
													"~*S~",
													"~Unit1~",
													"~symbol~",
													"~*I~",
													"~*B~",
													NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.U1),
													NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Hp),
													NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.d),
													h_p.ToSmartString(DataType.EQUATION_DOUBLE),
													d.ToSmartString(DataType.EQUATION_DOUBLE),
													Result.ToSmartString(DataType.EQUATION_DOUBLE)
												}, "Cl. 7.4.3.1");
            }
        }

        private static void WriteCalcFalseToLog(Double TimesFactor, Double h_p, Double d, Double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Same templates, labels and clause string as WriteCalcTrueToLog; only the method
                // name differs.
                EqEquation.AddEquationToLog("{6} = {7} * (({8} - {9})/2.0) = {7} * (({10} - {11})/2.0) = {5}{12}{5}",
                                            new string[]
												{
													"~*s~",
													"~*S~",
													"~Unit1~",
													"~symbol~",
													"~*I~",
													"~*B~",
													NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.U1),
													TimesFactor.ToSmartString(DataType.EQUATION),
													NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Hp),
													NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.d),
													h_p.ToSmartString(DataType.EQUATION_DOUBLE),
													d.ToSmartString(DataType.EQUATION_DOUBLE),
													Result.ToSmartString(DataType.EQUATION_DOUBLE)
												}, "Cl. 7.4.3.1");
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = ({7} - {8})/2.0 = ({9} - {10})/2.0 = {5}{11}{5}",
                                            new string[]
												{
													"~*s~",
													"~*S~",
													"~Unit1~",
													"~symbol~",
													"~*I~",
													"~*B~",
													NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.U1),
													NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Hp),
													NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.d),
													h_p.ToSmartString(DataType.EQUATION_DOUBLE),
													d.ToSmartString(DataType.EQUATION_DOUBLE),
													Result.ToSmartString(DataType.EQUATION_DOUBLE)
												}, "Cl. 7.4.3.1");
            }
        }

        public static Boolean Condition(Boolean IsMajorAxis)
        {
            // The input is returned untouched, so any branching on the axis happens in the caller
            // on this same value.
            var result = IsMajorAxis;

            if (IsLogginActive())
            {
                WriteConditionToLog(IsMajorAxis, result);
            }

            return result;
        }

        public static Double CalcTrue(Double h_p, Double d)
        {
            // This is half the excess of h_p over d; for example, 400 and 250 give 75. Nothing
            // clamps the result, so a d larger than h_p gives a negative dimension.
            var result = (h_p - d)/2.0;

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1, h_p, d, result);
            }

            return result;
        }

        public static Double CalcTrue(Double TimesFactor, Double h_p, Double d)
        {
            // The product is formed before dividing by 2.0, which equals scaling the
            // half-difference. For example, a factor of 1.2 on 400 and 250 gives 180/2 = 90.
            var result = TimesFactor*(h_p - d)/2.0;

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, h_p, d, result);
            }

            return result;
        }

        public static Double CalcFalse(Double h_p, Double d)
        {
            // Identical arithmetic to CalcTrue(h_p, d); the branch only decides which log writer
            // records the step.
            var result = (h_p - d)/2.0;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1, h_p, d, result);
            }

            return result;
        }

        public static Double CalcFalse(Double TimesFactor, Double h_p, Double d)
        {
            // Same arithmetic and evaluation order as the factored CalcTrue overload.
            var result = TimesFactor*(h_p - d)/2.0;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, h_p, d, result);
            }

            return result;
        }
    }
}
