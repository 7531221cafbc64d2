using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// LT.BS5950, Cl. 4.3.6: beta_W = 1 for class 1 plastic and class 2 compact sections
	/// </summary>
	public class EqBetaWClass12 : EqEquation
	{
		#region Private Methods

		private static void WriteToLog(double Result)
		{
			AddEquationToLog(
				@"{6} = 1 = 1 = {5}{7}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("beta_W"),
					Result.ToSmartString(DataType.Dimensionless, "{2}[", "]{2}") },
				@"Cl. 4.3.6",
				EQuationPriority.Medium);
		}

		#endregion

		#region Public Static Methods

		/// <summary>
		/// LT.BS5950, Cl. 4.3.6: beta_W = 1 for class 1 plastic and class 2 compact sections
		/// </summary>
		/// <returns>ratio beta_W</returns>
		public static double Calc()
		{
			// Calculation
			double Result = 1.0;

			// Test
			if (IsLogginActive())
				WriteToLog(Result);

			// Ready
			return Result;
		}
		#endregion
	}
}
