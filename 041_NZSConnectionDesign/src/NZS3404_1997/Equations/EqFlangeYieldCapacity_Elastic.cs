/*
 * Computes an elastic flange yield capacity as 0.9 × b_f × t_f × f_yf, optionally scaled by a
 * multiplying factor, and writes the substituted formula to the equation log at high priority.
 * Each Calc overload computes the value first. It then calls WriteToLog only when IsLogginActive
 * returns true. WriteToLog selects the template with or without the factor by calling
 * MustApplyTimesFactor.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqFlangeYieldCapacity_Elastic : EqEquation
	{
		static void WriteToLog(double TimesFactor, double b_f, double t_f, double f_yf, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// Symbol names come from NomenclatureBEP, and the formatted values follow them at
				// slots 11 to 14. The result is placed between two slot-5 marker tokens.
				AddEquationToLog(@"{6} = {7} * (0.9*{8}*{9}*{10}) = {7} * (0.9*{11}*{12}*{13}) = {5}{14}{5}", new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBEP.DisplayName(59),
					TimesFactor.ToSmartString(DataType.cInt),
					NomenclatureBEP.DisplayName(4),
					NomenclatureBEP.DisplayName(93),
					NomenclatureBEP.DisplayName(20),
					b_f.ToSmartString(DataType.cUnitspForceSectionProperties, "{2}[", "]{2}"),
					t_f.ToSmartString(DataType.cUnitspForceSectionProperties, "{2}[", "]{2}"),
					f_yf.ToSmartString(DataType.cUnitspStress, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.cUnitspForce, "{2}[", "]{2}"),
				}, "SCNZ X.D.2", EQuationPriority.High);
				return;
			}

			AddEquationToLog(@"{6} = 0.9*{7}*{8}*{9} = 0.9*{10}*{11}*{12} = {5}{13}{5}", new string[] {
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureBEP.DisplayName(59),
				NomenclatureBEP.DisplayName(4),
				NomenclatureBEP.DisplayName(93),
				NomenclatureBEP.DisplayName(20),
				b_f.ToSmartString(DataType.cUnitspForceSectionProperties, "{2}[", "]{2}"),
				t_f.ToSmartString(DataType.cUnitspForceSectionProperties, "{2}[", "]{2}"),
				f_yf.ToSmartString(DataType.cUnitspStress, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.cUnitspForce, "{2}[", "]{2}"),
			}, "SCNZ X.D.2", EQuationPriority.High);
		}

		public static double Calc(double TimesFactor, double b_f, double t_f, double f_yf)
		{
			// Example: b_f 180, t_f 10 and f_yf 300 give 0.9 × 180 × 10 × 300 = 486000, which is
			// then multiplied by TimesFactor.
			var Result = TimesFactor * (0.9 * b_f * t_f * f_yf);

			if(IsLogginActive()) WriteToLog(TimesFactor, b_f, t_f, f_yf, Result);

			return Result;
		}

		public static double Calc(double b_f, double t_f, double f_yf)
		{
			// This overload is the unscaled form, and it hands 1 to WriteToLog as the factor.
			var Result = 0.9 * b_f * t_f * f_yf;
			
			if(IsLogginActive()) WriteToLog(1, b_f, t_f, f_yf, Result);

			return Result;
		}
	}
}
