/*
 * Returns three times d_1 as a length, optionally multiplied by TimesFactor, and logs it against
 * DG. 12 p. 65 when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqTransverseStiffenerCompressionSMax : EqEquation
	{
		#region Log Methods

		/// <summary>
		/// Both templates format d_1 and Result as lengths. The scaled template shows the factor
		/// outside the bracketed 3.0*d_1 term.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double d_1, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (3.0*{8}) = {7} * (3.0*{9}) = {5}{10}{5}"
					, new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(558), TimesFactor.ToSmartString(), Nomenclature.DisplayName(115), d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }
					, "DG. 12 p. 65"
					, EQuationPriority.Low);
			else
				AddEquationToLog("{6} = 3.0*{7} = 3.0*{8} = {5}{9}{5}"
				   , new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(558), Nomenclature.DisplayName(115), d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }
				   , "DG. 12 p. 65"
				   , EQuationPriority.Low);
		}
		#endregion
		#region Methods

		public static double Calc(double TimesFactor, double d_1)
		{
			// For example, TimesFactor = 0.5 and d_1 = 300 give 450.
			double Result = TimesFactor * (3.0 * d_1);
			if (IsLogginActive()) WriteToLog(TimesFactor, d_1, Result);
			return Result;
		}
		public static double Calc(double d_1)
		{
			// For example, d_1 = 300 gives 900.
			double Result = 3.0 * d_1;
			if (IsLogginActive()) WriteToLog(1.0, d_1, Result);
			return Result;
		}
		#endregion
	}
}
