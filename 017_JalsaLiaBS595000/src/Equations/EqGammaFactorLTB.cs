using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// LT.BS5950, Cl. B.2.3: gamma = 1 - I_y/I_x
	/// </summary>
	public class EqGammaFactorLTB : EqEquation
	{
		#region Private Methods

		private static void WriteToLog(double Iy, double Ix, double Result)
		{
			AddEquationToLog(
				@"{6} = 1 - {7}/{8} = 1 - {9}/{10} = {5}{11}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("gamma"), Nomenclature.DisplayName("Iy"), Nomenclature.DisplayName("Ix"),
					Iy.ToSmartString(DataType.Inertia, "{2}[", "]{2}"),
					Ix.ToSmartString(DataType.Inertia, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Dimensionless, "{2}[", "]{2}") },
				@"Cl. B.2.3",
				EQuationPriority.Medium);
		}

		#endregion

		#region Public Static Methods

		/// <summary>
		/// LT.BS5950, Cl. B.2.3: gamma = 1 - I_y/I_x
		/// </summary>
		/// <param name="Iy">second moment of area about the minor axis</param>
		/// <param name="Ix">second moment of area about the major axis</param>
		/// <returns>factor gamma</returns>
		public static double Calc(double Iy, double Ix)
		{
			// Calculation
			double Result = 1 - Iy / Ix;

			// Test
			if (IsLogginActive())
				WriteToLog(Iy, Ix, Result);

			// Ready
			return Result;
		}
		#endregion
	}
}
