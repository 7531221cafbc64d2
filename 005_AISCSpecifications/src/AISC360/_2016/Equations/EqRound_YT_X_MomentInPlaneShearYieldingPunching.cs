using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace AISCSpecifications.AISC360._2016.Equations
{
	/// <summary>
	/// AISC Eq. K4-2. Interaction of axial and in-plane bending when strength is governed by punching shear.
	/// </summary>
	public class EqRound_YT_X_MomentInPlaneShearYieldingPunching : EqEquation
	{
		/// <summary>
		/// Method the writes the equation to the chalk log.
		/// </summary>
		/// <param name="TimesFactor">The multiplication factor of the result.</param>
		/// <param name="F_y">Specified minimum yield stress of the tubular member.</param>
		/// <param name="t">Design wall thickness of tubular member, in.</param>
		/// <param name="D_b">Specified outside diameter of the tubular member, in.</param>
		/// <param name="theta">Angle between the brace and chord, deg.</param>
		/// <param name="Result">Result of the equation.</param>
		private static void WriteToLog(double TimesFactor, double F_y, double t, double D_b, double theta, double Result)
		{
			// When MustApplyTimesFactor rejects the factor, the plain form is logged and the
			// method returns early. The factored form below is written only when it accepts the
			// factor.
			if (!EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// Indices 0 to 5 are formatting tokens taken from the first six array entries.
				// {1}2{1} wraps the exponent 2 on D_b, and {5} wraps the result. Symbols start at
				// {6} and their values follow them.
				string Equation = "{6} = 0.6*{7}*{8}*{9}{1}2{1}*((1 + 3*SinDeg({10}))/(4*SinDeg({10}){1}2{1})) = 0.6*{11}*{12}*{13}{1}2{1}*((1 + 3*SinDeg({14}))/(4*SinDeg({14}){1}2{1})) = {5}{15}{5}";

				// Each array position must equal its placeholder index. Inserting or removing an
				// entry shifts every later index and mislabels the report.
				EqEquation.AddEquationToLog(Equation
					, new string[] {
					"~*s~"
					, "~*S~"
					, "~Unit1~"
					, "~symbol~"
					, "~*I~"
					, "~*B~"
					, EquationNomenclatureAISC360Truss.DisplayName(103)
					, EquationNomenclatureAISC360Truss.DisplayName(57) //{7}: F_y
					, EquationNomenclatureAISC360Truss.DisplayName(160) //{8}: t
					, EquationNomenclatureAISC360Truss.DisplayName(30) //{9}: D_b
					, EquationNomenclatureAISC360Truss.DisplayName(174) //{10}: theta
					, F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}")
					, t.ToSmartString(DataType.Length, "{2}[", "]{2}")
					, D_b.ToSmartString(DataType.Length, "{2}[", "]{2}")
					, theta.ToSmartString(DataType.Dimensionless)
					, Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")//{15}: PointOutStage 
					}
					, "Eq. K4-2"
					, EQuationPriority.High
				);
				return;
			}

			// This has the same layout as the plain form with the factor at {7}, so every later
			// symbol and value index is one higher.
			string EquationWithFactor = "{6} = {7} * (0.6*{8}*{9}*{10}{1}2{1}*((1 + 3*SinDeg({11}))/(4*SinDeg({11}){1}2{1}))) = {7} * (0.6*{12}*{13}*{14}{1}2{1}*((1 + 3*SinDeg({15}))/(4*SinDeg({15}){1}2{1}))) = {5}{16}{5}";

			EqEquation.AddEquationToLog(EquationWithFactor
				, new string[] {
				"~*s~"
				, "~*S~"
				, "~Unit1~"
				, "~symbol~"
				, "~*I~"
				, "~*B~"
				, EquationNomenclatureAISC360Truss.DisplayName(103)
				, TimesFactor.ToSmartString(DataType.Dimensionless) //{7}: [FACTOR]
				, EquationNomenclatureAISC360Truss.DisplayName(57) //{8}: F_y
				, EquationNomenclatureAISC360Truss.DisplayName(160) //{9}: t
				, EquationNomenclatureAISC360Truss.DisplayName(30) //{10}: D_b
				, EquationNomenclatureAISC360Truss.DisplayName(174) //{11}: theta
				, F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}")
				, t.ToSmartString(DataType.Length, "{2}[", "]{2}")
				, D_b.ToSmartString(DataType.Length, "{2}[", "]{2}")
				, theta.ToSmartString(DataType.Dimensionless)
				, Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")//{16}: PointOutStage 
				}
				, "Eq. K4-2"
				, EQuationPriority.High
			);
		}

		/// <summary>
		/// Method the writes the equation to the chalk log.
		/// </summary>
		/// <param name="TimesFactor">The multiplication factor of the result.</param>
		/// <param name="F_y">Specified minimum yield stress of the tubular member.</param>
		/// <param name="t">Design wall thickness of tubular member, in.</param>
		/// <param name="D_b">Specified outside diameter of the tubular member, in.</param>
		/// <param name="theta">Angle between the brace and chord, deg.</param>
		/// <returns>Result of the equation.</returns>
		public static double Calc(double TimesFactor, double F_y, double t, double D_b, double theta)
		{
			// Result is computed before logging, so the report shows exactly the returned value.
			// Example: at theta = 90 the sine is 1 and the bracket is (1 + 3)/4 = 1. With F_y =
			// 50, t = 0.5 and D_b = 6 the result is 0.6*50*0.5*36 = 540. At theta = 30 the bracket
			// is 2.5/1 = 2.5. An angle whose sine is zero divides by zero, which for double gives
			// infinity or NaN rather than an exception.
			double Result = TimesFactor * (0.6 * F_y * t * Math.Pow(D_b, 2.0) * ((1.0 + 3.0 * MathEx.SinDeg(theta)) / (4.0 * Math.Pow(MathEx.SinDeg(theta), 2.0))));

			if (EqEquation.IsLogginActive())
			{
				EqRound_YT_X_MomentInPlaneShearYieldingPunching.WriteToLog(TimesFactor, F_y, t, D_b, theta, Result);
			}

			return Result;
		}

		/// <summary>
		/// Method the writes the equation to the chalk log.
		/// </summary>
		/// <param name="F_y">Specified minimum yield stress of the tubular member.</param>
		/// <param name="t">Design wall thickness of tubular member, in.</param>
		/// <param name="D_b">Specified outside diameter of the tubular member, in.</param>
		/// <param name="theta">Angle between the brace and chord, deg.</param>
		/// <returns>Result of the equation.</returns>
		public static double Calc(double F_y, double t, double D_b, double theta)
		{
			// This is the factored formula without the multiplier; a change to one overload must
			// be made to the other.
			double Result = 0.6 * F_y * t * Math.Pow(D_b, 2.0) * ((1.0 + 3.0 * MathEx.SinDeg(theta)) / (4.0 * Math.Pow(MathEx.SinDeg(theta), 2.0)));

			if (EqEquation.IsLogginActive())
			{
				// Passes 1 as the factor so the shared log method receives a neutral multiplier.
				EqRound_YT_X_MomentInPlaneShearYieldingPunching.WriteToLog(1, F_y, t, D_b, theta, Result);
			}

			return Result;
		}
	}
}
