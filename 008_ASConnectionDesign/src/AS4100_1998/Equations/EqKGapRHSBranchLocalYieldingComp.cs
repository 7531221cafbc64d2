/*
 * Computes a branch local yielding capacity for a K gap RHS joint with the branch in compression:
 * the smaller of phi F_1 (phi_m f_yi) t_i l_beff and phi_a N_s, times a factor. Each Calc overload
 * computes first and writes the formula to the log only while logging is active. This file and the
 * tension version share the same formula and log layout; they differ only in the name of the last
 * load term and the Nomenclature index used for its label.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqKGapRHSBranchLocalYieldingComp : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double phi, double F_1, double phi_m,
			   double f_yi, double t_i, double l_beff, double phi_a, double N_s, double Result)
		{
			// With the factor, TimesFactor sits at index 7, so the labels run from 8 to 15, the
			// values from 16 to 23 and the result is at 24. Without it, each of those positions is
			// one lower.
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
					Nomenclature.DisplayName(152),
													phi.ToSmartString(DataType.SmartString0),
													F_1.ToSmartString(DataType.SmartString0),
													phi_m.ToSmartString(DataType.SmartString0),
													f_yi.ToSmartString(DataType.SmartString34, "{2}[", "]{2}"),
													t_i.ToSmartString(DataType.SmartString8, "{2}[", "]{2}"),
													l_beff.ToSmartString(DataType.SmartString8, "{2}[", "]{2}"),
													phi_a.ToSmartString(DataType.SmartString0),
													N_s.ToSmartString(DataType.SmartString3, "{2}[", "]{2}"),
													Result.ToSmartString(DataType.SmartString3, "{2}[", "]{2}")
				},
								@"ASI DG26 Sec. 3.11.5",
								EQuationPriority.Low);
			}
			else
			{
				// Labels come from Nomenclature.DisplayName. Stresses, lengths and forces are
				// wrapped in the {2} token, while the factors phi, F_1, phi_m and phi_a are
				// printed without units.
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
				Nomenclature.DisplayName(152),
													phi.ToSmartString(DataType.SmartString0),
													F_1.ToSmartString(DataType.SmartString0),
													phi_m.ToSmartString(DataType.SmartString0),
													f_yi.ToSmartString(DataType.SmartString34, "{2}[", "]{2}"),
													t_i.ToSmartString(DataType.SmartString8, "{2}[", "]{2}"),
													l_beff.ToSmartString(DataType.SmartString8, "{2}[", "]{2}"),
													phi_a.ToSmartString(DataType.SmartString0),
													N_s.ToSmartString(DataType.SmartString3, "{2}[", "]{2}"),
													Result.ToSmartString(DataType.SmartString3, "{2}[", "]{2}")
				},
								@"ASI DG26 Sec. 3.11.5",
								EQuationPriority.Low);
			}
		}

		public static double Calc(double TimesFactor, double phi, double F_1, double phi_m,
			   double f_yi, double t_i, double l_beff, double phi_a, double N_s)
		{
			// Example in N and mm: phi = 0.9, F_1 = 1, phi_m = 1, f_yi = 350, t_i = 5, l_beff =
			// 300 gives 472,500; with phi_a = 0.9 and N_s = 600,000 the second term is 540,000, so
			// Min returns 472,500. The factor scales whichever term governs.
			double Result = TimesFactor * MathEx.Min(phi * F_1 * (phi_m * f_yi) * t_i * l_beff, phi_a * N_s);


			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, phi, F_1, phi_m, f_yi, t_i, l_beff, phi_a, N_s, Result);
			}

			return Result;
		}

		public static double Calc(double phi, double F_1, double phi_m, double f_yi,
				double t_i, double l_beff, double phi_a, double N_s)
		{
			// A local factor of 1.0 keeps this overload identical to the other overload called
			// with 1, and it is passed on so the log shows the same value.
			double TimesFactor = 1.0;
			double Result = TimesFactor * MathEx.Min(phi * F_1 * (phi_m * f_yi) * t_i * l_beff, phi_a * N_s);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, phi, F_1, phi_m, f_yi, t_i, l_beff, phi_a, N_s, Result);
			}

			return Result;
		}
	}
}
