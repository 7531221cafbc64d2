/*
 * Computes phi × (b_sc + 5·k_c·c_t) × t_wc × f_ycw × (1 + n_d). This has the same shape as the
 * compression-flange doubler case, but it uses k_c in the spread term and the yield stress without
 * the 1.25 multiplier. An overload scales the whole product by TimesFactor. Each Calc computes
 * first and then, only while logging is active, sends the inputs and that result to WriteToLog,
 * which records symbolic and numeric forms at high priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqDWLocalYieldingAtBeamTensionFlangeOfColumnWebWithDoubler : EqEquation
	{
		/// <summary>
		/// The factored template shows TimesFactor at {7} in both halves. k_c is formatted as a
		/// section length, like b_sc and t_wc. The array order must match the template indices from
		/// {6}.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double phi, double b_sc, double k_c, double c_t, double t_wc, double f_ycw, double n_d, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * ({8}*({9} + 5.0*{10}*{11})*{12}*{13}*(1 + {14})) = {7} * ({15}*({16} + 5.0*{17}*{18})*{19}*{20}*(1 + {21})) = {5}{22}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureStiffeners.DisplayName(117),
					TimesFactor.ToSmartString(DataType.Decimal),
					NomenclatureStiffeners.DisplayName(99),
					NomenclatureStiffeners.DisplayName(25),
					NomenclatureStiffeners.DisplayName(72),
					NomenclatureStiffeners.DisplayName(33),
					NomenclatureStiffeners.DisplayName(157),
					NomenclatureStiffeners.DisplayName(61),
					NomenclatureStiffeners.DisplayName(91),
					phi.ToSmartString(DataType.Decimal),
					b_sc.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"),
					k_c.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"),
					c_t.ToSmartString(DataType.Decimal),
					t_wc.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"),
					f_ycw.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
					n_d.ToSmartString(DataType.Decimal),
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
				}, "ASI DG11 p. 31", EQuationPriority.High);
				return;
			}
			// With no factor shown, the phi symbol sits at {7}, shifting each later index down by
			// one.
			ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7}*({8} + 5.0*{9}*{10})*{11}*{12}*(1 + {13}) = {14}*({15} + 5.0*{16}*{17})*{18}*{19}*(1 + {20}) = {5}{21}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureStiffeners.DisplayName(117),
				NomenclatureStiffeners.DisplayName(99),
				NomenclatureStiffeners.DisplayName(25),
				NomenclatureStiffeners.DisplayName(72),
				NomenclatureStiffeners.DisplayName(33),
				NomenclatureStiffeners.DisplayName(157),
				NomenclatureStiffeners.DisplayName(61),
				NomenclatureStiffeners.DisplayName(91),
				phi.ToSmartString(DataType.Decimal),
				b_sc.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"),
				k_c.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"),
				c_t.ToSmartString(DataType.Decimal),
				t_wc.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"),
				f_ycw.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
				n_d.ToSmartString(DataType.Decimal),
				Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
			}, "ASI DG11 p. 31", EQuationPriority.High);
		}

		public static double Calc(double TimesFactor, double phi, double b_sc, double k_c, double c_t, double t_wc, double f_ycw, double n_d)
		{
			// Example: phi 0.9, b_sc 30, k_c 20, c_t 1, t_wc 10, f_ycw 300, n_d 0.5. That gives
			// 130 × 10 × 300 = 390000, then ×1.5 = 585000 and ×0.9 = 526500.
			double num = TimesFactor * (phi * (b_sc + 5.0 * k_c * c_t) * t_wc * f_ycw * (1.0 + n_d));
			if (EqEquation.IsLogginActive())
			{
				EqDWLocalYieldingAtBeamTensionFlangeOfColumnWebWithDoubler.WriteToLog(TimesFactor, phi, b_sc, k_c, c_t, t_wc, f_ycw, n_d, num);
			}
			return num;
		}

		/// <summary>
		/// Matches the factored overload with TimesFactor 1.0, and that 1.0 is also what the log
		/// receives.
		/// </summary>
		public static double Calc(double phi, double b_sc, double k_c, double c_t, double t_wc, double f_ycw, double n_d)
		{
			double num = phi * (b_sc + 5.0 * k_c * c_t) * t_wc * f_ycw * (1.0 + n_d);
			if (EqEquation.IsLogginActive())
			{
				EqDWLocalYieldingAtBeamTensionFlangeOfColumnWebWithDoubler.WriteToLog(1.0, phi, b_sc, k_c, c_t, t_wc, f_ycw, n_d, num);
			}
			return num;
		}
	}
}
