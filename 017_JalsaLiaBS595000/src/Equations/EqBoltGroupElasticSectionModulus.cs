using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Elastic modulus of a single vertical line of n bolts at pitch p: Z_bg = n*(n + 1)*p/6
	/// </summary>
	public class EqBoltGroupElasticSectionModulus : EqEquation
	{
		#region Private Methods

		private static void WriteToLog(int n, double p, double Result)
		{
			AddEquationToLog(
				@"{6} = {7}*({7} + 1)*{8}/6 = {9}*({9} + 1)*{10}/6 = {5}{11}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("Z_bg"), Nomenclature.DisplayName("n"), Nomenclature.DisplayName("p"),
					Convert.ToString(n),
					p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
				@"BCSA-JSCSC",
				EQuationPriority.Medium);
		}

		#endregion

		#region Public Static Methods

		/// <summary>
		/// Elastic modulus of a single vertical line of n bolts at pitch p: Z_bg = n*(n + 1)*p/6
		/// </summary>
		/// <param name="n">number of bolts</param>
		/// <param name="p">bolt pitch</param>
		/// <returns>bolt group elastic modulus</returns>
		public static double Calc(int n, double p)
		{
			// Calculation
			double Result = n * (n + 1) * p / 6;

			// Test
			if (IsLogginActive())
				WriteToLog(n, p, Result);

			// Ready
			return Result;
		}
		#endregion
	}
}
