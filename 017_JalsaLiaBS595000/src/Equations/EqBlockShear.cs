using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// BS5950, Cl. 6.2.4: P_r = 0.6*p_y*t*(L_v + K_e*(L_t - k*D_t))
	/// </summary>
	public class EqBlockShear : EqEquation
	{
		#region Private Methods

		private static void WriteToLog(double py, double t, double Lv, double Ke, double Lt, double k, double Dt, double Result)
		{
			AddEquationToLog(
				@"{6} = 0.6*{7}*{8}*({9} + {10}*({11} - {12}*{13})) = 0.6*{14}*{15}*({16} + {17}*({18} - {19}*{20})) = {5}{21}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("P_r"), Nomenclature.DisplayName("py"), Nomenclature.DisplayName("t"), Nomenclature.DisplayName("Lv"), Nomenclature.DisplayName("Ke"), Nomenclature.DisplayName("Lt"), Nomenclature.DisplayName("k"), Nomenclature.DisplayName("Dt"),
					py.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
					t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Lv.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Ke.ToSmartString(DataType.Dimensionless, "{2}[", "]{2}"),
					Lt.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					k.ToSmartString(DataType.Dimensionless, "{2}[", "]{2}"),
					Dt.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
				@"Cl. 6.2.4",
				EQuationPriority.Medium);
		}

		#endregion

		#region Public Static Methods

		/// <summary>
		/// BS5950, Cl. 6.2.4: P_r = 0.6*p_y*t*(L_v + K_e*(L_t - k*D_t))
		/// </summary>
		/// <param name="py">design strength</param>
		/// <param name="t">thickness</param>
		/// <param name="Lv">length of the shear face</param>
		/// <param name="Ke">effective net area coefficient</param>
		/// <param name="Lt">length of the tension face</param>
		/// <param name="k">coefficient k (0.5 for one line of bolts, 2.5 for two)</param>
		/// <param name="Dt">hole size for the tension face</param>
		/// <returns>block shear capacity</returns>
		public static double Calc(double py, double t, double Lv, double Ke, double Lt, double k, double Dt)
		{
			// Calculation
			double Result = 0.6 * py * t * (Lv + Ke * (Lt - k * Dt));

			// Test
			if (IsLogginActive())
				WriteToLog(py, t, Lv, Ke, Lt, k, Dt, Result);

			// Ready
			return Result;
		}
		#endregion
	}
}
