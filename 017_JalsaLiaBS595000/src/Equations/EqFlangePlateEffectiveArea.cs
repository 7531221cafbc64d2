using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Effective net area of the flange plate: K_e*(B - n*D_h)*t_p, not more than the gross area (BS 5950-1 3.4.3)
	/// </summary>
	public class EqFlangePlateEffectiveArea : EqEquation
	{
		private static void WriteToLog(double K_e, double B, int n, double D_h, double t_p, double Result)
		{
			AddEquationToLog(@"{6} = Min({7}*({8} - {9}*{10})*{11}, {8}*{11}) = Min({12}*({13} - {14}*{15})*{16}, {13}*{16}) = {5}{17}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_e"), Nomenclature.DisplayName("K_e"), Nomenclature.DisplayName("B"), Nomenclature.DisplayName("n"), Nomenclature.DisplayName("D_h"), Nomenclature.DisplayName("t_p"), K_e.ToSmartString(DataType.Factor, "{2}[", "]{2}"), B.ToSmartString(DataType.Length, "{2}[", "]{2}"), n.ToString(), D_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
				@"BS5950-1 3.4.3", EQuationPriority.Medium);
		}

		/// <summary>
		/// Effective net area of the flange plate: K_e*(B - n*D_h)*t_p, not more than the gross area (BS 5950-1 3.4.3)
		/// </summary>
		public static double Calc(double K_e, double B, int n, double D_h, double t_p)
		{
			double Result = MathEx.Min(K_e * (B - n * D_h) * t_p, B * t_p);

			if (IsLogginActive())
				WriteToLog(K_e, B, n, D_h, t_p, Result);

			return Result;
		}
	}
}
