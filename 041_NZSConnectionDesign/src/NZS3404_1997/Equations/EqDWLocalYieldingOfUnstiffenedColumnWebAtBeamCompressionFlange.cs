/*
 * Computes 0.9 × (b_sc + 5·t_fc·c_t) × t_wc × 1.25 × f_ycw, with an overload that also multiplies
 * by TimesFactor. Unlike the other web-yielding equations here, the 0.9 is a literal rather than a
 * phi argument, and it appears again as text in both log templates. Changing it means editing both
 * Calc methods and both templates. Each Calc logs its inputs and result only while logging is
 * active, at low priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqDWLocalYieldingOfUnstiffenedColumnWebAtBeamCompressionFlange : EqEquation
	{
		/// <summary>
		/// No phi is passed, so the templates write 0.90 literally. In the factored layout, {7} is
		/// TimesFactor in both halves.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double b_sc, double t_fc, double c_t, double t_wc, double f_ycw, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * (0.90*({8} + 5.0*{9}*{10})*{11}*1.25*{12}) = {7} * (0.90*({13} + 5.0*{14}*{15})*{16}*1.25*{17}) = {5}{18}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureStiffeners.DisplayName(118),
					TimesFactor.ToSmartString(DataType.Decimal),
					NomenclatureStiffeners.DisplayName(25),
					NomenclatureStiffeners.DisplayName(142),
					NomenclatureStiffeners.DisplayName(33),
					NomenclatureStiffeners.DisplayName(157),
					NomenclatureStiffeners.DisplayName(61),
					b_sc.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"),
					t_fc.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"),
					c_t.ToSmartString(DataType.Decimal),
					t_wc.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"),
					f_ycw.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
				}, "ASI DG11 p. 24", EQuationPriority.Low);
				return;
			}
			// The first symbol here is b_sc at {7}, one index lower than in the factored template.
			ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = 0.90*({7} + 5.0*{8}*{9})*{10}*1.25*{11} = 0.90*({12} + 5.0*{13}*{14})*{15}*1.25*{16} = {5}{17}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureStiffeners.DisplayName(118),
				NomenclatureStiffeners.DisplayName(25),
				NomenclatureStiffeners.DisplayName(142),
				NomenclatureStiffeners.DisplayName(33),
				NomenclatureStiffeners.DisplayName(157),
				NomenclatureStiffeners.DisplayName(61),
				b_sc.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"),
				t_fc.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"),
				c_t.ToSmartString(DataType.Decimal),
				t_wc.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"),
				f_ycw.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
			}, "ASI DG11 p. 24", EQuationPriority.Low);
		}

		public static double Calc(double TimesFactor, double b_sc, double t_fc, double c_t, double t_wc, double f_ycw)
		{
			// Example: b_sc 30, t_fc 20, c_t 1, t_wc 10, f_ycw 300. That gives (30 + 100) × 10 =
			// 1300, then ×1.25 × 300 = 487500 and ×0.9 = 438750, before TimesFactor.
			double num = TimesFactor * (0.9 * (b_sc + 5.0 * t_fc * c_t) * t_wc * 1.25 * f_ycw);
			if (EqEquation.IsLogginActive())
			{
				EqDWLocalYieldingOfUnstiffenedColumnWebAtBeamCompressionFlange.WriteToLog(TimesFactor, b_sc, t_fc, c_t, t_wc, f_ycw, num);
			}
			return num;
		}

		/// <summary>
		/// Same as the factored overload with TimesFactor 1.0.
		/// </summary>
		public static double Calc(double b_sc, double t_fc, double c_t, double t_wc, double f_ycw)
		{
			double num = 0.9 * (b_sc + 5.0 * t_fc * c_t) * t_wc * 1.25 * f_ycw;
			if (EqEquation.IsLogginActive())
			{
				EqDWLocalYieldingOfUnstiffenedColumnWebAtBeamCompressionFlange.WriteToLog(1.0, b_sc, t_fc, c_t, t_wc, f_ycw, num);
			}
			return num;
		}
	}
}
