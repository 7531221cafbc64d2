/*
 * Computes an edge distance for the equivalent T-stub of angles as the smaller of e_1 and half the
 * clear span (p_3 - t_w - 2r) plus half of d_0, optionally multiplied by TimesFactor, and writes
 * the worked equation to the calculation log. Both Calc overloads evaluate the same expression
 * first and call WriteToLog only when IsLogginActive() is true, so the returned value does not
 * depend on logging. WriteToLog picks one of two templates through MustApplyTimesFactor, and the
 * unscaled overload hands it 1.0 as the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqEdgeDistanceEquivalentTStubForAngles : EqEquation
	{
		static void WriteToLog(double TimesFactor, double e_1, double p_3, double t_w, double r, double d_0, double Result)
		{
			// The factored template puts TimesFactor at index 7, which shifts every later
			// placeholder up by one compared with the plain template, so adding or removing an
			// array entry means renumbering the placeholders in that template.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (min({8}, 0.5*({9} - {10} - 2.0*{11}) + {12}/2.0)) = {7} * (min({13}, 0.5*({14} - {15} - 2.0*{16}) + {17}/2.0)) = {5}{18}{5}",
								new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.e1), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Symbol.end1), Nomenclature.DisplayName(Symbol.p3), Nomenclature.DisplayName(Symbol.tw_col), Nomenclature.DisplayName(Symbol.r_col), Nomenclature.DisplayName(Symbol.e4), e_1.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), p_3.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), r.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), Result.ToSmartString(DataType.Dimension, "{2}[", "]{2}") }, 1, EQuationPriority.Medium);
			else
				AddEquationToLog("{6} = min({7}, 0.5*({8} - {9} - 2.0*{10}) + {11}/2.0) = min({12}, 0.5*({13} - {14} - 2.0*{15}) + {16}/2.0) = {5}{17}{5}",
								new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.e1), Nomenclature.DisplayName(Symbol.end1), Nomenclature.DisplayName(Symbol.p3), Nomenclature.DisplayName(Symbol.tw_col), Nomenclature.DisplayName(Symbol.r_col), Nomenclature.DisplayName(Symbol.e4), e_1.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), p_3.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), r.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), Result.ToSmartString(DataType.Dimension, "{2}[", "]{2}") }, 1, EQuationPriority.Medium);
		}

		public static double Calc(double TimesFactor, double e_1, double p_3, double t_w, double r, double d_0)
		{
			// Example: e_1=40, p_3=100, t_w=10, r=12, d_0=22 gives 0.5*(100-10-24)+11 = 44, so
			// min(40, 44) = 40, and a TimesFactor of 2 returns 80.
			double Result = TimesFactor * MathExtensions.MathEx.Min(e_1, (0.5 * (p_3 - t_w - 2.0 * r)) + (d_0 / 2.0));

			if (IsLogginActive()) WriteToLog(TimesFactor, e_1, p_3, t_w, r, d_0, Result);

			return Result;
		}

		public static double Calc(double e_1, double p_3, double t_w, double r, double d_0)
		{
			double Result = MathExtensions.MathEx.Min(e_1, (0.5 * (p_3 - t_w - 2.0 * r)) + (d_0 / 2.0));

			if (IsLogginActive()) WriteToLog(1.0, e_1, p_3, t_w, r, d_0, Result);

			return Result;
		}
	}
}
