using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// BS5950, Cl. 6.2.3: net shear area A_v,net = A_v - n*D_h*t
	/// </summary>
	public class EqNetShearArea : EqEquation
	{
		#region Private Methods

		private static void WriteToLog(double Av, int n, double Dh, double t, double Result)
		{
			AddEquationToLog(
				@"{6} = {7} - {8}*{9}*{10} = {11} - {12}*{13}*{14} = {5}{15}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_v,net"), Nomenclature.DisplayName("Av"), Nomenclature.DisplayName("n"), Nomenclature.DisplayName("Dh"), Nomenclature.DisplayName("t"),
					Av.ToSmartString(DataType.Area, "{2}[", "]{2}"),
					Convert.ToString(n),
					Dh.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
				@"Cl. 6.2.3",
				EQuationPriority.Medium);
		}

		#endregion

		#region Public Static Methods

		/// <summary>
		/// BS5950, Cl. 6.2.3: net shear area A_v,net = A_v - n*D_h*t
		/// </summary>
		/// <param name="Av">gross shear area</param>
		/// <param name="n">number of holes in the shear plane</param>
		/// <param name="Dh">hole size</param>
		/// <param name="t">thickness</param>
		/// <returns>net shear area</returns>
		public static double Calc(double Av, int n, double Dh, double t)
		{
			// Calculation
			double Result = Av - n * Dh * t;

			// Test
			if (IsLogginActive())
				WriteToLog(Av, n, Dh, t, Result);

			// Ready
			return Result;
		}
		#endregion
	}
}
