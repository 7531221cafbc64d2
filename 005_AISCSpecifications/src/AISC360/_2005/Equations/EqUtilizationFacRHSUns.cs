/*
 * Computes 1 - sqrt(2)*cos(THETA/2)*(1 - alpha_90), optionally scaled by a factor, and logs the
 * substituted expression when logging is active. The Calc overloads share the same formula and
 * differ only in whether the factor multiplies it. WriteToLog prints both the angle and the ratio
 * with the utilization format.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqUtilizationFacRHSUns : EqEquation
	{
		///<summary>Writes the equation to the log</summary>
		private static void WriteToLog (double TimesFactor, double THETA, double alpha_90, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog (
					"{6} = {7} * (1 - ((2){1}1/2{1}*cos({8}/2))*(1 - {9})) = {7} * (1 - ((2){1}1/2{1}*cos({10}/2))*(1 - {11})) = {5}{12}{5}",
					new [] {
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureHSSMitredKnee.DisplayName(003),
						TimesFactor.ToSmartString (DataType.Utilization),
						EquationNomenclatureHSSMitredKnee.DisplayName(044),
						EquationNomenclatureHSSMitredKnee.DisplayName(004),
						THETA.ToSmartString (DataType.Utilization),
						alpha_90.ToSmartString (DataType.Utilization),
						Result.ToSmartString (DataType.Utilization),
					},
					18,EQuationPriority.Low
				);
			}
			else
			{
				AddEquationToLog (
					"{6} = 1 - ((2){1}1/2{1}*cos({7}/2))*(1 - {8}) = 1 - ((2){1}1/2{1}*cos({9}/2))*(1 - {10}) = {5}{11}{5}",
					new [] {
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureHSSMitredKnee.DisplayName(003),
						EquationNomenclatureHSSMitredKnee.DisplayName(044),
						EquationNomenclatureHSSMitredKnee.DisplayName(004),
						THETA.ToSmartString (DataType.Utilization),
						alpha_90.ToSmartString (DataType.Utilization),
						Result.ToSmartString (DataType.Utilization),
					},
					18,EQuationPriority.Low
				);
			}
		}

		///<summary>Determines the equation</summary>
		public static double Calc (double TimesFactor, double THETA, double alpha_90)
		{
			// THETA goes straight into Math.Cos, so it must be in radians. At THETA = π/2 the term
			// sqrt(2)*cos(π/4) equals 1, and the result reduces to alpha_90.
			double Result = TimesFactor * (1 - Math.Sqrt(2) * Math.Cos(THETA / 2) * (1 - alpha_90));

			if (IsLogginActive())
				WriteToLog(TimesFactor, THETA, alpha_90, Result);

			return Result;
		}

		///<summary>Determines the equation</summary>
		public static double Calc (double THETA, double alpha_90)
		{
			// Example: THETA = 0 and alpha_90 = 0.8 give 1 - 1.414*0.2 ≈ 0.717. The result goes
			// negative for small inputs, e.g. THETA = 0 and alpha_90 = 0 give about -0.414.
			double Result = 1 - Math.Sqrt(2) * Math.Cos(THETA / 2) * (1 - alpha_90);

			if (IsLogginActive())
				WriteToLog(1, THETA, alpha_90, Result);

			return Result;
		}
	}
}
