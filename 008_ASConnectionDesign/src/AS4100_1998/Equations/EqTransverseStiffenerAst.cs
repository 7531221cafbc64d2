/*
 * Computes 2*b_es*t_s + (L_w1 + L_w2)*t_wc as an area, optionally multiplied by TimesFactor. It
 * has the same strip term as EqTransverseStiffenerAreaWithColumnWeb, but it builds the first term
 * from twice b_es*t_s instead of taking a given area. When logging is active, WriteToLog records
 * the step against DG. 12 p. 66.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqTransverseStiffenerAst : EqEquation
	{

		#region Log Methods

		/// <summary>
		/// The five inputs appear twice in the scaled template, first as symbols {8} to {12} and
		/// then as formatted values {13} to {17}. The unscaled template has no factor, so each
		/// index is one lower. Every input is formatted as a length and the result as an area.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double b_es, double t_s, double L_w1, double L_w2, double t_wc, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (2.0*{8}*{9} + ({10} + {11})*{12}) = {7} * (2.0*{13}*{14} + ({15} + {16})*{17}) = {5}{18}{5}"
					, new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(42), TimesFactor.ToSmartString(), Nomenclature.DisplayName(69), Nomenclature.DisplayName(595), Nomenclature.DisplayName(319), Nomenclature.DisplayName(320), Nomenclature.DisplayName(602), b_es.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_s.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_w1.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_w2.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }
					, "DG. 12 p. 66"
					, EQuationPriority.Low);
			else
				AddEquationToLog("{6} = 2.0*{7}*{8} + ({9} + {10})*{11} = 2.0*{12}*{13} + ({14} + {15})*{16} = {5}{17}{5}"
					   , new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(42), Nomenclature.DisplayName(69), Nomenclature.DisplayName(595), Nomenclature.DisplayName(319), Nomenclature.DisplayName(320), Nomenclature.DisplayName(602), b_es.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_s.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_w1.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_w2.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }
					   , "DG. 12 p. 66"
					   , EQuationPriority.Low);
		}
		#endregion
		#region Methods

		public static double Calc(double TimesFactor, double b_es, double t_s, double L_w1, double L_w2, double t_wc)
		{
			// The factor scales both terms together, not only the strip term.
			double Result = TimesFactor * (2.0 * b_es * t_s + (L_w1 + L_w2) * t_wc);
			if (IsLogginActive()) WriteToLog(TimesFactor, b_es, t_s, L_w1, L_w2, t_wc, Result);
			return Result;
		}
		public static double Calc(double b_es, double t_s, double L_w1, double L_w2, double t_wc)
		{
			// For example, b_es = 80, t_s = 10, L_w1 = L_w2 = 100 and t_wc = 8 give 2*80*10 +
			// 200*8 = 1600 + 1600 = 3200.
			double Result = 2.0 * b_es * t_s + (L_w1 + L_w2) * t_wc;
			if (IsLogginActive()) WriteToLog(1.0, b_es, t_s, L_w1, L_w2, t_wc, Result);
			return Result;
		}
		#endregion
	}
}
