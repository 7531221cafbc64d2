/*
 * Computes the shear capacity of the beam web between the beam end and the bolts as the smaller of
 * a gross-area term 0.6*p_y*A_v and a net-area term 0.7*p_y*K_e*A_v,net. Condition passes the
 * single-line flag through unchanged. CalcTrue takes the area depth as e_3, and CalcFalse as e_3 +
 * g, adding the gauge between the two bolt lines. The net depth deducts half a hole for one line
 * and one and a half holes for two. All methods are stateless and log only while logging is
 * active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Shear capacity of the beam web along A-B (end of beam to the bolt line): Min(0.6*p_y*A_v, 0.7*p_y*K_e*A_v,net)
	/// </summary>
	public class EqBeamWebShearCapacityAB : EqEquation
	{
		/// <summary>
		/// {8} shows the flag and {9} the result, which are always equal because Condition returns
		/// the flag as is.
		/// </summary>
		private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
		{
			AddEquationToLog(@"{7}{3} ® {3}{8}{3} ® {3}{5}{9}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "", Nomenclature.DisplayName("IsSingleLineOfBolts"), Convert.ToString(IsSingleLineOfBolts), Convert.ToString(Result) },
				@"", EQuationPriority.Medium);
		}

		private static void WriteCalcTrueToLog(double p_y, double e_3, double t_w, double K_e, double D_h, double Result)
		{
			AddEquationToLog(@"{6} = Min(0.6*{7}*{8}*{9}, 0.7*{7}*{10}*({8} - {11}/2)*{9}) = Min(0.6*{12}*{13}*{14}, 0.7*{12}*{15}*({13} - {16}/2)*{14}) = {5}{17}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("P_vAB"), Nomenclature.DisplayName("p_y"), Nomenclature.DisplayName("e_3"), Nomenclature.DisplayName("t_w"), Nomenclature.DisplayName("K_e"), Nomenclature.DisplayName("D_h"), p_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), e_3.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), K_e.ToSmartString(DataType.Factor, "{2}[", "]{2}"), D_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
				@"BCSA-JSCSC p70", EQuationPriority.Medium);
		}

		private static void WriteCalcFalseToLog(double p_y, double e_3, double g, double t_w, double K_e, double D_h, double Result)
		{
			AddEquationToLog(@"{6} = Min(0.6*{7}*({8} + {9})*{10}, 0.7*{7}*{11}*({8} + {9} - 1.5*{12})*{10}) = Min(0.6*{13}*({14} + {15})*{16}, 0.7*{13}*{17}*({14} + {15} - 1.5*{18})*{16}) = {5}{19}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("P_vAB"), Nomenclature.DisplayName("p_y"), Nomenclature.DisplayName("e_3"), Nomenclature.DisplayName("g"), Nomenclature.DisplayName("t_w"), Nomenclature.DisplayName("K_e"), Nomenclature.DisplayName("D_h"), p_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), e_3.ToSmartString(DataType.Length, "{2}[", "]{2}"), g.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), K_e.ToSmartString(DataType.Factor, "{2}[", "]{2}"), D_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
				@"BCSA-JSCSC p70", EQuationPriority.Medium);
		}

		/// <summary>
		/// True for a single line of bolts.
		/// </summary>
		public static bool Condition(bool IsSingleLineOfBolts)
		{
			bool Result = IsSingleLineOfBolts;

			if (IsLogginActive())
				WriteConditionToLog(IsSingleLineOfBolts, Result);

			return Result;
		}

		/// <summary>
		/// Single line: A_v = e_3*t_w, A_v,net = (e_3 - D_h/2)*t_w.
		/// </summary>
		public static double CalcTrue(double p_y, double e_3, double t_w, double K_e, double D_h)
		{
			// Example: p_y = 275, e_3 = 40, t_w = 8, K_e = 1.2 and D_h = 22 give a gross term of
			// 52,800 and a net term of 231*29*8 = 53,592. The gross term governs at 52,800.
			double Result = MathEx.Min(0.6 * p_y * e_3 * t_w, 0.7 * p_y * K_e * (e_3 - D_h / 2.0) * t_w);

			if (IsLogginActive())
				WriteCalcTrueToLog(p_y, e_3, t_w, K_e, D_h, Result);

			return Result;
		}

		/// <summary>
		/// Two lines: A_v = (e_3 + g)*t_w, A_v,net = (e_3 + g - 1.5*D_h)*t_w.
		/// </summary>
		public static double CalcFalse(double p_y, double e_3, double g, double t_w, double K_e, double D_h)
		{
			// Same example with g = 60: the gross term is 0.6*275*100*8 = 132,000 and the net term
			// is 231*(100 - 33)*8 = 123,816, so here the net term governs. Because of the extra
			// hole, the net term drops by 1.5*D_h of depth rather than half of D_h as the hole
			// size grows.
			double Result = MathEx.Min(0.6 * p_y * (e_3 + g) * t_w, 0.7 * p_y * K_e * (e_3 + g - 1.5 * D_h) * t_w);

			if (IsLogginActive())
				WriteCalcFalseToLog(p_y, e_3, g, t_w, K_e, D_h, Result);

			return Result;
		}
	}
}
