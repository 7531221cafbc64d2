/*
 * Computes a flange force as the moment M_cf divided by the lever arm d_b minus t_b, with an
 * optional factor. When logging is active it logs the substituted equation at high priority. Both
 * Calc overloads compute first and then pass their inputs and result to WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqProbableBeamFlangeForce : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double M_cf, double d_b, double t_b, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}/({9} - {10})) = {7} * ({11}/({12} - {13})) = {5}{14}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBEP.DisplayName(43),
					TimesFactor.ToSmartString(DataType.Unitless),
					NomenclatureBEP.DisplayName(34),
					NomenclatureBEP.DisplayName(10),
					NomenclatureBEP.DisplayName(66),
					M_cf.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
					d_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					t_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
				}, "MCSA Eq. 6.7", EQuationPriority.High);
				return;
			}
			// Without the factor, the value slots start at {10}, one earlier than the {11} of the
			// factored layout, because the factor's own slot is absent.
			AddEquationToLog("{6} = {7}/({8} - {9}) = {10}/({11} - {12}) = {5}{13}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureBEP.DisplayName(43),
				NomenclatureBEP.DisplayName(34),
				NomenclatureBEP.DisplayName(10),
				NomenclatureBEP.DisplayName(66),
				M_cf.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
				d_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				t_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
			}, "MCSA Eq. 6.7", EQuationPriority.High);
		}

		public static double Calc(double TimesFactor, double M_cf, double d_b, double t_b)
		{
			// Example: M_cf = 580000, d_b = 600, t_b = 20 gives 580000 / 580 = 1000. A d_b equal
			// to t_b divides by zero and gives an infinite or NaN result.
			double num = TimesFactor * (M_cf / (d_b - t_b));
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, M_cf, d_b, t_b, num);
			}
			return num;
		}

		public static double Calc(double M_cf, double d_b, double t_b)
		{
			double num = M_cf / (d_b - t_b);
			if (IsLogginActive())
			{
				WriteToLog(1.0, M_cf, d_b, t_b, num);
			}
			return num;
		}
	}
}
