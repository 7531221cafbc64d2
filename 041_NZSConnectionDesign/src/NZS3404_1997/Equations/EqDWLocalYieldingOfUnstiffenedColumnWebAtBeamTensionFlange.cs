/*
 * Computes phi × (b_sc + 5·k_c·c_t) × t_wc × f_ycw, with an overload that scales the product by
 * TimesFactor. This is the doubler tension-flange formula without its (1 + n_d) term, so that
 * formula with n_d 0 gives the same number. Each Calc computes the value first, then passes the
 * inputs and that result to WriteToLog only while logging is active, at low priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqDWLocalYieldingOfUnstiffenedColumnWebAtBeamTensionFlange : EqEquation
	{
		/// <summary>
		/// When MustApplyTimesFactor accepts the factor, {7} carries TimesFactor in both halves of
		/// the template. The value array must stay in the order the indices expect.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double phi, double b_sc, double k_c, double c_t, double t_wc, double f_ycw, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * ({8}*({9} + 5.0*{10}*{11})*{12}*{13}) = {7} * ({14}*({15} + 5.0*{16}*{17})*{18}*{19}) = {5}{20}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureStiffeners.DisplayName(116),
					TimesFactor.ToSmartString(DataType.Decimal),
					NomenclatureStiffeners.DisplayName(99),
					NomenclatureStiffeners.DisplayName(25),
					NomenclatureStiffeners.DisplayName(72),
					NomenclatureStiffeners.DisplayName(33),
					NomenclatureStiffeners.DisplayName(157),
					NomenclatureStiffeners.DisplayName(61),
					phi.ToSmartString(DataType.Decimal),
					b_sc.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"),
					k_c.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"),
					c_t.ToSmartString(DataType.Decimal),
					t_wc.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"),
					f_ycw.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
				}, "ASI DG11 p. 23", EQuationPriority.Low);
				return;
			}
			// Without the factor, phi's symbol moves to {7}, so each index is one lower than
			// above.
			ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7}*({8} + 5.0*{9}*{10})*{11}*{12} = {13}*({14} + 5.0*{15}*{16})*{17}*{18} = {5}{19}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureStiffeners.DisplayName(116),
				NomenclatureStiffeners.DisplayName(99),
				NomenclatureStiffeners.DisplayName(25),
				NomenclatureStiffeners.DisplayName(72),
				NomenclatureStiffeners.DisplayName(33),
				NomenclatureStiffeners.DisplayName(157),
				NomenclatureStiffeners.DisplayName(61),
				phi.ToSmartString(DataType.Decimal),
				b_sc.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"),
				k_c.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"),
				c_t.ToSmartString(DataType.Decimal),
				t_wc.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"),
				f_ycw.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
			}, "ASI DG11 p. 23", EQuationPriority.Low);
		}

		public static double Calc(double TimesFactor, double phi, double b_sc, double k_c, double c_t, double t_wc, double f_ycw)
		{
			// Example: phi 0.9, b_sc 30, k_c 20, c_t 1, t_wc 10, f_ycw 300. That gives (30 + 100)
			// × 10 × 300 = 390000, and ×0.9 = 351000.
			double num = TimesFactor * (phi * (b_sc + 5.0 * k_c * c_t) * t_wc * f_ycw);
			if (EqEquation.IsLogginActive())
			{
				EqDWLocalYieldingOfUnstiffenedColumnWebAtBeamTensionFlange.WriteToLog(TimesFactor, phi, b_sc, k_c, c_t, t_wc, f_ycw, num);
			}
			return num;
		}

		/// <summary>
		/// Same as the factored overload with TimesFactor 1.0. Inputs are not validated, so
		/// negative or NaN values flow into the result.
		/// </summary>
		public static double Calc(double phi, double b_sc, double k_c, double c_t, double t_wc, double f_ycw)
		{
			double num = phi * (b_sc + 5.0 * k_c * c_t) * t_wc * f_ycw;
			if (EqEquation.IsLogginActive())
			{
				EqDWLocalYieldingOfUnstiffenedColumnWebAtBeamTensionFlange.WriteToLog(1.0, phi, b_sc, k_c, c_t, t_wc, f_ycw, num);
			}
			return num;
		}
	}
}
