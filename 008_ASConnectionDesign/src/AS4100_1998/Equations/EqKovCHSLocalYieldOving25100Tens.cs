/*
 * Computes a capacity as the lesser of phi·phi_m·f_y1·t_1·π/4·l_beff and phi_a times a supplied
 * force N_t, optionally multiplied by TimesFactor. Calc computes the value first; when logging is
 * active, WriteToLog records the symbols, substituted values and result against "DG27 Sec.
 * 3.11.3". It mirrors the compression variant except for the load input and its display-name
 * index, 153. It also logs with the enum's default priority and uses the same Strength and
 * Thickness formatting.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqKovCHSLocalYieldOving25100Tens : EqEquation
	{
		//TimesFactor * MathEx.Min(phi*(phi_m*f_y1)*t_1*Math.PI/4*l_beff, phi_a*N_t)

		#region Calc {Stateless}
		static void WriteToLog(double TimesFactor, double phi,double phi_m,double f_y1,double t_1,double l_beff,double phi_a,double N_t,double Result)
		{
			// MustApplyTimesFactor chooses between text with the multiplier in {7} and text
			// without it. In the latter, all following indexes drop by one.
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// Both branches read the same display names into locals. Only the array built from
				// them differs.
				var eqtLocalCapacity = Nomenclature.DisplayName(140);
				var hdnPhi = Nomenclature.DisplayName(157);
				var hdnPhi_m = Nomenclature.DisplayName(159);
				var hdnFy1 = Nomenclature.DisplayName(89);
				var hdnT1 = Nomenclature.DisplayName(179);
				var hdnLbeff = Nomenclature.DisplayName(117);
				var hdnPhiA = Nomenclature.DisplayName(158);
				var hdnNt = Nomenclature.DisplayName(153);

				// The eight marker-offset values follow their symbols one for one, ending with the
				// result wrapped in {5}.
				AddEquationToLog("{6} = {7} * (Min({8}*({9}*{10})*{11}*π/4*{12}, {13}*{14})) = {7} * (Min({15}*({16}*{17})*{18}*π/4*{19}, {20}*{21})) = {5}{22}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					eqtLocalCapacity,
					TimesFactor.ToSmartString(),
					hdnPhi, hdnPhi_m, hdnFy1, hdnT1, hdnLbeff, hdnPhiA, hdnNt,
					phi.ToSmartString(), phi_m.ToSmartString(),
					f_y1.ToSmartString(DataType.Strength, "{2}[", "]{2}"),
					t_1.ToSmartString(DataType.Thickness, "{2}[", "]{2}"),
					l_beff.ToSmartString(DataType.Thickness, "{2}[", "]{2}"),
					phi_a.ToSmartString(),
					N_t.ToSmartString(DataType.Force, "{2}[", "]{2}"),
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
				var hdnNt = Nomenclature.DisplayName(153);

				// Placeholders here run {7} to {13} for symbols and {14} to {20} for values, plus
				// the result in {21}.
				AddEquationToLog("{6} = Min({7}*({8}*{9})*{10}*π/4*{11}, {12}*{13}) = Min({14}*({15}*{16})*{17}*π/4*{18}, {19}*{20}) = {5}{21}{5}",
					 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					 eqtLocalCapacity,
					 hdnPhi, hdnPhi_m, hdnFy1, hdnT1, hdnLbeff, hdnPhiA, hdnNt,
					 phi.ToSmartString(), phi_m.ToSmartString(),
					 f_y1.ToSmartString(DataType.Strength, "{2}[", "]{2}"),
					 t_1.ToSmartString(DataType.Thickness, "{2}[", "]{2}"),
					 l_beff.ToSmartString(DataType.Thickness, "{2}[", "]{2}"),
					 phi_a.ToSmartString(),
					 N_t.ToSmartString(DataType.Force, "{2}[", "]{2}"),
					 Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					 "DG27 Sec. 3.11.3", default(ConnectionDesignFramework.Design.EQuationPriority)
				);
			}

		}

		public static double Calc(double TimesFactor, double phi,double phi_m,double f_y1,double t_1,double l_beff,double phi_a,double N_t)
		{
			// Example: with the bearing-type term at about 371,101 and phi_a·N_t = 0.9·400,000 =
			// 360,000, the second term governs. A TimesFactor of 0.5 then returns 180,000.
			double Result = TimesFactor * MathEx.Min(phi*(phi_m*f_y1)*t_1*Math.PI/4*l_beff, phi_a*N_t);

            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, phi_m, f_y1, t_1, l_beff, phi_a, N_t, Result);

            return Result;
		}

		public static double Calc(double phi, double phi_m, double f_y1, double t_1, double l_beff, double phi_a, double N_t)
		{
			// Returns the bare Min and logs it with a factor of 1, leaving display of the
			// multiplier to MustApplyTimesFactor.
			double Result = MathEx.Min(phi * (phi_m * f_y1) * t_1 * Math.PI / 4 * l_beff, phi_a * N_t);

			if (IsLogginActive())
				WriteToLog(1, phi, phi_m, f_y1, t_1, l_beff, phi_a, N_t, Result);

			return Result;
		}

		#endregion
	}
}
