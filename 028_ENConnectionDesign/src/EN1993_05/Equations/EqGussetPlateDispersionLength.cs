/*
 * Computes an effective length by adding two terms to l_gus. The first is the column length l_col
 * scaled by the web-to-plate thickness ratio and the yield-strength ratio. The second is the beam
 * length l_beam scaled the same way with its own thickness and strength. The substituted formula
 * is logged when logging is active, and the overload without a factor passes 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqGussetPlateDispersionLength : EqEquation
	{
		/// <summary>
		/// The templates reuse the indices for t_p and f_yp in both ratio terms, so each name and
		/// value is listed only once. With the factor there are 27 entries, ending at {26}; without
		/// it there are 26.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double l_gus, double l_col, double t_wc, double t_p, double f_yc, double f_yp, double l_beam, double t_wb, double f_yb, double Result)
		{
			// The factor form wraps the whole sum, so the factor scales l_gus too, not just the
			// added lengths.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog(@"{6} = {7} * ({8} + {9}*({10}/{11})*({12}/{13}) + {14}*({15}/{11})*({16}/{13})) = {7} * ({17} + {18}*({19}/{20})*({21}/{22}) + {23}*({24}/{20})*({25}/{22})) = {5}{26}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(39), TimesFactor.ToSmartString(DataType.UnitLess), Nomenclature.DisplayName(Symbol.l_gus), Nomenclature.DisplayName(Symbol.l_col), Nomenclature.DisplayName(Symbol.t_wc), Nomenclature.DisplayName(Symbol.t_p), Nomenclature.DisplayName(Symbol.f_yc), Nomenclature.DisplayName(Symbol.f_yp), Nomenclature.DisplayName(Symbol.l_beam), Nomenclature.DisplayName(Symbol.t_wb), Nomenclature.DisplayName(Symbol.f_yb), l_gus.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), l_col.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), t_p.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), f_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}"), f_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), l_beam.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), t_wb.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), f_yb.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.ElementLength, "{2}[", "]{2}") }, "SCI P358 p.130", EQuationPriority.Medium);
			else
				AddEquationToLog(@"{6} = {7} + {8}*({9}/{10})*({11}/{12}) + {13}*({14}/{10})*({15}/{12}) = {16} + {17}*({18}/{19})*({20}/{21}) + {22}*({23}/{19})*({24}/{21}) = {5}{25}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(39), Nomenclature.DisplayName(Symbol.l_gus), Nomenclature.DisplayName(Symbol.l_col), Nomenclature.DisplayName(Symbol.t_wc), Nomenclature.DisplayName(Symbol.t_p), Nomenclature.DisplayName(Symbol.f_yc), Nomenclature.DisplayName(Symbol.f_yp), Nomenclature.DisplayName(Symbol.l_beam), Nomenclature.DisplayName(Symbol.t_wb), Nomenclature.DisplayName(Symbol.f_yb), l_gus.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), l_col.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), t_p.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), f_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}"), f_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), l_beam.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), t_wb.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), f_yb.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.ElementLength, "{2}[", "]{2}") }, "SCI P358 p.130", EQuationPriority.Medium);
		}
		public static double Calc(double TimesFactor, double l_gus, double l_col, double t_wc, double t_p, double f_yc, double f_yp, double l_beam, double t_wb, double f_yb)
		{
			// Example: l_gus 300, l_col 100, t_wc 10, t_p 20, l_beam 80, t_wb 8, and all yield
			// strengths 355 give 300 + 100*0.5*1 + 80*0.4*1 = 382. A thinner or weaker member adds
			// proportionally less. A zero t_p or f_yp gives infinity or NaN rather than an
			// exception.
			double Result = TimesFactor * (l_gus + l_col * (t_wc/t_p) * (f_yc/f_yp) + l_beam * (t_wb / t_p) * (f_yb / f_yp));
			if (IsLogginActive())
				WriteToLog(TimesFactor, l_gus, l_col, t_wc, t_p, f_yc, f_yp, l_beam, t_wb, f_yb, Result);
			return Result;
		}
		public static double Calc(double l_gus, double l_col, double t_wc, double t_p, double f_yc, double f_yp, double l_beam, double t_wb, double f_yb)
		{
			// Same order of terms as the factor overload, so both overloads give identical results
			// when the factor is 1.
			double Result = l_gus + l_col * (t_wc / t_p) * (f_yc / f_yp) + l_beam * (t_wb / t_p) * (f_yb / f_yp);
			if (IsLogginActive())
				WriteToLog(1, l_gus, l_col, t_wc, t_p, f_yc, f_yp, l_beam, t_wb, f_yb, Result);
			return Result;
		}
	}
}
