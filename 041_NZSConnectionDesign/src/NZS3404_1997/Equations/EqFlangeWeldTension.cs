/*
 * Computes a flange weld tension value as 2 × phi_w × 0.6 × f_uw × (t_wf / 2^0.5) × b_f,
 * optionally multiplied by a factor, and logs the substituted formula. The two Calc overloads
 * share one expression. Both call WriteToLog only after the result exists and only while
 * IsLogginActive returns true. The factored template is used when MustApplyTimesFactor accepts the
 * factor.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqFlangeWeldTension : EqEquation
	{
		static void WriteToLog(double TimesFactor, double phi_w, double f_uw, double t_wf, double b_f, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The display names here come from NomenclatureWelds. The values that follow them
				// must stay in the same order as the placeholders, with phi_w at slot 12 through
				// the result at slot 16.
				AddEquationToLog(@"{6} = {7} * (2*{8}*0.6*{9}*({10}/(2){1}(1/2){1})*{11}) = {7} * (2*{12}*0.6*{13}*({14}/(2){1}(1/2){1})*{15}) = {5}{16}{5}", new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureWelds.DisplayName(32),
					TimesFactor.ToSmartString(DataType.cInt),
					NomenclatureWelds.DisplayName(26),
					NomenclatureWelds.DisplayName(0),
					NomenclatureWelds.DisplayName(27),
					NomenclatureWelds.DisplayName(29),
					phi_w.ToSmartString(DataType.cInt),
					f_uw.ToSmartString(DataType.cUnitspStress, "{2}[", "]{2}"),
					t_wf.ToSmartString(DataType.cUnitspForceSectionProperties, "{2}[", "]{2}"),
					b_f.ToSmartString(DataType.cUnitspForceSectionProperties, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.cUnitspForce, "{2}[", "]{2}"),
				}, "Cl. 9.7.3", EQuationPriority.Medium);
				return;
			}

			AddEquationToLog(@"{6} = 2*{7}*0.6*{8}*({9}/(2){1}(1/2){1})*{10} = 2*{11}*0.6*{12}*({13}/(2){1}(1/2){1})*{14} = {5}{15}{5}", new string[] {
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureWelds.DisplayName(32),
				NomenclatureWelds.DisplayName(26),
				NomenclatureWelds.DisplayName(0),
				NomenclatureWelds.DisplayName(27),
				NomenclatureWelds.DisplayName(29),
				phi_w.ToSmartString(DataType.cInt),
				f_uw.ToSmartString(DataType.cUnitspStress, "{2}[", "]{2}"),
				t_wf.ToSmartString(DataType.cUnitspForceSectionProperties, "{2}[", "]{2}"),
				b_f.ToSmartString(DataType.cUnitspForceSectionProperties, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.cUnitspForce, "{2}[", "]{2}"),
			}, "Cl. 9.7.3", EQuationPriority.Medium);
		}

		public static double Calc(double TimesFactor, double phi_w, double f_uw, double t_wf, double b_f)
		{
			// Math.Pow(2, 0.5) is √2 ≈ 1.4142, so t_wf 8 becomes an effective 5.657. With phi_w
			// 0.8, f_uw 480 and b_f 200, the result is ≈ 521300 before the factor is applied.
			var Result = TimesFactor * (2 * phi_w * 0.6 * f_uw * (t_wf / Math.Pow(2, 0.5)) * b_f);

			if(IsLogginActive()) WriteToLog(TimesFactor, phi_w, f_uw, t_wf, b_f, Result);

			return Result;
		}

		public static double Calc(double phi_w, double f_uw, double t_wf, double b_f)
		{
			// This overload uses the same expression without a factor and passes 1 to WriteToLog.
			var Result = 2 * phi_w * 0.6 * f_uw * (t_wf / Math.Pow(2, 0.5)) * b_f;
			
			if(IsLogginActive()) WriteToLog(1, phi_w, f_uw, t_wf, b_f, Result);

			return Result;
		}
	}
}
