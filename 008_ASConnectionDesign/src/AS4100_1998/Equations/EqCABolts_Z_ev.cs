/*
 * Computes a bolt term keyed to IsSingleLineOfBolts. The true case is the constant 1, and the
 * false case is 1 / (1 + n_p e s_g2 / I_bp), which stays between 0 and 1 for positive inputs.
 * Condition returns the flag unchanged and logs it, but nothing in the class ties CalcTrue or
 * CalcFalse to its result. Each calculation has an overload scaled by TimesFactor, the class holds
 * no fields, and results are computed before they are logged.
 */
using System;
using General.Data;
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// This class implements equations: ASAS4100_1998.ASConnectionDesign.DG5_2Z_ev.ASDG5_2Z_ev_1 and ASAS4100_1998.ASConnectionDesign.DG5_2Z_ev.ASDG5_2Z_ev_2
    /// This class is implemented in a non-standard way as the two equations where condition = true and condition = false
    /// could not be implemented in a straight forward way.
    /// </summary>
	public class EqCABolts_Z_ev : EqEquation
    {
        /// <summary>
        /// Writes the condition entry without a reference section, in the same form used by the
        /// other bolt classes.
        /// </summary>
        private static void WriteConditionToLog (bool IsSingleLineOfBolts, bool Result)
		{
			AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[] {  "~*s~" , "~*S~" , "~Unit1~" , "~symbol~" , "~*I~" , "~*B~" , Nomenclature.DisplayName(EqNomEnum.IsSingleLineOfBolts), IsSingleLineOfBolts.ToString(), Convert.ToString(Result) }, "");
        }

        /// <summary>
        /// With no applicable factor only "= 1" is written and Result is left out.
        /// </summary>
        private static void WriteCalcTrueToLog (double TimesFactor, double Result)
		{
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}", new string[] {  "~*s~" , "~*S~" , "~Unit1~" , "~symbol~" , "~*I~" , "~*B~" , Nomenclature.DisplayName(EqNomEnum.CABolts_Z_ev), General.Core.DoubleExtension.ToSmartString(TimesFactor), General.Core.DoubleExtension.ToSmartString(Result) }, "DG5 Sec. 10.3.2");
            }
            else
            {
                AddEquationToLog("{6} = 1", new string[] {  "~*s~" , "~*S~" , "~Unit1~" , "~symbol~" , "~*I~" , "~*B~" , Nomenclature.DisplayName(EqNomEnum.CABolts_Z_ev) }, "DG5 Sec. 10.3.2");
            }
		}

		/// <summary>
		/// I_bp is shown in mm^4 units and e and s_g2 in millimetres; n_p and the result have no
		/// unit in the log.
		/// </summary>
		private static void WriteCalcFalseToLog (double TimesFactor, double n_p, double e, double s_g2, double I_bp, double Result)
		{
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1/(1 + {8}*{9}*{10}/{11})) = {7} * (1/(1 + {12}*{13}*{14}/{15})) = {5}{16}{5}", new string[] {  "~*s~" , "~*S~" , "~Unit1~" , "~symbol~" , "~*I~" , "~*B~" , Nomenclature.DisplayName(EqNomEnum.CABolts_Z_ev), General.Core.DoubleExtension.ToSmartString(TimesFactor), Nomenclature.DisplayName(EqNomEnum.n_p), Nomenclature.DisplayName(EqNomEnum.e), Nomenclature.DisplayName(EqNomEnum.s_g2), Nomenclature.DisplayName(EqNomEnum.I_bp), General.Core.DoubleExtension.ToSmartString(n_p), General.Core.DoubleExtension.ToSmartString(e, General.Core.DataType.mm, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(s_g2, General.Core.DataType.mm, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(I_bp, General.Core.DataType.mmToPower4, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result) }, "DG5 Sec. 10.3.2");
            }
            else
            {
                AddEquationToLog("{6} = 1/(1 + {7}*{8}*{9}/{10}) = 1/(1 + {11}*{12}*{13}/{14}) = {5}{15}{5}", new string[] {  "~*s~" , "~*S~" , "~Unit1~" , "~symbol~" , "~*I~" , "~*B~" , Nomenclature.DisplayName(EqNomEnum.CABolts_Z_ev), Nomenclature.DisplayName(EqNomEnum.n_p), Nomenclature.DisplayName(EqNomEnum.e), Nomenclature.DisplayName(EqNomEnum.s_g2), Nomenclature.DisplayName(EqNomEnum.I_bp), General.Core.DoubleExtension.ToSmartString(n_p), General.Core.DoubleExtension.ToSmartString(e, General.Core.DataType.mm, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(s_g2, General.Core.DataType.mm, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(I_bp, General.Core.DataType.mmToPower4, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result) }, "DG5 Sec. 10.3.2");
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
		/// The true case needs no inputs and always returns 1.
		/// </summary>
		public static double CalcTrue ()
		{
            double result = 1;

            if (IsLogginActive())
                WriteCalcTrueToLog(1, result);

			return result;
		}
        /// <summary>
        /// Returns TimesFactor, since the true-case value is 1.
        /// </summary>
        public static double CalcTrue(double TimesFactor)
        {
            double result = TimesFactor * 1;

            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, result);

            return result;
        }

		public static double CalcFalse (double n_p, double e, double s_g2, double I_bp)
		{
            // For n_p = 3, e = 60, s_g2 = 100 and I_bp = 180000, 18000 / 180000 = 0.1, so the
            // result is 1 / 1.1 = 0.909. With e = 0 the result is 1, the same as CalcTrue. With a
            // positive n_p * e * s_g2, the result tends to 0 as I_bp approaches zero. I_bp = 0
            // yields exactly 0 through a double division by zero rather than an exception.
            double result = 1 / (1 + n_p * e * s_g2 / I_bp);

            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, n_p, e, s_g2, I_bp, result);

            return result;
		}
        public static double CalcFalse(double TimesFactor, double n_p, double e, double s_g2, double I_bp)
        {
            // TimesFactor * 1 is formed first and then divided, so the result is TimesFactor / (1
            // + n_p e s_g2 / I_bp).
            double result = TimesFactor * 1 / (1 + n_p * e * s_g2 / I_bp);

            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, n_p, e, s_g2, I_bp, result);

            return result;
        }
    }
}
