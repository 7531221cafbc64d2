/*
 * Computes a capacity as the lesser of phi·phi_m·f_y1·t_1·π/4·l_beff and phi_a times a supplied
 * force N_s, optionally multiplied by TimesFactor. Each Calc overload computes the value and then,
 * only if logging is active, passes all inputs and the result to WriteToLog. WriteToLog records
 * the expression with its symbols, the substituted values and the result against "DG27 Sec.
 * 3.11.3". It uses the display-name index 117 for the length term. Its values are formatted with
 * Strength and Thickness types, and the log entry takes the enum's default priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqKovCHSLocalYieldOving25100Comp : EqEquation
	{

		//TimesFactor * MathEx.Min(phi*(phi_m*f_y1)*t_1*Math.PI/4*l_beff, phi_a*N_s)

		#region Calc {Stateless}
		static void WriteToLog(double TimesFactor, double phi,double phi_m,double f_y1,double t_1,double l_beff,double phi_a,double N_s,double Result)
		{
			// The scaled and unscaled branches fetch the same eight display names. They differ
			// only in whether the multiplier and its "{7} *" term appear.
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// The names are read into locals so the string array lists symbols in the order
				// {7} or {8} onward expects.
				var eqtLocalCapacity = Nomenclature.DisplayName(140);
				var hdnPhi = Nomenclature.DisplayName(157);
				var hdnPhi_m = Nomenclature.DisplayName(159);
				var hdnFy1 = Nomenclature.DisplayName(89);
				var hdnT1 = Nomenclature.DisplayName(179);
				var hdnLbeff = Nomenclature.DisplayName(117);
				var hdnPhiA = Nomenclature.DisplayName(158);
				var hdnNs = Nomenclature.DisplayName(152);

				// Priority is default(EQuationPriority), the enum's zero value, rather than a
				// named member.
				AddEquationToLog("{6} = {7} * (Min({8}*({9}*{10})*{11}*π/4*{12}, {13}*{14})) = {7} * (Min({15}*({16}*{17})*{18}*π/4*{19}, {20}*{21})) = {5}{22}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					eqtLocalCapacity,
					TimesFactor.ToSmartString(),
					hdnPhi, hdnPhi_m, hdnFy1, hdnT1, hdnLbeff, hdnPhiA, hdnNs,
					phi.ToSmartString(), phi_m.ToSmartString(),
					f_y1.ToSmartString(DataType.Strength, "{2}[", "]{2}"),
					t_1.ToSmartString(DataType.Thickness, "{2}[", "]{2}"),
					l_beff.ToSmartString(DataType.Thickness, "{2}[", "]{2}"),
					phi_a.ToSmartString(),
					N_s.ToSmartString(DataType.Force, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					"DG27 Sec. 3.11.3", default(ConnectionDesignFramework.Design.EQuationPriority)
				);

			}
			else
			{
				var eqtLocalCapacity = Nomenclature.DisplayName(140);
				var hdnPhi = Nomenclature.DisplayName(157);
				var hdnPhi_m = Nomenclature.DisplayName(159);
				var hdnFy1 = Nomenclature.DisplayName(89);
				var hdnT1 = Nomenclature.DisplayName(179);
				var hdnLbeff = Nomenclature.DisplayName(117);
				var hdnPhiA = Nomenclature.DisplayName(158);
				var hdnNs = Nomenclature.DisplayName(152);

				// Without the multiplier, the symbols fill {7} to {13} and the values fill {14} to
				// {20}.
				AddEquationToLog("{6} = Min({7}*({8}*{9})*{10}*π/4*{11}, {12}*{13}) = Min({14}*({15}*{16})*{17}*π/4*{18}, {19}*{20}) = {5}{21}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					eqtLocalCapacity,
					hdnPhi, hdnPhi_m, hdnFy1, hdnT1, hdnLbeff, hdnPhiA, hdnNs,
					phi.ToSmartString(), phi_m.ToSmartString(),
					f_y1.ToSmartString(DataType.Strength, "{2}[", "]{2}"),
					t_1.ToSmartString(DataType.Thickness, "{2}[", "]{2}"),
					l_beff.ToSmartString(DataType.Thickness, "{2}[", "]{2}"),
					phi_a.ToSmartString(),
					N_s.ToSmartString(DataType.Force, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					"DG27 Sec. 3.11.3", default(ConnectionDesignFramework.Design.EQuationPriority)
				);
			}
		}

		public static double Calc(double TimesFactor, double phi,double phi_m,double f_y1,double t_1,double l_beff,double phi_a,double N_s)
		{
			// The multiplier scales the smaller term after Min. Example: phi 0.9, phi_m 1, f_y1
			// 350, t_1 5 and l_beff 300 give about 371,101. With phi_a·N_s at 450,000, the first
			// term governs.
			double Result = TimesFactor * MathEx.Min(phi*(phi_m*f_y1)*t_1*Math.PI/4*l_beff, phi_a*N_s);

            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, phi_m, f_y1, t_1, l_beff, phi_a, N_s, Result);

            return Result;
		}

		public static double Calc(double phi, double phi_m, double f_y1, double t_1, double l_beff, double phi_a, double N_s)
		{
			// The unscaled overload returns the bare Min and logs it with a factor of 1.
			double Result = MathEx.Min(phi * (phi_m * f_y1) * t_1 * Math.PI / 4 * l_beff, phi_a * N_s);

			if (IsLogginActive())
				WriteToLog(1, phi, phi_m, f_y1, t_1, l_beff, phi_a, N_s, Result);

			return Result;
		}


		#endregion
	}
}
