using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Bearing capacity of a group of n bolts: n times the bearing capacity per bolt
	/// </summary>
	public class EqBoltGroupBearingResultantCapacity : EqEquation
	{
		#region Private Methods

		private static void WriteToLog(int n, double Pbs, double Result)
		{
			AddEquationToLog(
				@"{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("P_bs,group"), Nomenclature.DisplayName("n"), Nomenclature.DisplayName("Pbs"),
					Convert.ToString(n),
					Pbs.ToSmartString(DataType.Force, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
				@"Cl. 6.3.3",
				EQuationPriority.Medium);
		}

		#endregion

		#region Public Static Methods

		/// <summary>
		/// Bearing capacity of a group of n bolts: n times the bearing capacity per bolt
		/// </summary>
		/// <param name="n">number of bolts</param>
		/// <param name="Pbs">bearing capacity per bolt</param>
		/// <returns>bolt group bearing capacity</returns>
		public static double Calc(int n, double Pbs)
		{
			// Calculation
			double Result = n * Pbs;

			// Test
			if (IsLogginActive())
				WriteToLog(n, Pbs, Result);

			// Ready
			return Result;
		}
		#endregion
	}
}
