/*
 * Computes 0.90*alpha_c*k_f*A_ws*f_yws as a force, optionally multiplied by TimesFactor, and logs
 * it against DG. 12 p. 65 when logging is active. The 0.90 is written literally in Calc and in
 * both log templates. Changing it therefore means editing all four places so that the log keeps
 * matching the value.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqTransverseStiffenerBucklingCapacityAndWebTogether : EqEquation
	{
		#region Log Methods

		/// <summary>
		/// alpha_c and k_f are printed without units, A_ws as an area, f_yws as a stress and Result
		/// as a force. The symbol for A_ws is DisplayName(49), the entry that
		/// EqTransverseStiffenerAreaWithColumnWeb logs as its result.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double alpha_c, double k_f, double A_ws, double f_yws, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (0.90*{8}*{9}*{10}*{11}) = {7} * (0.90*{12}*{13}*{14}*{15}) = {5}{16}{5}"
					, new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(439), TimesFactor.ToSmartString(), Nomenclature.DisplayName(55), Nomenclature.DisplayName(280), Nomenclature.DisplayName(49), Nomenclature.DisplayName(230), alpha_c.ToSmartString(), k_f.ToSmartString(), A_ws.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_yws.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }
					, "DG. 12 p. 65"
					, EQuationPriority.Low);
			else
				AddEquationToLog("{6} = 0.90*{7}*{8}*{9}*{10} = 0.90*{11}*{12}*{13}*{14} = {5}{15}{5}"
				   , new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(439), Nomenclature.DisplayName(55), Nomenclature.DisplayName(280), Nomenclature.DisplayName(49), Nomenclature.DisplayName(230), alpha_c.ToSmartString(), k_f.ToSmartString(), A_ws.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_yws.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }
				   , "DG. 12 p. 65"
				   , EQuationPriority.Low);
		}
		#endregion
		#region Methods

		public static double Calc(double TimesFactor, double alpha_c, double k_f, double A_ws, double f_yws)
		{
			// Multiplication is associative here, so the factor could sit anywhere in the product.
			double Result = TimesFactor * (0.9 * alpha_c * k_f * A_ws * f_yws);
			if (IsLogginActive()) WriteToLog(TimesFactor, alpha_c, k_f, A_ws, f_yws, Result);
			return Result;
		}
		public static double Calc(double alpha_c, double k_f, double A_ws, double f_yws)
		{
			// For example, alpha_c = 0.8, k_f = 1, A_ws = 2800 and f_yws = 300 give
			// 0.9*0.8*2800*300 = 604800.
			double Result = 0.9 * alpha_c * k_f * A_ws * f_yws;
			if (IsLogginActive()) WriteToLog(1.0, alpha_c, k_f, A_ws, f_yws, Result);
			return Result;
		}
		#endregion
	}
}
