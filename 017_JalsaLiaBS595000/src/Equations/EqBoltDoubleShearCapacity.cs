using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// BS5950, Cl. 6.3.2: a bolt in double shear has twice its single shear capacity
	/// </summary>
	public class EqBoltDoubleShearCapacity : EqEquation
	{
		#region Private Methods

		private static void WriteToLog(double Ps, double Result)
		{
			AddEquationToLog(
				@"{6} = 2*{7} = 2*{8} = {5}{9}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("P_s,double"), Nomenclature.DisplayName("Ps"),
					Ps.ToSmartString(DataType.Force, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
				@"Cl. 6.3.2",
				EQuationPriority.Medium);
		}

		#endregion

		#region Public Static Methods

		/// <summary>
		/// BS5950, Cl. 6.3.2: a bolt in double shear has twice its single shear capacity
		/// </summary>
		/// <param name="Ps">single shear capacity</param>
		/// <returns>double shear capacity</returns>
		public static double Calc(double Ps)
		{
			// Calculation
			double Result = 2 * Ps;

			// Test
			if (IsLogginActive())
				WriteToLog(Ps, Result);

			// Ready
			return Result;
		}
		#endregion
	}
}
