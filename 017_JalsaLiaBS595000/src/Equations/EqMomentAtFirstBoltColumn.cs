using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Bending moment at the first column of bolts, M = F_v*a, with a the lever arm from the support face
	/// </summary>
	public class EqMomentAtFirstBoltColumn : EqEquation
	{
		#region Private Methods

		private static void WriteToLog(double Fv, double a, double Result)
		{
			AddEquationToLog(
				@"{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M"), Nomenclature.DisplayName("Fv"), Nomenclature.DisplayName("a"),
					Fv.ToSmartString(DataType.Force, "{2}[", "]{2}"),
					a.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
				@"BCSA-JSCSC",
				EQuationPriority.Medium);
		}

		#endregion

		#region Public Static Methods

		/// <summary>
		/// Bending moment at the first column of bolts, M = F_v*a, with a the lever arm from the support face
		/// </summary>
		/// <param name="Fv">shear force</param>
		/// <param name="a">lever arm to the first column of bolts</param>
		/// <returns>bending moment at the first bolt column</returns>
		public static double Calc(double Fv, double a)
		{
			// Calculation
			double Result = Fv * a;

			// Test
			if (IsLogginActive())
				WriteToLog(Fv, a, Result);

			// Ready
			return Result;
		}
		#endregion
	}
}
