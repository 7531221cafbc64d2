/*
 * Computes phi × (b_sc + 5·t_fc·c_t) × t_wc × 1.25·f_ycw × (1 + n_d), with an overload that scales
 * the whole product by TimesFactor. Each Calc works out the number first. Only while logging is
 * active does it pass the inputs and that same result to WriteToLog, which records the formula in
 * symbols and in values at high priority. The 1.25 on the yield stress is a fixed constant in both
 * the arithmetic and the log templates, so a change must be made in all four places.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqDWLocalYieldingAtBeamCompressionFlangeOfColumnWebWithDoubler : EqEquation
	{
		/// <summary>
		/// When MustApplyTimesFactor accepts TimesFactor, the template wraps the formula as factor
		/// × (...) and reuses {7} for the factor in both the symbolic and numeric halves. The
		/// values from {6} onward must match the array order.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double phi, double b_sc, double t_fc, double c_t, double t_wc, double f_ycw, double n_d, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * ({8}*({9} + 5.0*{10}*{11})*{12}*(1.25*{13})*(1 + {14})) = {7} * ({15}*({16} + 5.0*{17}*{18})*{19}*(1.25*{20})*(1 + {21})) = {5}{22}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureStiffeners.DisplayName(119),
					TimesFactor.ToSmartString(DataType.Decimal),
					NomenclatureStiffeners.DisplayName(99),
					NomenclatureStiffeners.DisplayName(25),
					NomenclatureStiffeners.DisplayName(142),
					NomenclatureStiffeners.DisplayName(33),
					NomenclatureStiffeners.DisplayName(157),
					NomenclatureStiffeners.DisplayName(61),
					NomenclatureStiffeners.DisplayName(91),
					phi.ToSmartString(DataType.Decimal),
					b_sc.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"),
					t_fc.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"),
					c_t.ToSmartString(DataType.Decimal),
					t_wc.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"),
					f_ycw.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
					n_d.ToSmartString(DataType.Decimal),
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
				}, "ASI DG11 p. 32", EQuationPriority.High);
				return;
			}
			// Without the factor, the phi symbol takes {7} and every later index is one lower than
			// in the factored template.
			ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7}*({8} + 5.0*{9}*{10})*{11}*(1.25*{12})*(1 + {13}) = {14}*({15} + 5.0*{16}*{17})*{18}*(1.25*{19})*(1 + {20}) = {5}{21}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureStiffeners.DisplayName(119),
				NomenclatureStiffeners.DisplayName(99),
				NomenclatureStiffeners.DisplayName(25),
				NomenclatureStiffeners.DisplayName(142),
				NomenclatureStiffeners.DisplayName(33),
				NomenclatureStiffeners.DisplayName(157),
				NomenclatureStiffeners.DisplayName(61),
				NomenclatureStiffeners.DisplayName(91),
				phi.ToSmartString(DataType.Decimal),
				b_sc.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"),
				t_fc.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"),
				c_t.ToSmartString(DataType.Decimal),
				t_wc.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"),
				f_ycw.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
				n_d.ToSmartString(DataType.Decimal),
				Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
			}, "ASI DG11 p. 32", EQuationPriority.High);
		}

		public static double Calc(double TimesFactor, double phi, double b_sc, double t_fc, double c_t, double t_wc, double f_ycw, double n_d)
		{
			// Example: phi 0.9, b_sc 30, t_fc 20, c_t 1, t_wc 10, f_ycw 300, n_d 0.5. First 30 +
			// 5·20·1 = 130, and ×10 = 1300. Then ×(1.25·300 = 375) = 487500, ×1.5 = 731250, and
			// ×0.9 = 658125.
			double num = TimesFactor * (phi * (b_sc + 5.0 * t_fc * c_t) * t_wc * (1.25 * f_ycw) * (1.0 + n_d));
			if (EqEquation.IsLogginActive())
			{
				EqDWLocalYieldingAtBeamCompressionFlangeOfColumnWebWithDoubler.WriteToLog(TimesFactor, phi, b_sc, t_fc, c_t, t_wc, f_ycw, n_d, num);
			}
			return num;
		}

		/// <summary>
		/// Gives the same result as the factored overload with TimesFactor 1.0. An n_d of 0 leaves
		/// the product unscaled, and an n_d of 1 doubles it; no input is range-checked.
		/// </summary>
		public static double Calc(double phi, double b_sc, double t_fc, double c_t, double t_wc, double f_ycw, double n_d)
		{
			double num = phi * (b_sc + 5.0 * t_fc * c_t) * t_wc * (1.25 * f_ycw) * (1.0 + n_d);
			if (EqEquation.IsLogginActive())
			{
				EqDWLocalYieldingAtBeamCompressionFlangeOfColumnWebWithDoubler.WriteToLog(1.0, phi, b_sc, t_fc, c_t, t_wc, f_ycw, n_d, num);
			}
			return num;
		}
	}
}
