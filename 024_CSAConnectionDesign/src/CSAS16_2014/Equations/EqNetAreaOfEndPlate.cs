/*
 * Computes a net area as t_p times (b_p minus two d_h), optionally scaled by a factor, and writes
 * the worked equation to the calculation log when logging is on. Each Calc overload does the
 * arithmetic first. Only if IsLogginActive is true does it hand its inputs and result to
 * WriteToLog, which picks between a factored and an unfactored layout.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqNetAreaOfEndPlate : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double t_p, double b_p, double d_h, double Result)
		{
			// When MustApplyTimesFactor accepts the factor, the logged line shows it multiplying
			// the bracketed expression; otherwise the plain form is written.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}*({9} - 2*{10})) = {7} * ({11}*({12} - 2*{13})) = {5}{14}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBEP.DisplayName(1),
					TimesFactor.ToSmartString(DataType.Unitless),
					NomenclatureBEP.DisplayName(69),
					NomenclatureBEP.DisplayName(4),
					NomenclatureBEP.DisplayName(13),
					t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
				}, "MCSA Eq. 6.9", EQuationPriority.Low);
				return;
			}
			AddEquationToLog("{6} = {7}*({8} - 2*{9}) = {10}*({11} - 2*{12}) = {5}{13}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureBEP.DisplayName(1),
				NomenclatureBEP.DisplayName(69),
				NomenclatureBEP.DisplayName(4),
				NomenclatureBEP.DisplayName(13),
				t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
			}, "MCSA Eq. 6.9", EQuationPriority.Low);
		}

		public static double Calc(double TimesFactor, double t_p, double b_p, double d_h)
		{
			// Example: t_p = 20, b_p = 200, d_h = 22 gives 20 * (200 - 44) = 3120; a b_p below
			// 2*d_h yields a negative area, since nothing checks it.
			double num = TimesFactor * (t_p * (b_p - 2.0 * d_h));
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, t_p, b_p, d_h, num);
			}
			return num;
		}

		public static double Calc(double t_p, double b_p, double d_h)
		{
			double num = t_p * (b_p - 2.0 * d_h);
			if (IsLogginActive())
			{
				WriteToLog(1.0, t_p, b_p, d_h, num);
			}
			return num;
		}
	}
}
