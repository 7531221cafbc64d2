using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Ratio of the cope length c to the beam span L_b
	/// </summary>
	public class EqCopeLengthToSpanRatio : EqEquation
	{
		#region Private Methods

		private static void WriteToLog(double c, double Lb, double Result)
		{
			AddEquationToLog(
				@"{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("c/L_b"), Nomenclature.DisplayName("c"), Nomenclature.DisplayName("Lb"),
					c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Lb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Dimensionless, "{2}[", "]{2}") },
				@"BCSA-JSCSC",
				EQuationPriority.Medium);
		}

		#endregion

		#region Public Static Methods

		/// <summary>
		/// Ratio of the cope length c to the beam span L_b
		/// </summary>
		/// <param name="c">cope length</param>
		/// <param name="Lb">beam span</param>
		/// <returns>cope length to span ratio</returns>
		public static double Calc(double c, double Lb)
		{
			// Calculation
			double Result = c / Lb;

			// Test
			if (IsLogginActive())
				WriteToLog(c, Lb, Result);

			// Ready
			return Result;
		}
		#endregion
	}
}
