/*
 * Combines three member utilisation terms into one interaction value, R_truss + R_mip² + R_mop,
 * optionally scaled by a factor, and logs the substituted formula. Each Calc overload computes the
 * sum first. It then calls WriteToLog only when IsLogginActive returns true, and the factored
 * template is chosen through MustApplyTimesFactor.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqGlobalInteractionRoundMembers : EqEquation
	{
		static void WriteToLog(double TimesFactor, double R_truss, double R_mip, double R_mop, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The inputs and result are ratios without units, so every value is formatted with
				// DataType.cInt and no unit markers are added.
				AddEquationToLog(@"{6} = {7} * ({8} + ({9}){1}2{1} + {10}) = {7} * ({11} + ({12}){1}2{1} + {13}) = {5}{14}{5}", new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureTubular.DisplayName(227),
					TimesFactor.ToSmartString(DataType.cInt),
					NomenclatureTubular.DisplayName(238),
					NomenclatureTubular.DisplayName(242),
					NomenclatureTubular.DisplayName(243),
					R_truss.ToSmartString(DataType.cInt),
					R_mip.ToSmartString(DataType.cInt),
					R_mop.ToSmartString(DataType.cInt),
					Result.ToSmartString(DataType.cInt),
				}, @"[3]", EQuationPriority.Medium);
				return;
			}

			AddEquationToLog(@"{6} = {7} + ({8}){1}2{1} + {9} = {10} + ({11}){1}2{1} + {12} = {5}{13}{5}", new string[] {
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureTubular.DisplayName(227),
				NomenclatureTubular.DisplayName(238),
				NomenclatureTubular.DisplayName(242),
				NomenclatureTubular.DisplayName(243),
				R_truss.ToSmartString(DataType.cInt),
				R_mip.ToSmartString(DataType.cInt),
				R_mop.ToSmartString(DataType.cInt),
				Result.ToSmartString(DataType.cInt),
			}, @"[3]", EQuationPriority.Medium);
		}

		public static double Calc(double TimesFactor, double R_truss, double R_mip, double R_mop)
		{
			// Only R_mip is squared, so a negative R_mip still adds a positive amount. Example:
			// R_truss 0.4, R_mip 0.5 and R_mop 0.2 give 0.4 + 0.25 + 0.2 = 0.85.
			var Result = TimesFactor * (R_truss + Math.Pow(R_mip, 2) + R_mop);

			if(IsLogginActive()) WriteToLog(TimesFactor, R_truss, R_mip, R_mop, Result);

			return Result;
		}

		public static double Calc(double R_truss, double R_mip, double R_mop)
		{
			// This overload is the unscaled form and logs with a factor of 1.
			var Result = R_truss + Math.Pow(R_mip, 2) + R_mop;
			
			if(IsLogginActive()) WriteToLog(1, R_truss, R_mip, R_mop, Result);

			return Result;
		}
	}
}
