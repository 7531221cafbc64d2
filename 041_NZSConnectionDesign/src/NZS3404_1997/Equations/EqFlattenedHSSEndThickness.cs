/*
 * Gives the thickness of a flattened tube end as twice the wall thickness t, optionally multiplied
 * by a factor, and logs the working. Both Calc overloads compute the result before calling
 * WriteToLog, and they make that call only while IsLogginActive returns true.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqFlattenedHSSEndThickness : EqEquation
	{
		static void WriteToLog(double TimesFactor, double t, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The result is a length, so it is formatted with the same section-property length
				// unit as t, not as a force.
				AddEquationToLog(@"{6} = {7} * (2*{8}) = {7} * (2*{9}) = {5}{10}{5}", new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureMembers.DisplayName(308),
					TimesFactor.ToSmartString(DataType.cInt),
					NomenclatureMembers.DisplayName(302),
					t.ToSmartString(DataType.cUnitspForceSectionProperties, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.cUnitspForceSectionProperties, "{2}[", "]{2}"),
				}, "ASI DG21 Sec. 5.11", EQuationPriority.Medium);
				return;
			}

			AddEquationToLog(@"{6} = 2*{7} = 2*{8} = {5}{9}{5}", new string[] {
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureMembers.DisplayName(308),
				NomenclatureMembers.DisplayName(302),
				t.ToSmartString(DataType.cUnitspForceSectionProperties, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.cUnitspForceSectionProperties, "{2}[", "]{2}"),
			}, "ASI DG21 Sec. 5.11", EQuationPriority.Medium);
		}

		public static double Calc(double TimesFactor, double t)
		{
			// Example: t 6 gives 2 × 6 = 12, which is then scaled by TimesFactor. A negative t
			// passes straight through unchecked.
			var Result = TimesFactor * (2 * t);

			if(IsLogginActive()) WriteToLog(TimesFactor, t, Result);

			return Result;
		}

		public static double Calc(double t)
		{
			// This overload passes 1 as the factor so the log can use the plain template.
			var Result = 2 * t;
			
			if(IsLogginActive()) WriteToLog(1, t, Result);

			return Result;
		}
	}
}
