/*
 * Computes phi_v_w times 4.0 times L_w_stiff as a force, optionally multiplied by TimesFactor, and
 * logs it against DG. 12 p. 65 when logging is active. The result is a force because phi_v_w is a
 * force per length and L_w_stiff is a length.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqTransverseStiffenerCompressionWeldCapacity : EqEquation
	{
		#region Log Methods

		/// <summary>
		/// phi_v_w is formatted with DataType.ForcePerLength and L_w_stiff with DataType.Length.
		/// The result symbol, DisplayName(440), is the same one that
		/// EqTransverseStiffenerCompressionWelds uses for its result.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double phi_v_w, double L_w_stiff, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}*4.0*{9}) = {7} * ({10}*4.0*{11}) = {5}{12}{5}"
					, new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(440), TimesFactor.ToSmartString(), Nomenclature.DisplayName(489), Nomenclature.DisplayName(318), phi_v_w.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"), L_w_stiff.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }
					, "DG. 12 p. 65"
					, EQuationPriority.Low);
			else
				AddEquationToLog("{6} = {7}*4.0*{8} = {9}*4.0*{10} = {5}{11}{5}"
				   , new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(440), Nomenclature.DisplayName(489), Nomenclature.DisplayName(318), phi_v_w.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"), L_w_stiff.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }
				   , "DG. 12 p. 65"
				   , EQuationPriority.Low);
		}
		#endregion
		#region Methods

		public static double Calc(double TimesFactor, double phi_v_w, double L_w_stiff)
		{
			double Result = TimesFactor * (phi_v_w * 4.0 * L_w_stiff);
			if (IsLogginActive()) WriteToLog(TimesFactor, phi_v_w, L_w_stiff, Result);
			return Result;
		}
		public static double Calc(double phi_v_w, double L_w_stiff)
		{
			// For example, phi_v_w = 1000 and L_w_stiff = 150 give 1000*4.0*150 = 600000.
			double Result = phi_v_w * 4.0 * L_w_stiff;
			if (IsLogginActive()) WriteToLog(1.0, phi_v_w, L_w_stiff, Result);
			return Result;
		}
		#endregion
	}
}
