using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// BCSA-JSCMC, Mode 2 (bolt failure with flange yielding): P_r = (2*M_p + n*sum P_t')/(m + n)
	/// </summary>
	public class EqBoltFailureWithFlangeYielding : EqEquation
	{
		#region Private Methods

		private static void WriteToLog(double Mp, double n, double SumPt, double m, double Result)
		{
			AddEquationToLog(
				@"{6} = (2*{7} + {8}*{9})/({10} + {8}) = (2*{11} + {12}*{13})/({14} + {12}) = {5}{15}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("P_r"), Nomenclature.DisplayName("Mp"), Nomenclature.DisplayName("n"), Nomenclature.DisplayName("SumPt"), Nomenclature.DisplayName("m"),
					Mp.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
					n.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					SumPt.ToSmartString(DataType.Force, "{2}[", "]{2}"),
					m.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
				@"BCSA-JSCMC",
				EQuationPriority.Medium);
		}

		#endregion

		#region Public Static Methods

		/// <summary>
		/// BCSA-JSCMC, Mode 2 (bolt failure with flange yielding): P_r = (2*M_p + n*sum P_t')/(m + n)
		/// </summary>
		/// <param name="Mp">plastic moment capacity of the equivalent T-stub</param>
		/// <param name="n">effective edge distance n</param>
		/// <param name="SumPt">total tension capacity of the bolts</param>
		/// <param name="m">distance m from bolt centre to the weld or root</param>
		/// <returns>row tension capacity in mode 2</returns>
		public static double Calc(double Mp, double n, double SumPt, double m)
		{
			// Calculation
			double Result = (2 * Mp + n * SumPt) / (m + n);

			// Test
			if (IsLogginActive())
				WriteToLog(Mp, n, SumPt, m, Result);

			// Ready
			return Result;
		}
		#endregion
	}
}
