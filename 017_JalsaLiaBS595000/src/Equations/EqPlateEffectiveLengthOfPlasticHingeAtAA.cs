using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Effective hinge length at AA: one edge allowance at each end plus one pitch between each
	/// pair of adjacent bolts.
	/// </summary>
	public class EqPlateEffectiveLengthOfPlasticHingeAtAA : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double e_eA, int n, double p_eA, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (2*{8} + ({9} - 1)*{10}) = {7} * (2*{11} + ({12} - 1)*{13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(182), TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(90), Nomenclature.DisplayName(250), Nomenclature.DisplayName(283), e_eA.ToSmartString(DataType.Length, "{2}[", "]{2}"), n.ToString(), p_eA.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "BCSA-JSCSC p97", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = 2*{7} + ({8} - 1)*{9} = 2*{10} + ({11} - 1)*{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(182), Nomenclature.DisplayName(90), Nomenclature.DisplayName(250), Nomenclature.DisplayName(283), e_eA.ToSmartString(DataType.Length, "{2}[", "]{2}"), n.ToString(), p_eA.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "BCSA-JSCSC p97", EQuationPriority.Low);
		}
		
		/// <summary>
		/// Effective Length of Plate at AA [L_effA]
		/// </summary>
		/// <param name="e_eA">Effective Edge at AA [mm]</param>
		/// <param name="n">Number of bolts [-]</param>
		/// <param name="p_eA">Bolt group pitch [mm]</param>
		public static double Calc(double TimesFactor, double e_eA, int n, double p_eA)
		{
			// The 1.0 literal makes n − 1 a double. Example: e_eA = 40, n = 3, p_eA = 70 gives 80
			// + 140 = 220. With n = 1 the result is 2·e_eA. An n of 0 is not rejected and gives
			// 2·e_eA − p_eA.
			var Result = TimesFactor * (2 * e_eA + (n - 1.0) * p_eA);
			
			if (IsLogginActive())
				WriteToLog(TimesFactor, e_eA, n, p_eA, Result);
			
			return Result;
		}
		/// <summary>
		/// Effective Length of Plate at AA [L_effA]
		/// </summary>
		/// <param name="e_eA">Effective Edge at AA [mm]</param>
		/// <param name="n">Number of bolts [-]</param>
		/// <param name="p_eA">Bolt group pitch [mm]</param>
		public static double Calc(double e_eA, int n, double p_eA)
		{
			// This matches the factored overload with a factor of 1, and the log receives 1 as
			// well.
			var Result = 2 * e_eA + (n - 1.0) * p_eA;
			
			if (IsLogginActive())
				WriteToLog(1, e_eA, n, p_eA, Result);
			
			return Result;
		}
	}
}
