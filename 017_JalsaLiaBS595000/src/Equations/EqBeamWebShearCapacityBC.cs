using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Shear capacity of the beam web along B-C (the bolt line): A_v = (n - 1)*p*t_w, A_v,net = (n - 1)*(p - D_h)*t_w
	/// </summary>
	public class EqBeamWebShearCapacityBC : EqEquation
	{
		private static void WriteToLog(double p_y, int n, double p, double t_w, double K_e, double D_h, double Result)
		{
			AddEquationToLog(@"{6} = Min(0.6*{7}*({8} - 1)*{9}*{10}, 0.7*{7}*{11}*({8} - 1)*({9} - {12})*{10}) = Min(0.6*{13}*({14} - 1)*{15}*{16}, 0.7*{13}*{17}*({14} - 1)*({15} - {18})*{16}) = {5}{19}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("P_vBC"), Nomenclature.DisplayName("p_y"), Nomenclature.DisplayName("n"), Nomenclature.DisplayName("p"), Nomenclature.DisplayName("t_w"), Nomenclature.DisplayName("K_e"), Nomenclature.DisplayName("D_h"), p_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), n.ToString(), p.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), K_e.ToSmartString(DataType.Factor, "{2}[", "]{2}"), D_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
				@"BCSA-JSCSC p70", EQuationPriority.Medium);
		}

		/// <summary>
		/// Shear capacity of the beam web along B-C (the bolt line): A_v = (n - 1)*p*t_w, A_v,net = (n - 1)*(p - D_h)*t_w
		/// </summary>
		public static double Calc(double p_y, int n, double p, double t_w, double K_e, double D_h)
		{
			double Result = MathEx.Min(0.6 * p_y * (n - 1) * p * t_w, 0.7 * p_y * K_e * (n - 1) * (p - D_h) * t_w);

			if (IsLogginActive())
				WriteToLog(p_y, n, p, t_w, K_e, D_h, Result);

			return Result;
		}
	}
}
