using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace AISCSpecifications.AISC360._2016.Equations
{
	/// <summary>
	/// AISC Eq. K4-4. Branch tension and compression when branch moment is out-of-plane and failure is governed by punching.
	/// </summary>
	public class EqRound_YT_X_MomentOutOfPlaneShearYieldingPunching : EqEquation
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
			// method returns early.
			if (!EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// Same token layout as the other K4 equations: {1}2{1} wraps the exponent on D_b
				// and the sine, and {5} wraps the result.
				string Equation = "{6} = 0.6*{7}*{8}*{9}{1}2{1}*((3 + SinDeg({10}))/(4*SinDeg({10}){1}2{1})) = 0.6*{11}*{12}*{13}{1}2{1}*((3 + SinDeg({14}))/(4*SinDeg({14}){1}2{1})) = {5}{15}{5}";

				// Array positions must match placeholder indices, so adding an entry shifts every
				// later one.
				EqEquation.AddEquationToLog(Equation
					, new string[] {
					"~*s~"
					, "~*S~"
					, "~Unit1~"
					, "~symbol~"
					, "~*I~"
					, "~*B~"
					, EquationNomenclatureAISC360Truss.DisplayName(104) //{6}: M_rop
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
					, "Eq. K4-4"
					, EQuationPriority.High
				);
				return;
			}

			// The factor is at {7}, so symbol and value indices run one higher than in the plain
			// form.
			string EquationWithFactor = "{6} = {7} * (0.6*{8}*{9}*{10}{1}2{1}*((3 + SinDeg({11}))/(4*SinDeg({11}){1}2{1}))) = {7} * (0.6*{12}*{13}*{14}{1}2{1}*((3 + SinDeg({15}))/(4*SinDeg({15}){1}2{1}))) = {5}{16}{5}";

			EqEquation.AddEquationToLog(EquationWithFactor
				, new string[] {
				"~*s~"
				, "~*S~"
				, "~Unit1~"
				, "~symbol~"
				, "~*I~"
				, "~*B~"
				, EquationNomenclatureAISC360Truss.DisplayName(104) //{6}: M_rop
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
				, "Eq. K4-4"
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
			// This differs from Eq. K4-2 only in using 3 + sin instead of 1 + 3*sin; at theta = 90
			// both brackets equal 1. At theta = 30 this bracket is 3.5/(4*0.25) = 3.5. A zero sine
			// divides by zero and yields infinity or NaN.
			double Result = TimesFactor * (0.6 * F_y * t * Math.Pow(D_b, 2.0) * ((3.0 + MathEx.SinDeg(theta)) / (4.0 * Math.Pow(MathEx.SinDeg(theta), 2.0))));

			if (EqEquation.IsLogginActive())
			{
				EqRound_YT_X_MomentOutOfPlaneShearYieldingPunching.WriteToLog(TimesFactor, F_y, t, D_b, theta, Result);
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
			// Same formula as the factored overload, with no multiplier.
			double Result = 0.6 * F_y * t * Math.Pow(D_b, 2.0) * ((3.0 + MathEx.SinDeg(theta)) / (4.0 * Math.Pow(MathEx.SinDeg(theta), 2.0)));

			if (EqEquation.IsLogginActive())
			{
				// Passes 1 as a neutral factor for the log.
				EqRound_YT_X_MomentOutOfPlaneShearYieldingPunching.WriteToLog(1, F_y, t, D_b, theta, Result);
			}

			return Result;
		}
	}
}
