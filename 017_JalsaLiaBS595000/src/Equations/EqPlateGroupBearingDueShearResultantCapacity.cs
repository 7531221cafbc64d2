using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Group capacity is the single-plate bearing value P_bb times the number of plates n_p. The
	/// result keeps the force unit of P_bb.
	/// </summary>
	public class EqPlateGroupBearingDueShearResultantCapacity : EqEquation
	{
		private static void WriteToLog(double TimesFactor, int n_p, double P_bb, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(265), TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(257), Nomenclature.DisplayName(263), n_p.ToString(), P_bb.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "BCSA-JSCMC p77", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(265), Nomenclature.DisplayName(257), Nomenclature.DisplayName(263), n_p.ToString(), P_bb.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "BCSA-JSCMC p77", EQuationPriority.Low);
		}
		
		/// <summary>
		/// Plate Group Bearing due shear Capacity at BB [P_bb]
		/// </summary>
		/// <param name="n_p">Number of Plates [-]</param>
		/// <param name="P_bb">Bearing Capacity at BB [kN]</param>
		public static double Calc(double TimesFactor, int n_p, double P_bb)
		{
			// Example: n_p = 2, P_bb = 150 gives 300. The factor scales the whole product. A zero
			// or negative n_p is not rejected and gives 0 or a negative capacity.
			var Result = TimesFactor * (n_p * P_bb);
			
			if (IsLogginActive())
				WriteToLog(TimesFactor, n_p, P_bb, Result);
			
			return Result;
		}
		/// <summary>
		/// Plate Group Bearing due shear Capacity at BB [P_bb]
		/// </summary>
		/// <param name="n_p">Number of Plates [-]</param>
		/// <param name="P_bb">Bearing Capacity at BB [kN]</param>
		public static double Calc(int n_p, double P_bb)
		{
			// This is the factored form with a factor of 1, and 1 is what the log writer receives.
			var Result = n_p * P_bb;
			
			if (IsLogginActive())
				WriteToLog(1, n_p, P_bb, Result);
			
			return Result;
		}
	}
}
