/*
 * Computes A_stiff + (L_w1 + L_w2)*t_wc as an area. This is A_stiff plus the area of a strip that
 * is L_w1 + L_w2 long and t_wc thick, optionally multiplied by TimesFactor. Calc computes the
 * value first. If logging is active, WriteToLog records the symbolic form and then the numeric
 * form against DG. 12 p. 65. The left-hand symbol, DisplayName(49), is the same entry that
 * EqTransverseStiffenerBucklingCapacityAndWebTogether uses for its A_ws input.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqTransverseStiffenerAreaWithColumnWeb : EqEquation
	{

		#region Log Methods
		/// <summary>
		/// The templates list the four symbols first and then their values in the same order. Areas
		/// are formatted with DataType.Area and lengths with DataType.Length. The unscaled template
		/// has one placeholder fewer, so its indices shift down by one.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double A_stiff, double L_w1, double L_w2, double t_wc, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8} + ({9} + {10})*{11}) = {7} * ({12} + ({13} + {14})*{15}) = {5}{16}{5}"
					, new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(49), TimesFactor.ToSmartString(), Nomenclature.DisplayName(43), Nomenclature.DisplayName(319), Nomenclature.DisplayName(320), Nomenclature.DisplayName(602), A_stiff.ToSmartString(DataType.Area, "{2}[", "]{2}"), L_w1.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_w2.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }
					, "DG. 12 p. 65"
					, EQuationPriority.Low);
			else
				AddEquationToLog("{6} = {7} + ({8} + {9})*{10} = {11} + ({12} + {13})*{14} = {5}{15}{5}"
					   , new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(49), Nomenclature.DisplayName(43), Nomenclature.DisplayName(319), Nomenclature.DisplayName(320), Nomenclature.DisplayName(602), A_stiff.ToSmartString(DataType.Area, "{2}[", "]{2}"), L_w1.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_w2.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }
					   , "DG. 12 p. 65"
					   , EQuationPriority.Low);
		}
		#endregion
		#region Methods

		public static double Calc(double TimesFactor, double A_stiff, double L_w1, double L_w2, double t_wc)
		{
			// The factor multiplies the whole sum, so A_stiff is scaled along with the strip term.
			double Result = TimesFactor * (A_stiff + (L_w1 + L_w2) * t_wc);
			if (IsLogginActive()) WriteToLog(TimesFactor, A_stiff, L_w1, L_w2, t_wc, Result);
			return Result;
		}
		public static double Calc(double A_stiff, double L_w1, double L_w2, double t_wc)
		{
			// For example, A_stiff = 1200, L_w1 = L_w2 = 100 and t_wc = 8 give 1200 + 200*8 =
			// 2800.
			double Result = A_stiff + (L_w1 + L_w2) * t_wc;
			if (IsLogginActive()) WriteToLog(1.0, A_stiff, L_w1, L_w2, t_wc, Result);
			return Result;
		}
		#endregion
	}
}
