using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// BCSA-JSCSC: moment capacity per unit length of the supporting wall, M = U_s*t^2/4
	/// </summary>
	public class EqColumnWebMomentCapacityPerUnitLength : EqEquation
	{
		#region Private Methods

		private static void WriteToLog(double Us, double t, double Result)
		{
			AddEquationToLog(
				@"{6} = {7}*{8}{1}2{1}/4 = {9}*{10}{1}2{1}/4 = {5}{11}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("m_p"), Nomenclature.DisplayName("Us"), Nomenclature.DisplayName("t"),
					Us.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
					t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
				@"BCSA-JSCSC",
				EQuationPriority.Medium);
		}

		#endregion

		#region Public Static Methods

		/// <summary>
		/// BCSA-JSCSC: moment capacity per unit length of the supporting wall, M = U_s*t^2/4
		/// </summary>
		/// <param name="Us">design tensile strength of the support</param>
		/// <param name="t">support thickness</param>
		/// <returns>moment capacity per unit length</returns>
		public static double Calc(double Us, double t)
		{
			// Calculation
			double Result = Us * t * t / 4;

			// Test
			if (IsLogginActive())
				WriteToLog(Us, t, Result);

			// Ready
			return Result;
		}
		#endregion
	}
}
