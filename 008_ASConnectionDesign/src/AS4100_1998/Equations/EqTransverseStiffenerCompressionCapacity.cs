/*
 * Computes phi_R_wy + 0.90*A_s*f_ys as a force, optionally multiplied by TimesFactor, and logs it
 * against DG. 12 p. 65 when logging is active. The first term is already a force. The second term
 * is an area times a stress, scaled by 0.90.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqTransverseStiffenerCompressionCapacity : EqEquation
	{
		#region Log Methods

		/// <summary>
		/// phi_R_wy is logged under DisplayName(451), the same entry that
		/// EqTransverseStiffenerCompressionWelds subtracts from N_cs. The result is logged under
		/// DisplayName(441).
		/// </summary>
		private static void WriteToLog(double TimesFactor, double phi_R_wy, double A_s, double f_ys, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8} + 0.90*{9}*{10}) = {7} * ({11} + 0.90*{12}*{13}) = {5}{14}{5}"
					, new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(441), TimesFactor.ToSmartString(), Nomenclature.DisplayName(451), Nomenclature.DisplayName(40), Nomenclature.DisplayName(227), phi_R_wy.ToSmartString(DataType.Force, "{2}[", "]{2}"), A_s.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_ys.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }
					, "DG. 12 p. 65"
					, EQuationPriority.Low);
			else
				AddEquationToLog("{6} = {7} + 0.90*{8}*{9} = {10} + 0.90*{11}*{12} = {5}{13}{5}"
				   , new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(441), Nomenclature.DisplayName(451), Nomenclature.DisplayName(40), Nomenclature.DisplayName(227), phi_R_wy.ToSmartString(DataType.Force, "{2}[", "]{2}"), A_s.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_ys.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }
				   , "DG. 12 p. 65"
				   , EQuationPriority.Low);
		}
		#endregion
		#region Methods

		public static double Calc(double TimesFactor, double phi_R_wy, double A_s, double f_ys)
		{
			// The factor applies to the whole sum, so phi_R_wy is scaled as well as the
			// 0.90*A_s*f_ys term.
			double Result = TimesFactor * (phi_R_wy + 0.9 * A_s * f_ys);
			if (IsLogginActive()) WriteToLog(TimesFactor, phi_R_wy, A_s, f_ys, Result);
			return Result;
		}
		public static double Calc(double phi_R_wy, double A_s, double f_ys)
		{
			// For example, phi_R_wy = 500000, A_s = 1600 and f_ys = 250 give 500000 + 0.9*1600*250
			// = 500000 + 360000 = 860000.
			double Result = phi_R_wy + 0.9 * A_s * f_ys;
			if (IsLogginActive()) WriteToLog(1.0, phi_R_wy, A_s, f_ys, Result);
			return Result;
		}
		#endregion
	}
}
