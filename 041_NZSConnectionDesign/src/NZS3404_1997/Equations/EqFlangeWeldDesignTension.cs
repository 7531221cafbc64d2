/*
 * Computes the tension capacity of the welds on a flange as 2 × phi_w × 0.6 × f_uw × (t_wf / √2) ×
 * b_f, optionally scaled by a multiplying factor, and writes the working to the equation log. Each
 * Calc overload computes the result before logging, so the logged line can show it. Formatting
 * only runs when IsLogginActive returns true. WriteToLog chooses the factored template when
 * MustApplyTimesFactor accepts the factor; otherwise it writes the plain one.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqFlangeWeldDesignTension : EqEquation
	{
		static void WriteToLog(double TimesFactor, double phi_w, double f_uw, double t_wf, double b_f, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The template writes the √2 divisor as 2 raised to 1/2. The exponent is wrapped
				// in the slot-1 marker token.
				AddEquationToLog(@"{6} = {7} * (2*{8}*0.6*{9}*{10}/(2){1}1/2{1}*{11}) = {7} * (2*{12}*0.6*{13}*{14}/(2){1}1/2{1}*{15}) = {5}{16}{5}", new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBEP.DisplayName(76),
					TimesFactor.ToSmartString(DataType.cInt),
					NomenclatureBEP.DisplayName(66),
					NomenclatureBEP.DisplayName(19),
					NomenclatureBEP.DisplayName(99),
					NomenclatureBEP.DisplayName(4),
					phi_w.ToSmartString(DataType.cInt),
					f_uw.ToSmartString(DataType.cUnitspStress, "{2}[", "]{2}"),
					t_wf.ToSmartString(DataType.cUnitspForceSectionProperties, "{2}[", "]{2}"),
					b_f.ToSmartString(DataType.cUnitspForceSectionProperties, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.cUnitspForce, "{2}[", "]{2}"),
				}, "SCNZ X.D.8", EQuationPriority.Medium);
				return;
			}

			AddEquationToLog(@"{6} = 2*{7}*0.6*{8}*{9}/(2){1}1/2{1}*{10} = 2*{11}*0.6*{12}*{13}/(2){1}1/2{1}*{14} = {5}{15}{5}", new string[] {
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureBEP.DisplayName(76),
				NomenclatureBEP.DisplayName(66),
				NomenclatureBEP.DisplayName(19),
				NomenclatureBEP.DisplayName(99),
				NomenclatureBEP.DisplayName(4),
				phi_w.ToSmartString(DataType.cInt),
				f_uw.ToSmartString(DataType.cUnitspStress, "{2}[", "]{2}"),
				t_wf.ToSmartString(DataType.cUnitspForceSectionProperties, "{2}[", "]{2}"),
				b_f.ToSmartString(DataType.cUnitspForceSectionProperties, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.cUnitspForce, "{2}[", "]{2}"),
			}, "SCNZ X.D.8", EQuationPriority.Medium);
		}

		public static double Calc(double TimesFactor, double phi_w, double f_uw, double t_wf, double b_f)
		{
			// The expression is evaluated left to right, so the division by √2 comes before the
			// multiplication by b_f, which gives the same value as t_wf/√2 × b_f. Example: phi_w
			// 0.8, f_uw 480, t_wf 8 and b_f 200 give 460.8 × 5.657 × 200 ≈ 521300.
			var Result = TimesFactor * (2 * phi_w * 0.6 * f_uw * t_wf / Math.Sqrt(2) * b_f);

			if(IsLogginActive()) WriteToLog(TimesFactor, phi_w, f_uw, t_wf, b_f, Result);

			return Result;
		}

		public static double Calc(double phi_w, double f_uw, double t_wf, double b_f)
		{
			// This overload matches the factored one with a factor of 1, and it passes 1 to
			// WriteToLog.
			var Result = 2 * phi_w * 0.6 * f_uw * t_wf / Math.Sqrt(2) * b_f;
			
			if(IsLogginActive()) WriteToLog(1, phi_w, f_uw, t_wf, b_f, Result);

			return Result;
		}
	}
}
