/*
 * Computes a flange tension yield value as 0.9 × flange width × flange thickness × yield stress,
 * optionally scaled by a multiplying factor, and records the working in the equation log. Both
 * Calc overloads compute the result first. Only when IsLogginActive returns true do they pass the
 * inputs and result to WriteToLog, which picks one template that shows the factor and one that
 * leaves it out.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqFlangeTensionYieldElasticDemand : EqEquation
	{
		static void WriteToLog(double TimesFactor, double b_f, double t_f, double f_yt, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// Slots 0 to 5 of every template here hold fixed marker tokens. From slot 6 on
				// come the symbol display names, then the formatted numbers, so each placeholder
				// index must keep matching its position in the array.
				AddEquationToLog(@"{6} = {7} * (0.9*{8}*{9}*{10}) = {7} * (0.9*{11}*{12}*{13}) = {5}{14}{5}", new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureWelds.DisplayName(38),
					TimesFactor.ToSmartString(DataType.cInt),
					NomenclatureWelds.DisplayName(29),
					NomenclatureWelds.DisplayName(35),
					NomenclatureWelds.DisplayName(36),
					b_f.ToSmartString(DataType.cUnitspForceSectionProperties, "{2}[", "]{2}"),
					t_f.ToSmartString(DataType.cUnitspForceSectionProperties, "{2}[", "]{2}"),
					f_yt.ToSmartString(DataType.cUnitspStress, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.cUnitspForce, "{2}[", "]{2}"),
				}, @"Cl. 9.7.3", EQuationPriority.Medium);
				return;
			}

			AddEquationToLog(@"{6} = 0.9*{7}*{8}*{9} = 0.9*{10}*{11}*{12} = {5}{13}{5}", new string[] {
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureWelds.DisplayName(38),
				NomenclatureWelds.DisplayName(29),
				NomenclatureWelds.DisplayName(35),
				NomenclatureWelds.DisplayName(36),
				b_f.ToSmartString(DataType.cUnitspForceSectionProperties, "{2}[", "]{2}"),
				t_f.ToSmartString(DataType.cUnitspForceSectionProperties, "{2}[", "]{2}"),
				f_yt.ToSmartString(DataType.cUnitspStress, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.cUnitspForce, "{2}[", "]{2}"),
			}, @"Cl. 9.7.3", EQuationPriority.Medium);
		}

		public static double Calc(double TimesFactor, double b_f, double t_f, double f_yt)
		{
			// Example: b_f 200, t_f 12 and f_yt 300 give 0.9 × 200 × 12 × 300 = 648000, which is
			// then multiplied by TimesFactor.
			var Result = TimesFactor * (0.9 * b_f * t_f * f_yt);

			if(IsLogginActive()) WriteToLog(TimesFactor, b_f, t_f, f_yt, Result);

			return Result;
		}

		public static double Calc(double b_f, double t_f, double f_yt)
		{
			// This overload passes 1 as the factor to WriteToLog, and 1 leaves the product
			// unchanged.
			var Result = 0.9 * b_f * t_f * f_yt;
			
			if(IsLogginActive()) WriteToLog(1, b_f, t_f, f_yt, Result);

			return Result;
		}
	}
}
