/*
 * Computes a capacity as phi × 6.25 × (t_fc²·f_ycf + t_fd²·f_yd) × c_t, adding the two
 * squared-thickness-times-yield terms before scaling. One overload also multiplies the whole
 * product by a caller-supplied TimesFactor. Both Calc overloads compute the value first. Only
 * while logging is active do they pass the inputs and the finished result to WriteToLog, so the
 * logged figure is the one returned.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqDWLocBendFlangeWithFlangeDoublerPlatesAtBeamTensionFlange : EqEquation
	{
		/// <summary>
		/// Records the formula with symbol names, then with the numbers substituted, then the
		/// result. The factored layout is used only when MustApplyTimesFactor returns true for
		/// TimesFactor. Template indices {0}–{5} are the six fixed tokens, so symbols start at {6}.
		/// The array order below must stay in step with every template index.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double phi, double t_fc, double f_ycf, double t_fd, double f_yd, double c_t, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * ({8}*6.25*({9}{1}2{1}*{10} + {11}{1}2{1}*{12})*{13}) = {7} * ({14}*6.25*({15}{1}2{1}*{16} + {17}{1}2{1}*{18})*{19}) = {5}{20}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureStiffeners.DisplayName(110),
					TimesFactor.ToSmartString(DataType.Decimal),
					NomenclatureStiffeners.DisplayName(99),
					NomenclatureStiffeners.DisplayName(142),
					NomenclatureStiffeners.DisplayName(60),
					NomenclatureStiffeners.DisplayName(147),
					NomenclatureStiffeners.DisplayName(62),
					NomenclatureStiffeners.DisplayName(33),
					phi.ToSmartString(DataType.Decimal),
					t_fc.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"),
					f_ycf.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
					t_fd.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"),
					f_yd.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
					c_t.ToSmartString(DataType.Decimal),
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
				}, "ASI DG11 p. 30", EQuationPriority.Low);
				return;
			}
			// Without the factor, {7} holds the phi symbol instead of the factor, so each index
			// here is one lower than in the branch above.
			ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7}*6.25*({8}{1}2{1}*{9} + {10}{1}2{1}*{11})*{12} = {13}*6.25*({14}{1}2{1}*{15} + {16}{1}2{1}*{17})*{18} = {5}{19}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureStiffeners.DisplayName(110),
				NomenclatureStiffeners.DisplayName(99),
				NomenclatureStiffeners.DisplayName(142),
				NomenclatureStiffeners.DisplayName(60),
				NomenclatureStiffeners.DisplayName(147),
				NomenclatureStiffeners.DisplayName(62),
				NomenclatureStiffeners.DisplayName(33),
				phi.ToSmartString(DataType.Decimal),
				t_fc.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"),
				f_ycf.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
				t_fd.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"),
				f_yd.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
				c_t.ToSmartString(DataType.Decimal),
				Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
			}, "ASI DG11 p. 30", EQuationPriority.Low);
		}

		public static double Calc(double TimesFactor, double phi, double t_fc, double f_ycf, double t_fd, double f_yd, double c_t)
		{
			// Example: phi 0.9, t_fc 20, f_ycf 300, t_fd 10, f_yd 250, c_t 1. That gives 20²·300 =
			// 120000 plus 10²·250 = 25000, a total of 145000. Then ×6.25 = 906250 and ×0.9 =
			// 815625, and TimesFactor scales that final product.
			double num = TimesFactor * (phi * 6.25 * (Math.Pow(t_fc, 2.0) * f_ycf + Math.Pow(t_fd, 2.0) * f_yd) * c_t);
			if (EqEquation.IsLogginActive())
			{
				EqDWLocBendFlangeWithFlangeDoublerPlatesAtBeamTensionFlange.WriteToLog(TimesFactor, phi, t_fc, f_ycf, t_fd, f_yd, c_t, num);
			}
			return num;
		}

		/// <summary>
		/// Gives the same result as the factored overload with TimesFactor 1.0, which is also the
		/// factor passed to the log. Inputs are not checked: a zero thickness just drops its term,
		/// and NaN propagates to the result.
		/// </summary>
		public static double Calc(double phi, double t_fc, double f_ycf, double t_fd, double f_yd, double c_t)
		{
			double num = phi * 6.25 * (Math.Pow(t_fc, 2.0) * f_ycf + Math.Pow(t_fd, 2.0) * f_yd) * c_t;
			if (EqEquation.IsLogginActive())
			{
				EqDWLocBendFlangeWithFlangeDoublerPlatesAtBeamTensionFlange.WriteToLog(1.0, phi, t_fc, f_ycf, t_fd, f_yd, c_t, num);
			}
			return num;
		}
	}
}
