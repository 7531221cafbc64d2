/*
 * Gives the width of a flattened tube end as the gross area divided by twice the wall thickness,
 * A_g / (2t), optionally scaled by a factor, and writes the working to the equation log. Each Calc
 * overload computes the result, then logs it only when IsLogginActive returns true.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqFlattenedHSSEndWidth : EqEquation
	{
		static void WriteToLog(double TimesFactor, double A_g, double t, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// A_g is formatted with the area unit, while t and the result use the length unit,
				// because dividing an area by a length gives a length.
				AddEquationToLog(@"{6} = {7} * ({8}/(2*{9})) = {7} * ({10}/(2*{11})) = {5}{12}{5}", new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureMembers.DisplayName(42),
					TimesFactor.ToSmartString(DataType.cInt),
					NomenclatureMembers.DisplayName(23),
					NomenclatureMembers.DisplayName(302),
					A_g.ToSmartString(DataType.cUnitspAreaSectionProperties, "{2}[", "]{2}"),
					t.ToSmartString(DataType.cUnitspForceSectionProperties, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.cUnitspForceSectionProperties, "{2}[", "]{2}")
				}, "ASI DG21 Sec. 5.8", EQuationPriority.Medium);
				return;

			}

			AddEquationToLog(@"{6} = {7}/(2*{8}) = {9}/(2*{10}) = {5}{11}{5}", new string[] {
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureMembers.DisplayName(42),
				NomenclatureMembers.DisplayName(23),
				NomenclatureMembers.DisplayName(302),
				A_g.ToSmartString(DataType.cUnitspAreaSectionProperties, "{2}[", "]{2}"),
				t.ToSmartString(DataType.cUnitspForceSectionProperties, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.cUnitspForceSectionProperties, "{2}[", "]{2}")
			}, "ASI DG21 Sec. 5.8", EQuationPriority.Medium);
		}

		public static double Calc(double TimesFactor, double A_g, double t)
		{
			// Example: A_g 1800 and t 6 give 1800 / 12 = 150. A t of 0 is not guarded: double
			// division then yields infinity, or NaN when A_g is also 0.
			var Result = (TimesFactor * (A_g / (2 * t)));

			if(IsLogginActive()) WriteToLog(TimesFactor, A_g, t, Result);

			return Result;
		}

		public static double Calc(double A_g, double t)
		{
			// This overload applies no factor and logs with 1.
			var Result = A_g / (2 * t);

			if(IsLogginActive()) WriteToLog(1, A_g, t, Result);

			return Result;
		}
	}
}
