using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
	/// <summary>
	/// Class for calculation of plate buckling reduction factor.
	/// </summary>
	/// <seealso cref="ConnectionDesignFramework.Design.EqEquation" />
	public class EqPlateBucklingReductionFactor : EqEquation
	{
		/// <summary>
		/// Writes to log.
		/// </summary>
		/// <param name="TimesFactor">The times factor.</param>
		/// <param name="lambda_p">The plate slenderness expressed by dimensionless ratio.</param>
		/// <param name="Result">The result.</param>
		private static void WriteToLog(double TimesFactor, double lambda_p, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// Both forms write the squared denominator with the {1} exponent token around the
				// 2.
				AddEquationToLog("{6} = {7} * (({8} - 0.2)/{8}{1}2{1}) = {7} * (({9} - 0.2)/{9}{1}2{1}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.rho), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Symbol.lambda_p), lambda_p.ToSmartString(), Result.ToSmartString() }, "SCI P398 p.48");
			}
			else
			{
				AddEquationToLog("{6} = ({7} - 0.2)/{7}{1}2{1} = ({8} - 0.2)/{8}{1}2{1} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.rho), Nomenclature.DisplayName(Symbol.lambda_p), lambda_p.ToSmartString(), Result.ToSmartString() }, "SCI P398 p.48");
			}
		}

		/// <summary>
		/// Calc this instance.
		/// </summary>
		/// <param name="TimesFactor">The times factor.</param>
		/// <param name="lambda_p">The plate slenderness expressed by dimensionless ratio.</param>
		/// <returns>The result.</returns>
		public static double Calc(double TimesFactor, double lambda_p)
		{
			// Reduction factor (λp - 0.2)/λp². λp = 1.0 gives 0.8, λp = 2.0 gives 0.45, and λp =
			// 0.2 gives 0. A λp of zero gives negative infinity rather than an exception.
			double Result = TimesFactor * ((lambda_p - 0.2) / System.Math.Pow(lambda_p,2));
			if (IsLogginActive()) WriteToLog(TimesFactor, lambda_p, Result);
			return Result;
		}

		/// <summary>
		/// Calc this instance.
		/// </summary>
		/// <param name="lambda_p">The plate slenderness expressed by dimensionless ratio.</param>
		/// <returns>The result.</returns>
		public static double Calc(double lambda_p)
		{
			// The plain overload logs with a factor of 1 so its report line matches the unscaled
			// result.
			double Result = ((lambda_p - 0.2) / System.Math.Pow(lambda_p, 2));
			if (IsLogginActive()) WriteToLog(1, lambda_p, Result);
			return Result;
		}
	}
}
