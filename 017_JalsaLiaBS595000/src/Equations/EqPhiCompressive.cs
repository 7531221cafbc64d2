using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// BS5950, Cl. C.1: phi = (p_y + (eta + 1)*p_E)/2
	/// </summary>
	public class EqPhiCompressive : EqEquation
	{
		#region Private Methods

		private static void WriteToLog(double py, double eta, double pE, double Result)
		{
			AddEquationToLog(
				@"{6} = ({7} + ({8} + 1)*{9})/2 = ({10} + ({11} + 1)*{12})/2 = {5}{13}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("phi"), Nomenclature.DisplayName("py"), Nomenclature.DisplayName("eta"), Nomenclature.DisplayName("pE"),
					py.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
					eta.ToSmartString(DataType.Dimensionless, "{2}[", "]{2}"),
					pE.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
				@"Cl. C.1",
				EQuationPriority.Medium);
		}

		#endregion

		#region Public Static Methods

		/// <summary>
		/// BS5950, Cl. C.1: phi = (p_y + (eta + 1)*p_E)/2
		/// </summary>
		/// <param name="py">design strength</param>
		/// <param name="eta">Perry factor eta</param>
		/// <param name="pE">Euler stress p_E</param>
		/// <returns>Perry-Robertson factor phi</returns>
		public static double Calc(double py, double eta, double pE)
		{
			// Calculation
			double Result = (py + (eta + 1) * pE) / 2;

			// Test
			if (IsLogginActive())
				WriteToLog(py, eta, pE, Result);

			// Ready
			return Result;
		}
		#endregion
	}
}
