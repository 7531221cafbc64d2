using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Group bearing capacity is the single-plate value P_bs times the plate count n_p. It is
	/// logged as a force in the same unit as P_bs.
	/// </summary>
	public class EqPlateGroupBearingResultantCapacity : EqEquation
	{
		private static void WriteToLog(double TimesFactor, int n_p, double P_bs, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(275), TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(257), Nomenclature.DisplayName(269), n_p.ToString(), P_bs.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "BCSA-JSCMC p77", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(275), Nomenclature.DisplayName(257), Nomenclature.DisplayName(269), n_p.ToString(), P_bs.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "BCSA-JSCMC p77", EQuationPriority.Low);
		}
		
		/// <summary>
		/// Plate Group Bearing Capacity [P_bst]
		/// </summary>
		/// <param name="n_p">Number of Plates [-]</param>
		/// <param name="P_bs">Bearing Capacity at BB [kN]</param>
		public static double Calc(double TimesFactor, int n_p, double P_bs)
		{
			// Example: n_p = 3, P_bs = 120 gives 360. The factor multiplies the product. The plate
			// count is not checked, so 0 gives 0.
			var Result = TimesFactor * (n_p * P_bs);
			
			if (IsLogginActive())
				WriteToLog(TimesFactor, n_p, P_bs, Result);
			
			return Result;
		}
		/// <summary>
		/// Plate Group Bearing Capacity [P_bst]
		/// </summary>
		/// <param name="n_p">Number of Plates [-]</param>
		/// <param name="P_bs">Bearing Capacity at BB [kN]</param>
		public static double Calc(int n_p, double P_bs)
		{
			// This matches the factored overload with a factor of 1, and the log writer is passed
			// 1.
			var Result = n_p * P_bs;
			
			if (IsLogginActive())
				WriteToLog(1, n_p, P_bs, Result);
			
			return Result;
		}
	}
}
