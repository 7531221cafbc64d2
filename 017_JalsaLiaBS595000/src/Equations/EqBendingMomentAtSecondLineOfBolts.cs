using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Bending moment at the second line of bolts: F_v*(t_1 + e_3 + g_b)
	/// </summary>
	public class EqBendingMomentAtSecondLineOfBolts : EqEquation
	{
		private static void WriteToLog(double F_v, double t_1, double e_3, double g_b, double Result)
		{
			AddEquationToLog(@"{6} = {7}*({8} + {9} + {10}) = {11}*({12} + {13} + {14}) = {5}{15}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M"), Nomenclature.DisplayName("F_v"), Nomenclature.DisplayName("t_1"), Nomenclature.DisplayName("e_3"), Nomenclature.DisplayName("g_b"), F_v.ToSmartString(DataType.Force, "{2}[", "]{2}"), t_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_3.ToSmartString(DataType.Length, "{2}[", "]{2}"), g_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
				@"BCSA-JSCSC p21", EQuationPriority.Medium);
		}

		/// <summary>
		/// Bending moment at the second line of bolts: F_v*(t_1 + e_3 + g_b)
		/// </summary>
		public static double Calc(double F_v, double t_1, double e_3, double g_b)
		{
			double Result = F_v * (t_1 + e_3 + g_b);

			if (IsLogginActive())
				WriteToLog(F_v, t_1, e_3, g_b, Result);

			return Result;
		}
	}
}
