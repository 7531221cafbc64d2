/*
 * Computes a cantilever dimension as half the difference between h_p and a column size, optionally
 * scaled by a factor. Condition echoes IsMajorAxis and logs it. CalcTrue subtracts h_c, logged
 * under IS_h, and CalcFalse subtracts b_c, logged under COLUMN_B. The arithmetic and log layout
 * match EqCantileverDimParallelMomentHSSr except for the IS_h label in the first case. Every
 * public method computes before logging, and it logs only when IsLogginActive reports true.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqCantileverDimParallelMomentI : EqEquation
    {
        private static void WriteConditionToLog(Boolean IsMajorAxis, Boolean Result)
        {
            // Records the axis name with the resulting flag. The raw flag string at index 7 is
            // supplied but not used by the template.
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
        /// Labels h_c with the IS_h name. In the factored template the factor is shown outside the
        /// whole half-difference, matching how the value is computed.
        /// </summary>
        private static void WriteCalcTrueToLog(Double TimesFactor, Double h_p, Double h_c, Double Result)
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
													NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IS_h),
													h_p.ToSmartString(DataType.EQUATION_DOUBLE),
													h_c.ToSmartString(DataType.EQUATION_DOUBLE),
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
													NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IS_h),
													h_p.ToSmartString(DataType.EQUATION_DOUBLE),
													h_c.ToSmartString(DataType.EQUATION_DOUBLE),
													Result.ToSmartString(DataType.EQUATION_DOUBLE)
												}, "Cl. 7.4.3.1");
            }
        }

        /// <summary>
        /// Same layout as WriteCalcTrueToLog, with COLUMN_B as the label for b_c.
        /// </summary>
        private static void WriteCalcFalseToLog(Double TimesFactor, Double h_p, Double b_c, Double Result)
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
													NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.COLUMN_B),
													h_p.ToSmartString(DataType.EQUATION_DOUBLE),
													b_c.ToSmartString(DataType.EQUATION_DOUBLE),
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
													NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.COLUMN_B),
													h_p.ToSmartString(DataType.EQUATION_DOUBLE),
													b_c.ToSmartString(DataType.EQUATION_DOUBLE),
													Result.ToSmartString(DataType.EQUATION_DOUBLE)
												}, "Cl. 7.4.3.1");
            }
        }

        public static Boolean Condition(Boolean IsMajorAxis)
        {
            // Nothing is computed here; the flag is returned as given and only logged.
            var result = IsMajorAxis;

            if (IsLogginActive())
            {
                WriteConditionToLog(IsMajorAxis, result);
            }

            return result;
        }

        public static Double CalcTrue(Double h_p, Double h_c)
        {
            // Example: h_p 450 and h_c 300 give 75. Nothing checks that h_p exceeds h_c, so a
            // smaller h_p gives a negative dimension.
            var result = (h_p - h_c)/2.0;

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1, h_p, h_c, result);
            }

            return result;
        }

        public static Double CalcTrue(Double TimesFactor, Double h_p, Double h_c)
        {
            // The outer parentheses do not change evaluation: TimesFactor*(h_p - h_c) is formed
            // first and then halved. For example, a factor of 1.2 on 450 and 300 gives 180/2 = 90.
            var result = (TimesFactor*(h_p - h_c)/2.0);

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, h_p, h_c, result);
            }

            return result;
        }

        public static Double CalcFalse(Double h_p, Double b_c)
        {
            // Example: h_p 450 and b_c 250 give 100. As in CalcTrue, a negative result is returned
            // unchanged.
            var result = (h_p - b_c)/2.0;

            if (IsLogginActive())
            {
                // Passes a factor of 1, so scaling is neutral and the template choice rests with
                // MustApplyTimesFactor.
                WriteCalcFalseToLog(1, h_p, b_c, result);
            }

            return result;
        }

        public static Double CalcFalse(Double TimesFactor, Double h_p, Double b_c)
        {
            // Example: a factor of 1.2 on 450 and 250 gives 240/2 = 120.
            var result = (TimesFactor*(h_p - b_c)/2.0);

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, h_p, b_c, result);
            }

            return result;
        }
    }
}
