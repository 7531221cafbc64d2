using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Effective hinge length at BB. The formula is the same as at AA; only the edge and pitch
	/// symbols differ.
	/// </summary>
	public class EqPlateEffectiveLengthOfPlasticHingeAtBB : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double e_eB, int n, double p_eB, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (2*{8} + ({9} - 1)*{10}) = {7} * (2*{11} + ({12} - 1)*{13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(183), TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(91), Nomenclature.DisplayName(250), Nomenclature.DisplayName(284), e_eB.ToSmartString(DataType.Length, "{2}[", "]{2}"), n.ToString(), p_eB.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "BCSA-JSCSC p97", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = 2*{7} + ({8} - 1)*{9} = 2*{10} + ({11} - 1)*{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(183), Nomenclature.DisplayName(91), Nomenclature.DisplayName(250), Nomenclature.DisplayName(284), e_eB.ToSmartString(DataType.Length, "{2}[", "]{2}"), n.ToString(), p_eB.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "BCSA-JSCSC p97", EQuationPriority.Low);
		}
		
		/// <summary>
		/// Effective Length of Plate at BB [L_effB]
		/// </summary>
		/// <param name="e_eB">Effective Edge at BB [mm]</param>
		/// <param name="n">Number of bolts [-]</param>
		/// <param name="p_eB">Bolt group pitch [mm]</param>
		public static double Calc(double TimesFactor, double e_eB, int n, double p_eB)
		{
			// Example: e_eB = 35, n = 4, p_eB = 60 gives 70 + 180 = 250. With n = 1 only the two
			// edge allowances remain, and n = 0 subtracts one pitch.
			var Result = TimesFactor * (2 * e_eB + (n - 1.0) * p_eB);
			
			if (IsLogginActive())
				WriteToLog(TimesFactor, e_eB, n, p_eB, Result);
			
			return Result;
		}
		/// <summary>
		/// Effective Length of Plate at BB [L_effB]
		/// </summary>
		/// <param name="e_eB">Effective Edge at BB [mm]</param>
		/// <param name="n">Number of bolts [-]</param>
		/// <param name="p_eB">Bolt group pitch [mm]</param>
		public static double Calc(double e_eB, int n, double p_eB)
		{
			// The 1.0 literal keeps n − 1 in double arithmetic, so no integer overflow or
			// truncation reaches the product.
			var Result = 2 * e_eB + (n - 1.0) * p_eB;
			
			if (IsLogginActive())
				WriteToLog(1, e_eB, n, p_eB, Result);
			
			return Result;
		}
	}
}
