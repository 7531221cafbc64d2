/*
 * Computes a bolt factor by one of two formulas keyed to IsSingleLineOfBolts. Condition returns
 * that flag unchanged and logs it; CalcTrue holds the formula for the true case and CalcFalse the
 * one for the false case. Nothing in the class enforces calling Condition first or ties the Calc
 * methods to its result, and the class holds no fields. Each calculation has an overload scaled by
 * TimesFactor, and every method computes its value before logging it when IsLogginActive is true.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Data;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// This class implements equations: ASAS4100_1998.ASConnectionDesign.DG5_2Z_b.ASDG5_2Z_b_1,
    /// ASAS4100_1998.ASConnectionDesign.DG5_2Z_b.ASDG5_2Z_b_2, ASAS4100_1998.ASConnectionDesign.DG5_2Z_b.ASDG5_2Z_b_3, and ASAS4100_1998.ASConnectionDesign.DG5_2Z_b.ASDG5_2Z_b_4
    /// This class is implemented in a non-standard way as the two equations where condition = true and condition = false
    /// could not be implemented in a straight forward way.
    /// </summary>
	public class EqCABolts_Z_b : EqEquation
    {
        /// <summary>
        /// Logs the display name of IsSingleLineOfBolts followed by the result as text, and passes
        /// no reference section.
        /// </summary>
        private static void WriteConditionToLog (bool IsSingleLineOfBolts, bool Result)
		{
			AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[] {  "~*s~" , "~*S~" , "~Unit1~" , "~symbol~" , "~*I~" , "~*B~" , Nomenclature.DisplayName(EqNomEnum.IsSingleLineOfBolts), IsSingleLineOfBolts.ToString(), Convert.ToString(Result) }, "");
		}

		/// <summary>
		/// Logs the single-line formula, showing the factor only when MustApplyTimesFactor accepts
		/// it. e and s_p are formatted as millimetres, while n_p and the result carry no unit.
		/// </summary>
		private static void WriteCalcTrueToLog (double TimesFactor, double n_p, double e, double s_p, double Result)
		{
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/(1 + (6*{9}/({10}*({8} + 1))){1}2{1}){1}0.5{1}) = {7} * ({11}/(1 + (6*{12}/({13}*({11} + 1))){1}2{1}){1}0.5{1}) = {5}{14}{5}", new string[] {  "~*s~" , "~*S~" , "~Unit1~" , "~symbol~" , "~*I~" , "~*B~" , Nomenclature.DisplayName(EqNomEnum.CABolts_Z_b), General.Core.DoubleExtension.ToSmartString(TimesFactor), Nomenclature.DisplayName(EqNomEnum.n_p), Nomenclature.DisplayName(EqNomEnum.e), Nomenclature.DisplayName(EqNomEnum.s_p), General.Core.DoubleExtension.ToSmartString(n_p), General.Core.DoubleExtension.ToSmartString(e, General.Core.DataType.mm, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(s_p, General.Core.DataType.mm, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result) }, "DG5 Sec. 10.3.1");
            }
            else
            {
                AddEquationToLog("{6} = {7}/(1 + (6*{8}/({9}*({7} + 1))){1}2{1}){1}0.5{1} = {10}/(1 + (6*{11}/({12}*({10} + 1))){1}2{1}){1}0.5{1} = {5}{13}{5}", new string[] {  "~*s~" , "~*S~" , "~Unit1~" , "~symbol~" , "~*I~" , "~*B~" , Nomenclature.DisplayName(EqNomEnum.CABolts_Z_b), Nomenclature.DisplayName(EqNomEnum.n_p), Nomenclature.DisplayName(EqNomEnum.e), Nomenclature.DisplayName(EqNomEnum.s_p), General.Core.DoubleExtension.ToSmartString(n_p), General.Core.DoubleExtension.ToSmartString(e, General.Core.DataType.mm, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(s_p, General.Core.DataType.mm, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result) }, "DG5 Sec. 10.3.1");
            }
		}

		/// <summary>
		/// Logs the multi-line formula with the shared denominator written out twice, as the code
		/// computes it. s_g2 is shown in millimetres, while s_pg and the result have no unit.
		/// </summary>
		private static void WriteCalcFalseToLog (double TimesFactor, double n_p, double e, double s_g2, double s_pg, double Result)
		{
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2*{8}/(((1 + 2*{9}/{10}/(1 + ({8} + 1)/(3*({8} - 1))*(1/{11}){1}2{1})){1}2{1} + (2*{9}/({10}*{11})/(1 + ({8} + 1)/(3*({8} - 1))*(1/{11}){1}2{1})){1}2{1}){1}0.5{1})) = {7} * (2*{12}/(((1 + 2*{13}/{14}/(1 + ({12} + 1)/(3*({12} - 1))*(1/{15}){1}2{1})){1}2{1} + (2*{13}/({14}*{15})/(1 + ({12} + 1)/(3*({12} - 1))*(1/{15}){1}2{1})){1}2{1}){1}0.5{1})) = {5}{16}{5}", new string[] {  "~*s~" , "~*S~" , "~Unit1~" , "~symbol~" , "~*I~" , "~*B~" , Nomenclature.DisplayName(EqNomEnum.CABolts_Z_b), General.Core.DoubleExtension.ToSmartString(TimesFactor), Nomenclature.DisplayName(EqNomEnum.n_p), Nomenclature.DisplayName(EqNomEnum.e), Nomenclature.DisplayName(EqNomEnum.s_g2), Nomenclature.DisplayName(EqNomEnum.s_pg), General.Core.DoubleExtension.ToSmartString(n_p), General.Core.DoubleExtension.ToSmartString(e, General.Core.DataType.mm, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(s_g2, General.Core.DataType.mm, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(s_pg), General.Core.DoubleExtension.ToSmartString(Result) }, "DG5 Sec. 10.3.2");
            }
            else
            {
                AddEquationToLog("{6} = 2*{7}/(((1 + 2*{8}/{9}/(1 + ({7} + 1)/(3*({7} - 1))*(1/{10}){1}2{1})){1}2{1} + (2*{8}/({9}*{10})/(1 + ({7} + 1)/(3*({7} - 1))*(1/{10}){1}2{1})){1}2{1}){1}0.5{1}) = 2*{11}/(((1 + 2*{12}/{13}/(1 + ({11} + 1)/(3*({11} - 1))*(1/{14}){1}2{1})){1}2{1} + (2*{12}/({13}*{14})/(1 + ({11} + 1)/(3*({11} - 1))*(1/{14}){1}2{1})){1}2{1}){1}0.5{1}) = {5}{15}{5}", new string[] {  "~*s~" , "~*S~" , "~Unit1~" , "~symbol~" , "~*I~" , "~*B~" , Nomenclature.DisplayName(EqNomEnum.CABolts_Z_b), Nomenclature.DisplayName(EqNomEnum.n_p), Nomenclature.DisplayName(EqNomEnum.e), Nomenclature.DisplayName(EqNomEnum.s_g2), Nomenclature.DisplayName(EqNomEnum.s_pg), General.Core.DoubleExtension.ToSmartString(n_p), General.Core.DoubleExtension.ToSmartString(e, General.Core.DataType.mm, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(s_g2, General.Core.DataType.mm, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(s_pg), General.Core.DoubleExtension.ToSmartString(Result) }, "DG5 Sec. 10.3.2");
            }
		}

		/// <summary>
		/// Returns its argument unchanged; apart from that, its only effect is the log entry
		/// recording which branch applies.
		/// </summary>
		public static bool Condition (bool IsSingleLineOfBolts)
		{
            bool result = IsSingleLineOfBolts;

            if (IsLogginActive())
                WriteConditionToLog(IsSingleLineOfBolts, result);
            
            return result;
		}

		public static double CalcTrue (double n_p, double e, double s_p)
		{
            // Computes n_p / sqrt(1 + (6e / (s_p(n_p + 1)))^2). For n_p = 3, e = 60 and s_p = 70,
            // 360 / 280 = 1.286, which squared is 1.653, so 3 / sqrt(2.653) = 1.842. With e = 0
            // the result is n_p. If s_p * (n_p + 1) is zero and e is non-zero, the double division
            // yields infinity and the result becomes 0.
            double result = n_p / Math.Pow(1 + Math.Pow(6 * e / (s_p * (n_p + 1)), 2), 0.5);
            
            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, n_p, e, s_p, result);
            
            return result;
		}
        /// <summary>
        /// Same formula scaled by TimesFactor. The multiplication happens before the division,
        /// which gives the same value as scaling the final result.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double n_p, double e, double s_p)
        {
            double result = TimesFactor * n_p / Math.Pow(1 + Math.Pow(6 * e / (s_p * (n_p + 1)), 2), 0.5);

            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, n_p, e, s_p, result);

            return result;
        }

		public static double CalcFalse (double n_p, double e, double s_g2, double s_pg)
		{
            // With D = 1 + (n_p + 1)/(3(n_p - 1)) * (1/s_pg)^2, the result is 2n_p / sqrt((1 +
            // (2e/s_g2)/D)^2 + ((2e/(s_g2 s_pg))/D)^2), and D is evaluated twice inline. For n_p =
            // 3, e = 60, s_g2 = 100 and s_pg = 1, D = 1.667 and both inner terms are 0.72, giving
            // 6 / sqrt(1.72^2 + 0.72^2) = 3.218. With n_p = 1 and a finite non-zero s_pg, D
            // becomes infinite in double arithmetic and the result collapses to 2n_p = 2.
            double result = 2 * n_p / Math.Pow(Math.Pow(1 + 2 * e / s_g2 / (1 + (n_p + 1) / (3 * (n_p - 1)) * Math.Pow(1 / s_pg, 2)), 2) + Math.Pow((2 * e / (s_g2 * s_pg)) / (1 + (n_p + 1) / (3 * (n_p - 1)) * Math.Pow(1 / s_pg, 2)), 2), 0.5);
            
            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, n_p, e, s_g2, s_pg, result);
            
            return result;
		}

        /// <summary>
        /// Scaled variant: TimesFactor multiplies the numerator 2n_p before the division.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double n_p, double e, double s_g2, double s_pg)
        {
            double result = TimesFactor * 2 * n_p / Math.Pow(Math.Pow(1 + 2 * e / s_g2 / (1 + (n_p + 1) / (3 * (n_p - 1)) * Math.Pow(1 / s_pg, 2)), 2) + Math.Pow((2 * e / (s_g2 * s_pg)) / (1 + (n_p + 1) / (3 * (n_p - 1)) * Math.Pow(1 / s_pg, 2)), 2), 0.5);

            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, n_p, e, s_g2, s_pg, result);

            return result;
        }

	}
}
