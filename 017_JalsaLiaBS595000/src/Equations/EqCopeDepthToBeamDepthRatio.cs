using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Ratio of the cope depth d_c1 to the beam depth D
	/// </summary>
	public class EqCopeDepthToBeamDepthRatio : EqEquation
	{
		#region Private Methods

		private static void WriteToLog(double dc1, double D, double Result)
		{
			AddEquationToLog(
				@"{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("d_c/D"), Nomenclature.DisplayName("dc1"), Nomenclature.DisplayName("D"),
					dc1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					D.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Dimensionless, "{2}[", "]{2}") },
				@"BCSA-JSCSC",
				EQuationPriority.Medium);
		}

		#endregion

		#region Public Static Methods

		/// <summary>
		/// Ratio of the cope depth d_c1 to the beam depth D
		/// </summary>
		/// <param name="dc1">cope depth</param>
		/// <param name="D">beam depth</param>
		/// <returns>cope depth to beam depth ratio</returns>
		public static double Calc(double dc1, double D)
		{
			// Calculation
			double Result = dc1 / D;

			// Test
			if (IsLogginActive())
				WriteToLog(dc1, D, Result);

			// Ready
			return Result;
		}
		#endregion
	}
}
