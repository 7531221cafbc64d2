/*
 * Computes the web moment capacity over the depth (n - 1)*p spanned by the bolt group, switching
 * on shear. Condition reports high shear when F_v exceeds 0.5*P_vBC. CalcTrue then uses the
 * plastic form t_w*d^2/4, reduced by 1 - (2*F_vBC/P_vBC - 1)^2, and CalcFalse uses the elastic
 * form t_w*d^2/6. The methods hold no state and write to the log only while logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Moment capacity of the beam web along B-C: p_y*t_w*((n - 1)*p)^2/6, reduced by (1 - (2*F_vBC/P_vBC - 1)^2) on the plastic modulus for high shear
	/// </summary>
	public class EqBeamWebShearAndBendingInteractionMoment : EqEquation
	{
		private static void WriteConditionToLog(double F_v, double P_vBC, bool Result)
		{
			AddEquationToLog(@"{7}>0.5*{8}{3} ® {3}{9}>0.5*{10}{3} ® {3}{5}{11}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "", Nomenclature.DisplayName("F_v"), Nomenclature.DisplayName("P_vBC"), F_v.ToSmartString(DataType.Force, "{2}[", "]{2}"), P_vBC.ToSmartString(DataType.Force, "{2}[", "]{2}"), Convert.ToString(Result) },
				@"", EQuationPriority.Medium);
		}

		private static void WriteCalcTrueToLog(double p_y, double t_w, int n, double p, double F_vBC, double P_vBC, double Result)
		{
			AddEquationToLog(@"{6} = {7}*{8}*(({9} - 1)*{10})^2/4*(1 - (2*{11}/{12} - 1)^2) = {13}*{14}*(({15} - 1)*{16})^2/4*(1 - (2*{17}/{18} - 1)^2) = {5}{19}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M_cBC"), Nomenclature.DisplayName("p_y"), Nomenclature.DisplayName("t_w"), Nomenclature.DisplayName("n"), Nomenclature.DisplayName("p"), Nomenclature.DisplayName("F_vBC"), Nomenclature.DisplayName("P_vBC"), p_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), n.ToString(), p.ToSmartString(DataType.Length, "{2}[", "]{2}"), F_vBC.ToSmartString(DataType.Force, "{2}[", "]{2}"), P_vBC.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
				@"BCSA-JSCSC p70", EQuationPriority.Medium);
		}

		private static void WriteCalcFalseToLog(double p_y, double t_w, int n, double p, double Result)
		{
			AddEquationToLog(@"{6} = {7}*{8}*(({9} - 1)*{10})^2/6 = {11}*{12}*(({13} - 1)*{14})^2/6 = {5}{15}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M_cBC"), Nomenclature.DisplayName("p_y"), Nomenclature.DisplayName("t_w"), Nomenclature.DisplayName("n"), Nomenclature.DisplayName("p"), p_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), n.ToString(), p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
				@"BCSA-JSCSC p70", EQuationPriority.Medium);
		}

		/// <summary>
		/// True for high shear (F_v &gt; 0.5*P_vBC).
		/// </summary>
		public static bool Condition(double F_v, double P_vBC)
		{
			// F_v here and F_vBC in CalcTrue are separate parameters, and nothing in the class
			// checks that they carry the same value. Adding MathEx.ZERO makes an F_v exactly at
			// half of P_vBC count as low shear.
			bool Result = F_v > 0.5 * P_vBC + MathEx.ZERO;

			if (IsLogginActive())
				WriteConditionToLog(F_v, P_vBC, Result);

			return Result;
		}

		/// <summary>
		/// High shear.
		/// </summary>
		public static double CalcTrue(double p_y, double t_w, int n, double p, double F_vBC, double P_vBC)
		{
			// Example: t_w = 10, n = 4, p = 70 and p_y = 275 give d = 210 and p_y*t_w*d^2 =
			// 121,275,000, which divided by 4 is 30,318,750. With F_vBC/P_vBC = 0.75 the factor is
			// 1 - 0.5^2 = 0.75, so the result is 22,739,063. At the switch ratio of 0.5 the factor
			// is 1, making the value 1.5 times CalcFalse. The factor falls to zero at F_vBC =
			// P_vBC.
			double Result = p_y * t_w * Math.Pow((n - 1) * p, 2.0) / 4.0 * (1.0 - Math.Pow(2.0 * F_vBC / P_vBC - 1.0, 2.0));

			if (IsLogginActive())
				WriteCalcTrueToLog(p_y, t_w, n, p, F_vBC, P_vBC, Result);

			return Result;
		}

		/// <summary>
		/// Low shear.
		/// </summary>
		public static double CalcFalse(double p_y, double t_w, int n, double p)
		{
			// The same example gives 121,275,000/6 = 20,212,500. n = 1 gives zero depth and so
			// zero capacity.
			double Result = p_y * t_w * Math.Pow((n - 1) * p, 2.0) / 6.0;

			if (IsLogginActive())
				WriteCalcFalseToLog(p_y, t_w, n, p, Result);

			return Result;
		}
	}
}
