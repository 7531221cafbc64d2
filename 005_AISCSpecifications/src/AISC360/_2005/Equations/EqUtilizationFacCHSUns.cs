/*
 * Computes a dimensionless factor from a round tube's diameter-to-thickness ratio and its yield
 * stress, optionally scaled by a factor. It raises (0.05*D/t + 0.77) to the power -1.2 and
 * multiplies by the square root of 34.1 ksi over F_y. Each Calc overload computes the result and
 * then, only when logging is active, passes the inputs and result to WriteToLog, which formats the
 * expression with symbol names and values.
 */
using Bentley.Structural.Units;
using System;
using ConnectionDesignFramework.Design;
using General.Core;
namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqUtilizationFacCHSUns : EqEquation
	{
		///<summary>Writes the equation to the log</summary>
		private static void WriteToLog (double TimesFactor, double D, double t, double F_y, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog (
					"{6} = {7} * ((0.05*{8}/{9} + 0.77){1}(-1.2){1}*(34.1 {2}[ksi]{2}/{10}){1}1/2{1}) = {7} * ((0.05*{11}/{12} + 0.77){1}(-1.2){1}*(34.1 {2}[ksi]{2}/{13}){1}1/2{1}) = {5}{14}{5}",
					new [] {
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureHSSMitredKnee.DisplayName(003),
						TimesFactor.ToSmartString (DataType.Utilization),
						EquationNomenclatureHSSMitredKnee.DisplayName(018),
						EquationNomenclatureHSSMitredKnee.DisplayName(042),
						EquationNomenclatureHSSMitredKnee.DisplayName(024),
						D.ToSmartString (),
						t.ToSmartString (),
						F_y.ToSmartString (DataType.Stress),
						Result.ToSmartString (DataType.Utilization),
					},
					18,EQuationPriority.Low
				);
			}
			else
			{
				AddEquationToLog (
					"{6} = (0.05*{7}/{8} + 0.77){1}(-1.2){1}*(34.1 {2}[ksi]{2}/{9}){1}1/2{1} = (0.05*{10}/{11} + 0.77){1}(-1.2){1}*(34.1 {2}[ksi]{2}/{12}){1}1/2{1} = {5}{13}{5}",
					new [] {
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureHSSMitredKnee.DisplayName(003),
						EquationNomenclatureHSSMitredKnee.DisplayName(018),
						EquationNomenclatureHSSMitredKnee.DisplayName(042),
						EquationNomenclatureHSSMitredKnee.DisplayName(024),
						D.ToSmartString (),
						t.ToSmartString (),
						F_y.ToSmartString (DataType.Stress),
						Result.ToSmartString (DataType.Utilization),
					},
					18,EQuationPriority.Low
				);
			}
		}

		///<summary>Determines the equation</summary>
		public static double Calc (double TimesFactor, double D, double t, double F_y)
		{
			// 34.1 is built from kips per square inch in the global unit system, so F_y must be in
			// that same system for the root to be dimensionless. An F_y of zero gives infinity and
			// a negative F_y gives NaN.
			double Result = TimesFactor * (Math.Pow(0.05 * D / t + 0.77, -1.2) * Math.Sqrt(34.1 * GlobalUnitSystem.Force.Kip / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In / F_y));

			if (IsLogginActive())
				WriteToLog(TimesFactor, D, t, F_y, Result);

			return Result;
		}

		///<summary>Determines the equation</summary>
		public static double Calc (double D, double t, double F_y)
		{
			// Example: D/t = 20 gives 1.77^-1.2 ≈ 0.504. With F_y equal to 34.1 ksi the root is 1,
			// so the result is about 0.504.
			double Result = Math.Pow(0.05 * D / t + 0.77, -1.2) * Math.Sqrt(34.1 * GlobalUnitSystem.Force.Kip / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In / F_y);

			if (IsLogginActive())
				WriteToLog(1, D, t, F_y, Result);

			return Result;
		}
	}
}
