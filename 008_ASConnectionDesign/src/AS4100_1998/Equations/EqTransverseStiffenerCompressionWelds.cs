/*
 * Computes N_cs - phi_R_wy as a force, optionally multiplied by TimesFactor, and logs it against
 * DG. 12 p. 65 when logging is active. The result is negative whenever phi_R_wy exceeds N_cs, and
 * it is returned as it is.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqTransverseStiffenerCompressionWelds : EqEquation
	{
		#region Log Methods

		/// <summary>
		/// Both templates log at EQuationPriority.High. Every other equation in these files logs at
		/// Low.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double N_cs, double phi_R_wy, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8} - {9}) = {7} * ({10} - {11}) = {5}{12}{5}"
					, new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(440), TimesFactor.ToSmartString(), Nomenclature.DisplayName(371), Nomenclature.DisplayName(451), N_cs.ToSmartString(DataType.Force, "{2}[", "]{2}"), phi_R_wy.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }
					, "DG. 12 p. 65"
					, EQuationPriority.High);
			else
				AddEquationToLog("{6} = {7} - {8} = {9} - {10} = {5}{11}{5}"
				   , new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(440), Nomenclature.DisplayName(371), Nomenclature.DisplayName(451), N_cs.ToSmartString(DataType.Force, "{2}[", "]{2}"), phi_R_wy.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }
				   , "DG. 12 p. 65"
				   , EQuationPriority.High);
		}
		#endregion
		#region Methods

		public static double Calc(double TimesFactor, double N_cs, double phi_R_wy)
		{
			// The factor scales the difference, so both operands are effectively multiplied by it.
			double Result = TimesFactor * (N_cs - phi_R_wy);
			if (IsLogginActive()) WriteToLog(TimesFactor, N_cs, phi_R_wy, Result);
			return Result;
		}
		public static double Calc(double N_cs, double phi_R_wy)
		{
			// The order of the operands matters. For example, N_cs = 900000 and phi_R_wy = 500000
			// give 400000, and swapping them gives -400000.
			double Result = N_cs - phi_R_wy;
			if (IsLogginActive()) WriteToLog(1.0, N_cs, phi_R_wy, Result);
			return Result;
		}
		#endregion
	}
}
