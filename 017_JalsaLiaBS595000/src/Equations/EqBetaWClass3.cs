using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// LT.BS5950, Cl. 4.3.6: beta_W = S_x,eff/S_x for class 3 semi-compact sections
	/// </summary>
	public class EqBetaWClass3 : EqEquation
	{
		#region Private Methods

		private static void WriteToLog(double Sxeff, double Sx, double Result)
		{
			AddEquationToLog(
				@"{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("beta_W"), Nomenclature.DisplayName("Sxeff"), Nomenclature.DisplayName("Sx"),
					Sxeff.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
					Sx.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Dimensionless, "{2}[", "]{2}") },
				@"Cl. 4.3.6",
				EQuationPriority.Medium);
		}

		#endregion

		#region Public Static Methods

		/// <summary>
		/// LT.BS5950, Cl. 4.3.6: beta_W = S_x,eff/S_x for class 3 semi-compact sections
		/// </summary>
		/// <param name="Sxeff">effective plastic modulus</param>
		/// <param name="Sx">plastic modulus</param>
		/// <returns>ratio beta_W</returns>
		public static double Calc(double Sxeff, double Sx)
		{
			// Calculation
			double Result = Sxeff / Sx;

			// Test
			if (IsLogginActive())
				WriteToLog(Sxeff, Sx, Result);

			// Ready
			return Result;
		}
		#endregion
	}
}
