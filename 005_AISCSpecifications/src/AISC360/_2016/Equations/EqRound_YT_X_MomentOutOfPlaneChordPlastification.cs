using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace AISCSpecifications.AISC360._2016.Equations
{
	/// <summary>
	/// AISC Eq. K4-3. Branch tension and compression when branch moment is out-of-plane.
	/// </summary>
	public class EqRound_YT_X_MomentOutOfPlaneChordPlastification : EqEquation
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
		private static void WriteToLog(double TimesFactor, double F_y, double t, double D_b, double beta, double Q_f, double theta, double Result)
		{
			// When MustApplyTimesFactor rejects the factor, only the plain form is logged and the
			// method returns here.
			if (!EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// Here {1}2{1} squares t, not D_b, unlike the punching equations. Indices 0 to 5
				// are formatting tokens, and symbols start at {6}.
				string Equation = "{6} = {7}*{8}{1}2{1}*{9}*(3/(1 - 0.81*{10}))*{11}/SinDeg({12}) = {13}*{14}{1}2{1}*{15}*(3/(1 - 0.81*{16}))*{17}/SinDeg({18}) = {5}{19}{5}";

				// Array positions must match placeholder indices. beta and Q_f are written as
				// dimensionless values without unit brackets.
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
					, EquationNomenclatureAISC360Truss.DisplayName(23) //{10}: beta
					, EquationNomenclatureAISC360Truss.DisplayName(128) //{11}: Q_f
					, EquationNomenclatureAISC360Truss.DisplayName(174) //{12}: theta
					, F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}")
					, t.ToSmartString(DataType.Length, "{2}[", "]{2}")
					, D_b.ToSmartString(DataType.Length, "{2}[", "]{2}")
					, beta.ToSmartString(DataType.Dimensionless)
					, Q_f.ToSmartString(DataType.Dimensionless)
					, theta.ToSmartString(DataType.Dimensionless)
					, Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")//{19}: PointOutStage 
					}
					, "Eq. K4-3"
					, EQuationPriority.High
				);
				return;
			}

			// The factor sits at {7}, so each symbol and value index is one higher than in the
			// plain form.
			string EquationWithFactor = "{6} = {7} * ({8}*{9}{1}2{1}*{10}*(3/(1 - 0.81*{11}))*{12}/SinDeg({13})) = {7} * ({14}*{15}{1}2{1}*{16}*(3/(1 - 0.81*{17}))*{18}/SinDeg({19})) = {5}{20}{5}";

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
					, EquationNomenclatureAISC360Truss.DisplayName(23) //{11}: beta
					, EquationNomenclatureAISC360Truss.DisplayName(128) //{12}: Q_f
					, EquationNomenclatureAISC360Truss.DisplayName(174) //{13}: theta
					, F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}")
					, t.ToSmartString(DataType.Length, "{2}[", "]{2}")
					, D_b.ToSmartString(DataType.Length, "{2}[", "]{2}")
					, beta.ToSmartString(DataType.Dimensionless)
					, Q_f.ToSmartString(DataType.Dimensionless)
					, theta.ToSmartString(DataType.Dimensionless)
					, Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")//{20}: PointOutStage 
					}
					, "Eq. K4-3"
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
		public static double Calc(double TimesFactor, double F_y, double t, double D_b, double beta, double Q_f, double theta)
		{
			// Example: F_y = 50, t = 0.5, D_b = 6, beta = 0.5, Q_f = 1, theta = 90 gives 3/(1 -
			// 0.405) = 3/0.595 ≈ 5.042, and 50*0.25*6*5.042 ≈ 378.2. The term 1 - 0.81*beta
			// reaches zero at beta ≈ 1.235 and turns negative above it. A zero sine also divides
			// by zero, giving infinity or NaN, not an exception.
			double Result = TimesFactor * (F_y * Math.Pow(t, 2.0) * D_b * (3.0 / (1.0 - 0.81 * beta)) * Q_f / MathEx.SinDeg(theta));

			if (EqEquation.IsLogginActive())
			{
				EqRound_YT_X_MomentOutOfPlaneChordPlastification.WriteToLog(TimesFactor, F_y, t, D_b, beta, Q_f, theta, Result);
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
		public static double Calc(double F_y, double t, double D_b, double beta, double Q_f, double theta)
		{
			// This is the factored formula without the multiplier; keep both overloads identical
			// apart from it.
			double Result = F_y * Math.Pow(t, 2.0) * D_b * (3.0 / (1.0 - 0.81 * beta)) * Q_f / MathEx.SinDeg(theta);

			if (EqEquation.IsLogginActive())
			{
				// Passes 1 so the shared log method gets a neutral factor.
				EqRound_YT_X_MomentOutOfPlaneChordPlastification.WriteToLog(1, F_y, t, D_b, beta, Q_f, theta, Result);
			}

			return Result;
		}
	}
}
