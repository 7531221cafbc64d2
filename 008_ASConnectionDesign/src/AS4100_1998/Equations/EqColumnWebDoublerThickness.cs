/*
 * Returns the column web doubler thickness as the column web thickness t_wc, optionally scaled by
 * a multiplier. When logging is active, it records the substituted equation under the ASI DG11 p.
 * 39 reference. Both Calc overloads share WriteToLog, and the one-argument form passes a factor of
 * 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqColumnWebDoublerThickness : EqEquation
	{
		#region static

		private static void WriteToLog(double TimesFactor, double t_wc, double Result)
		{
			// MustApplyTimesFactor decides whether the multiplier is shown; otherwise the shorter
			// template is logged.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(159),
					TimesFactor.ToSmartString(DataType.TextDefault),
					Nomenclature.DisplayName(157),
					t_wc.ToSmartString(DataType.TextInclusive),
					Result.ToSmartString(DataType.TextInclusive)
				}, "ASI DG11 p. 39", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = {7} = {5}{9}{5}", new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(159),
					Nomenclature.DisplayName(157),
					t_wc.ToSmartString(DataType.TextInclusive),
					Result.ToSmartString(DataType.TextInclusive)
				}, "ASI DG11 p. 39", EQuationPriority.Low);
		}

		public static double Calc(double TimesFactor, double t_wc)
		{
			// Example: TimesFactor 2 and t_wc 10 mm give 20 mm.
			double result = TimesFactor * t_wc;

			if (IsLogginActive())
				WriteToLog(TimesFactor, t_wc, result);

			return result;
		}

		public static double Calc(double t_wc)
		{
			double result = t_wc;

			if (IsLogginActive())
				WriteToLog(1.0, t_wc, result);

			return result;
		}

		#endregion
	}
}
