/*
 * Computes a bolt term keyed to IsSingleLineOfBolts. CalcTrue gives the constant 1 and CalcFalse
 * gives I_bp / (e(n_p - 1)s_p n_p). Condition returns the flag unchanged and logs it, but nothing
 * in the class ties either Calc method to its result. Each calculation has an overload scaled by
 * TimesFactor. The class holds no fields, and every method computes its result before logging it
 * when IsLogginActive is true.
 */
using System;
using General.Data;
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// This class implements equations: ASAS4100_1998.ASConnectionDesign.DG5_2Z_eh.ASDG5_2Z_eh_1
    /// and ASAS4100_1998.ASConnectionDesign.DG5_2Z_eh.ASDG5_2Z_eh_2
    /// This class is implemented in a non-standard way as the two equations where condition = true and condition = false
    /// could not be implemented in a straight forward way.
    /// </summary>
	public class EqCABolts_Z_eh : EqEquation
    {
        /// <summary>
        /// Writes the same condition text as the other bolt classes, with no reference section.
        /// </summary>
        private static void WriteConditionToLog (bool IsSingleLineOfBolts, bool Result)
		{
			AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[] {  "~*s~" , "~*S~" , "~Unit1~" , "~symbol~" , "~*I~" , "~*B~" , Nomenclature.DisplayName(EqNomEnum.IsSingleLineOfBolts), IsSingleLineOfBolts.ToString(), Convert.ToString(Result) }, "");
        }

        /// <summary>
        /// Without an applicable factor the log shows only "= 1" and Result is not written. The
        /// factored form shows TimesFactor * (1) together with the result.
        /// </summary>
        private static void WriteCalcTrueToLog (double TimesFactor, double Result)
		{
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}", new string[] {  "~*s~" , "~*S~" , "~Unit1~" , "~symbol~" , "~*I~" , "~*B~" , Nomenclature.DisplayName(EqNomEnum.CABolts_Z_eh), General.Core.DoubleExtension.ToSmartString(TimesFactor), General.Core.DoubleExtension.ToSmartString(Result) }, "DG5 Sec. 10.3.2");
            }
            else
            {
                AddEquationToLog("{6} = 1", new string[] {  "~*s~" , "~*S~" , "~Unit1~" , "~symbol~" , "~*I~" , "~*B~" , Nomenclature.DisplayName(EqNomEnum.CABolts_Z_eh) }, "DG5 Sec. 10.3.2");
            }
		}

		/// <summary>
		/// I_bp is formatted in mm^4 units and e and s_p in millimetres. n_p appears twice in the
		/// expression, once as (n_p - 1) and once as n_p.
		/// </summary>
		private static void WriteCalcFalseToLog (double TimesFactor, double I_bp, double e, double n_p, double s_p, double Result)
		{
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/({9}*({10} - 1)*{11}*{10})) = {7} * ({12}/({13}*({14} - 1)*{15}*{14})) = {5}{16}{5}", new string[] {  "~*s~" , "~*S~" , "~Unit1~" , "~symbol~" , "~*I~" , "~*B~" , Nomenclature.DisplayName(EqNomEnum.CABolts_Z_eh), General.Core.DoubleExtension.ToSmartString(TimesFactor), Nomenclature.DisplayName(EqNomEnum.I_bp), Nomenclature.DisplayName(EqNomEnum.e), Nomenclature.DisplayName(EqNomEnum.n_p), Nomenclature.DisplayName(EqNomEnum.s_p), General.Core.DoubleExtension.ToSmartString(I_bp, General.Core.DataType.mmToPower4, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(e, General.Core.DataType.mm, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(n_p), General.Core.DoubleExtension.ToSmartString(s_p, General.Core.DataType.mm, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result) }, "DG5 Sec. 10.3.2");
            }
            else
            {
                AddEquationToLog("{6} = {7}/({8}*({9} - 1)*{10}*{9}) = {11}/({12}*({13} - 1)*{14}*{13}) = {5}{15}{5}", new string[] {  "~*s~" , "~*S~" , "~Unit1~" , "~symbol~" , "~*I~" , "~*B~" , Nomenclature.DisplayName(EqNomEnum.CABolts_Z_eh), Nomenclature.DisplayName(EqNomEnum.I_bp), Nomenclature.DisplayName(EqNomEnum.e), Nomenclature.DisplayName(EqNomEnum.n_p), Nomenclature.DisplayName(EqNomEnum.s_p), General.Core.DoubleExtension.ToSmartString(I_bp, General.Core.DataType.mmToPower4, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(e, General.Core.DataType.mm, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(n_p), General.Core.DoubleExtension.ToSmartString(s_p, General.Core.DataType.mm, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result) }, "DG5 Sec. 10.3.2");
            }
		}

		public static bool Condition (bool IsSingleLineOfBolts)
		{
            bool result = IsSingleLineOfBolts;

            if (IsLogginActive())
                WriteConditionToLog(IsSingleLineOfBolts, result);

            return result;
		}

		/// <summary>
		/// No inputs are needed: the true case is the fixed value 1, logged with a factor of 1.
		/// </summary>
		public static double CalcTrue ()
		{
            double result = 1;

            if (IsLogginActive())
                WriteCalcTrueToLog(1, result);

			return result;
		}
        /// <summary>
        /// Returns TimesFactor itself, since the true-case value is 1.
        /// </summary>
        public static double CalcTrue(double TimesFactor)
        {
            double result = TimesFactor * 1;

            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, result);

            return result;
        }

		public static double CalcFalse (double I_bp, double e, double n_p, double s_p)
		{
            // For n_p = 3, s_p = 70 and e = 60 the denominator is 60 * 2 * 70 * 3 = 25200, so I_bp
            // = 50400 yields 2. If n_p = 1, n_p = 0, e = 0 or s_p = 0, the denominator is zero and
            // the double division returns an infinite value (NaN if I_bp is also zero) rather than
            // throwing.
            double result = I_bp / (e * (n_p - 1) * s_p * n_p);

            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, I_bp, e, n_p, s_p, result);

            return result;
		}
        public static double CalcFalse(double TimesFactor, double I_bp, double e, double n_p, double s_p)
        {
            // TimesFactor multiplies I_bp before the division, which equals scaling the final
            // ratio.
            double result = TimesFactor * I_bp / (e * (n_p - 1) * s_p * n_p);

            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, I_bp, e, n_p, s_p, result);

            return result;
        }
	}
}
