using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// BS5950, Cl. 4.2.3: shear capacity of the beam web at the connector, P_v = 0.6*p_y*A_v
	/// </summary>
	public class EqBeamWebShearCapacityAtPlate : EqEquation
	{
		#region Private Methods

		private static void WriteToLog(double py, double Av, double Result)
		{
			AddEquationToLog(
				@"{6} = 0.6*{7}*{8} = 0.6*{9}*{10} = {5}{11}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("P_v"), Nomenclature.DisplayName("py"), Nomenclature.DisplayName("Av"),
					py.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
					Av.ToSmartString(DataType.Area, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
				@"Cl. 4.2.3",
				EQuationPriority.Medium);
		}

		#endregion

		#region Public Static Methods

		/// <summary>
		/// BS5950, Cl. 4.2.3: shear capacity of the beam web at the connector, P_v = 0.6*p_y*A_v
		/// </summary>
		/// <param name="py">design strength</param>
		/// <param name="Av">shear area</param>
		/// <returns>beam web shear capacity at the connector</returns>
		public static double Calc(double py, double Av)
		{
			// Calculation
			double Result = 0.6 * py * Av;

			// Test
			if (IsLogginActive())
				WriteToLog(py, Av, Result);

			// Ready
			return Result;
		}
		#endregion
	}
}
