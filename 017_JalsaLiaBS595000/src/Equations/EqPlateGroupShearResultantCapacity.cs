using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Group shear capacity is the single-plate shear value P_s times the plate count n_p. It is
	/// logged as a force in the unit of P_s.
	/// </summary>
	public class EqPlateGroupShearResultantCapacity : EqEquation
	{
		private static void WriteToLog(double TimesFactor, int n_p, double P_s, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(299), TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(257), Nomenclature.DisplayName(293), n_p.ToString(), P_s.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "BCSA-JSCMC p77", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(299), Nomenclature.DisplayName(257), Nomenclature.DisplayName(293), n_p.ToString(), P_s.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "BCSA-JSCMC p77", EQuationPriority.Low);
		}
		
		/// <summary>
		/// Plate Group Shear Capacity [P_st]
		/// </summary>
		/// <param name="n_p">Number of Plates [-]</param>
		/// <param name="P_s">Shear Capacity at BB [kN]</param>
		public static double Calc(double TimesFactor, int n_p, double P_s)
		{
			// Example: n_p = 2, P_s = 200 gives 400. The factor applies to the whole product. A
			// zero or negative plate count passes through unchecked.
			var Result = TimesFactor * (n_p * P_s);
			
			if (IsLogginActive())
				WriteToLog(TimesFactor, n_p, P_s, Result);
			
			return Result;
		}
		/// <summary>
		/// Plate Group Shear Capacity [P_st]
		/// </summary>
		/// <param name="n_p">Number of Plates [-]</param>
		/// <param name="P_s">Shear Capacity at BB [kN]</param>
		public static double Calc(int n_p, double P_s)
		{
			// This is equivalent to the factored overload with a factor of 1, which is also the
			// factor given to the log.
			var Result = n_p * P_s;
			
			if (IsLogginActive())
				WriteToLog(1, n_p, P_s, Result);
			
			return Result;
		}
	}
}
