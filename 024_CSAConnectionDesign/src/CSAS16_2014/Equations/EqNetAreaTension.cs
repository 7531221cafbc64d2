/*
 * Computes a net area as the width w, reduced by n_b holes of size d_h, times the thickness t,
 * with an optional multiplying factor. It logs the substituted equation when logging is active.
 * The Calc overloads always compute the value and only then call WriteToLog, whose layout depends
 * on whether the factor is to be shown.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqNetAreaTension : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double w, double n_b, double d_h, double t, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The first six array entries fill markers {0} to {5}, and {5} brackets the
				// result. Names and values start at {6}, so the two layouts number their value
				// slots differently.
				AddEquationToLog("{6} = {7} * (({8} - {9}*{10})*{11}) = {7} * (({12} - {13}*{14})*{15}) = {5}{16}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBolts.DisplayName(4),
					TimesFactor.ToSmartString(DataType.Unitless),
					NomenclatureBolts.DisplayName(50),
					NomenclatureBolts.DisplayName(33),
					NomenclatureBolts.DisplayName(16),
					NomenclatureBolts.DisplayName(41),
					w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					n_b.ToSmartString(DataType.Unitless),
					d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
				}, "", EQuationPriority.Low);
				return;
			}
			AddEquationToLog("{6} = ({7} - {8}*{9})*{10} = ({11} - {12}*{13})*{14} = {5}{15}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureBolts.DisplayName(4),
				NomenclatureBolts.DisplayName(50),
				NomenclatureBolts.DisplayName(33),
				NomenclatureBolts.DisplayName(16),
				NomenclatureBolts.DisplayName(41),
				w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				n_b.ToSmartString(DataType.Unitless),
				d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
			}, "", EQuationPriority.Low);
		}

		public static double Calc(double TimesFactor, double w, double n_b, double d_h, double t)
		{
			// Example: w = 150, n_b = 2, d_h = 22, t = 10 gives (150 - 2*22) * 10 = 1060.
			double num = TimesFactor * ((w - n_b * d_h) * t);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, w, n_b, d_h, t, num);
			}
			return num;
		}

		/// <summary>
		/// Passes 1.0 as the factor so that the one WriteToLog serves both overloads.
		/// </summary>
		public static double Calc(double w, double n_b, double d_h, double t)
		{
			double num = (w - n_b * d_h) * t;
			if (IsLogginActive())
			{
				WriteToLog(1.0, w, n_b, d_h, t, num);
			}
			return num;
		}
	}
}
