/*
 * Computes a branch local yielding capacity for a K gap RHS joint with the branch in tension: the
 * smaller of phi F_1 (phi_m f_yi) t_i l_beff and phi_a N_t, times a factor. Each Calc overload
 * computes first and logs the formula only while logging is active. The formula and log layout
 * match the compression version, except that the load term is N_t and a different Nomenclature
 * index supplies its label.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqKGapRHSBranchLocalYieldingTens : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double phi, double F_1, double phi_m,
			   double f_yi, double t_i, double l_beff, double phi_a, double N_t, double Result)
		{
			// The factor branch inserts TimesFactor at index 7, so the labels run from 8 to 15,
			// the values from 16 to 23 and the result is at 24. The plain branch shifts each of
			// these down by one.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(@"{6} = {7} * (Min({8}*{9}*({10}*{11})*{12}*{13}, {14}*{15})) = {7} * (Min({16}*{17}*({18}*{19})*{20}*{21}, {22}*{23})) = {5}{24}{5}",
				new[] {
				@"~*s~",
				@"~*S~",
				@"~Unit1~",
				@"~symbol~",
				@"~*I~",
				@"~*B~",
				Nomenclature.DisplayName(144),
					TimesFactor.ToSmartString(DataType.SmartString0),
					Nomenclature.DisplayName(157),
					Nomenclature.DisplayName(81),
					Nomenclature.DisplayName(159),
					Nomenclature.DisplayName(91),
					Nomenclature.DisplayName(181),
					Nomenclature.DisplayName(117),
					Nomenclature.DisplayName(158),
					Nomenclature.DisplayName(153),
													phi.ToSmartString(DataType.SmartString0),
													F_1.ToSmartString(DataType.SmartString0),
													phi_m.ToSmartString(DataType.SmartString0),
													f_yi.ToSmartString(DataType.SmartString34, "{2}[", "]{2}"),
													t_i.ToSmartString(DataType.SmartString8, "{2}[", "]{2}"),
													l_beff.ToSmartString(DataType.SmartString8, "{2}[", "]{2}"),
													phi_a.ToSmartString(DataType.SmartString0),
													N_t.ToSmartString(DataType.SmartString3, "{2}[", "]{2}"),
													Result.ToSmartString(DataType.SmartString3, "{2}[", "]{2}")
				},
								@"ASI DG26 Sec. 3.11.5",
								EQuationPriority.Low);
			}
			else
			{
				// Unit-bearing values are wrapped in the {2} token and dimensionless factors are
				// printed bare. The result is formatted with the same type as N_t.
				AddEquationToLog(@"{6} = Min({7}*{8}*({9}*{10})*{11}*{12}, {13}*{14}) = Min({15}*{16}*({17}*{18})*{19}*{20}, {21}*{22}) = {5}{23}{5}",
				new[] {
				@"~*s~",
				@"~*S~",
				@"~Unit1~",
				@"~symbol~",
				@"~*I~",
				@"~*B~",
				Nomenclature.DisplayName(144),
				Nomenclature.DisplayName(157),
				Nomenclature.DisplayName(81),
				Nomenclature.DisplayName(159),
				Nomenclature.DisplayName(91),
				Nomenclature.DisplayName(181),
				Nomenclature.DisplayName(117),
				Nomenclature.DisplayName(158),
				Nomenclature.DisplayName(153),
													phi.ToSmartString(DataType.SmartString0),
													F_1.ToSmartString(DataType.SmartString0),
													phi_m.ToSmartString(DataType.SmartString0),
													f_yi.ToSmartString(DataType.SmartString34, "{2}[", "]{2}"),
													t_i.ToSmartString(DataType.SmartString8, "{2}[", "]{2}"),
													l_beff.ToSmartString(DataType.SmartString8, "{2}[", "]{2}"),
													phi_a.ToSmartString(DataType.SmartString0),
													N_t.ToSmartString(DataType.SmartString3, "{2}[", "]{2}"),
													Result.ToSmartString(DataType.SmartString3, "{2}[", "]{2}")
				},
								@"ASI DG26 Sec. 3.11.5",
								EQuationPriority.Low);
			}
		}

		public static double Calc(double TimesFactor, double phi, double F_1, double phi_m,
			   double f_yi, double t_i, double l_beff, double phi_a, double N_t)
		{
			// Example in N and mm: phi = 0.9, F_1 = 1, phi_m = 1, f_yi = 350, t_i = 6, l_beff =
			// 200 gives 378,000; with phi_a = 0.9 and N_t = 400,000 the second term is 360,000, so
			// the tension term governs at 360,000.
			double Result = TimesFactor * MathEx.Min(phi * F_1 * (phi_m * f_yi) * t_i * l_beff, phi_a * N_t);


			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, phi, F_1, phi_m, f_yi, t_i, l_beff, phi_a, N_t, Result);
			}

			return Result;
		}

		public static double Calc(double phi, double F_1, double phi_m, double f_yi,
				double t_i, double l_beff, double phi_a, double N_t)
		{
			// Fixing the factor at 1.0 makes the result equal to the other overload called with 1.
			double TimesFactor = 1.0;
			double Result = TimesFactor * MathEx.Min(phi * F_1 * (phi_m * f_yi) * t_i * l_beff, phi_a * N_t);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, phi, F_1, phi_m, f_yi, t_i, l_beff, phi_a, N_t, Result);
			}

			return Result;
		}
	}
}
