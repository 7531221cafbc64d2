using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// BS5950, Cl. 4.2.5: moment capacity of the flange plate, M_c = p_y*Z with Z its net elastic modulus
	/// </summary>
	public class EqFlangeMomentCapacity : EqEquation
	{
		#region Private Methods

		private static void WriteToLog(double py, double Z, double Result)
		{
			AddEquationToLog(
				@"{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M_c"), Nomenclature.DisplayName("py"), Nomenclature.DisplayName("Z"),
					py.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
					Z.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
				@"Cl. 4.2.5",
				EQuationPriority.Medium);
		}

		#endregion

		#region Public Static Methods

		/// <summary>
		/// BS5950, Cl. 4.2.5: moment capacity of the flange plate, M_c = p_y*Z with Z its net elastic modulus
		/// </summary>
		/// <param name="py">design strength of the plate</param>
		/// <param name="Z">net elastic modulus of the plate</param>
		/// <returns>flange plate moment capacity</returns>
		public static double Calc(double py, double Z)
		{
			// Calculation
			double Result = py * Z;

			// Test
			if (IsLogginActive())
				WriteToLog(py, Z, Result);

			// Ready
			return Result;
		}
		#endregion
	}
}
