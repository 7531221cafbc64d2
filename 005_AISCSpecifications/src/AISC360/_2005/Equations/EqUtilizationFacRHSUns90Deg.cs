/*
 * Computes a dimensionless factor for a rectangular tube from width B, depth H, wall thickness t
 * and yield stress F_y, optionally scaled by a factor. The factor is 3*sqrt(B/H)/(B/t)^0.8 + 1/(1
 * + 2*B/H), times the square root of 34.1 ksi over F_y. Each Calc overload evaluates the
 * expression and then, only when logging is active, sends the inputs and result to WriteToLog,
 * which writes the symbolic and substituted forms on one line.
 */
using Bentley.Structural.Units;
using System;
using static System.Math;
using ConnectionDesignFramework.Design;
using General.Core;
namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqUtilizationFacRHSUns90Deg : EqEquation
	{
		///<summary>Writes the equation to the log</summary>
		private static void WriteToLog (double TimesFactor, double B, double H, double t, double F_y, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The B symbol and the B value each reuse one placeholder at every place they
				// appear, so the placeholder numbers repeat instead of running in order.
				AddEquationToLog (
					"{6} = {7} * ((3*({8}/{9}){1}1/2{1}/(({8}/{10}){1}0.8{1}) + 1/(1 + 2*{8}/{9}))*(34.1 {2}[ksi]{2}/{11}){1}1/2{1}) = {7} * ((3*({12}/{13}){1}1/2{1}/(({12}/{14}){1}0.8{1}) + 1/(1 + 2*{12}/{13}))*(34.1 {2}[ksi]{2}/{15}){1}1/2{1}) = {5}{16}{5}",
					new [] {
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureHSSMitredKnee.DisplayName(004),
						TimesFactor.ToSmartString (DataType.Utilization),
						EquationNomenclatureHSSMitredKnee.DisplayName(006),
						EquationNomenclatureHSSMitredKnee.DisplayName(026),
						EquationNomenclatureHSSMitredKnee.DisplayName(042),
						EquationNomenclatureHSSMitredKnee.DisplayName(024),
						B.ToSmartString (),
						H.ToSmartString (),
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
					"{6} = (3*({7}/{8}){1}1/2{1}/(({7}/{9}){1}0.8{1}) + 1/(1 + 2*{7}/{8}))*(34.1 {2}[ksi]{2}/{10}){1}1/2{1} = (3*({11}/{12}){1}1/2{1}/(({11}/{13}){1}0.8{1}) + 1/(1 + 2*{11}/{12}))*(34.1 {2}[ksi]{2}/{14}){1}1/2{1} = {5}{15}{5}",
					new [] {
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureHSSMitredKnee.DisplayName(004),
						EquationNomenclatureHSSMitredKnee.DisplayName(006),
						EquationNomenclatureHSSMitredKnee.DisplayName(026),
						EquationNomenclatureHSSMitredKnee.DisplayName(042),
						EquationNomenclatureHSSMitredKnee.DisplayName(024),
						B.ToSmartString (),
						H.ToSmartString (),
						t.ToSmartString (),
						F_y.ToSmartString (DataType.Stress),
						Result.ToSmartString (DataType.Utilization),
					},
					18,EQuationPriority.Low
				);
			}
		}

		///<summary>Determines the equation</summary>
		public static double Calc (double TimesFactor, double B, double H, double t, double F_y)
		{
			// The 34.1 term is expressed in kips per square inch of the global unit system, so F_y
			// must be in the same system. A t of zero makes (B/t)^0.8 infinite and drops the first
			// term to zero.
			double Result = TimesFactor * ((3 * Sqrt(B / H) / Pow(B / t, 0.8) + 1 / (1 + 2 * B / H)) * Sqrt(34.1 * GlobalUnitSystem.Force.Kip / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In / F_y));

			if (IsLogginActive())
				WriteToLog(TimesFactor, B, H, t, F_y, Result);

			return Result;
		}

		///<summary>Determines the equation</summary>
		public static double Calc (double B, double H, double t, double F_y)
		{
			// Example: B = H and B/t = 20 give 3/10.99 + 1/3 ≈ 0.606. With F_y equal to 34.1 ksi
			// the result is about 0.606.
			double Result = (3 * Sqrt(B / H) / Pow(B / t, 0.8) + 1 / (1 + 2 * B / H)) * Sqrt(34.1 * GlobalUnitSystem.Force.Kip / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In / F_y);

			if (IsLogginActive())
				WriteToLog(1, B, H, t, F_y, Result);

			return Result;
		}
	}
}
