namespace ASConnectionDesign.AS4100_1998.Equations
{
	#region Using Directives

	using ConnectionDesignFramework.Design;
	using General.Core;
	using ASConnectionDesign;
	using MathExtensions;
	using System;

	#endregion

	/// <summary>
	///  Defines the Class EqMemberCompressiveReductionFactorAlphaC. 
	/// </summary>
	/// <remarks>
	/// The reduction factor <i>α<sub>c</sub></i>, is given by: 
	/// <list type="bullet">
	/// <item>
	/// <description>
	/// ε[1 - {1- (90/(ε λ))<sup>2</sup>}<sup>0.5</sup>], but not less than 0.0 
	/// </description>
	/// </item>
	/// </list>
	/// </remarks>
	public class EqMemberCompressiveReductionFactorAlphaC : EqEquation
	{
		/// <summary>
		/// Write output to log.
		/// </summary>
		/// <param name="TimesFactor">Times Factor.</param>
		/// <param name="epsilon">epsilon.</param>
		/// <param name="lambda">lambda.</param>
		/// <param name="Result">Calculated result.</param>
		static private void WriteToLog(double TimesFactor, double epsilon, double lambda, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// The factor template repeats {7} in both halves. Epsilon appears twice in each
				// half, as {8} and then as {10}, so both occurrences must change together.
				EqEquation.AddEquationToLog(
				"{6} = {7} * ({8}*(1 - (1 - (90/({8}*{9})){1}2{1}){1}1/2{1})) = {7} * ({10}*(1 - (1 - (90/({10}*{11})){1}2{1}){1}1/2{1})) = {5}{12}{5}",
				new string[] {
				"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				Nomenclature.DisplayName(55),
				TimesFactor.ToSmartString(0),
				Nomenclature.DisplayName(181),
				Nomenclature.DisplayName(329),
				epsilon.ToSmartString(0),
				lambda.ToSmartString(0),
				Result.ToSmartString(0) },
				"Cl. 6.3.3",
				EQuationPriority.High);
			}
			else
			{
				EqEquation.AddEquationToLog(
				"{6} = {7}*(1 - (1 - (90/({7}*{8})){1}2{1}){1}1/2{1}) = {9}*(1 - (1 - (90/({9}*{10})){1}2{1}){1}1/2{1}) = {5}{11}{5}",
				new string[] {
				"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				Nomenclature.DisplayName(55),
				Nomenclature.DisplayName(181),
				Nomenclature.DisplayName(329),
				epsilon.ToSmartString(0),
				lambda.ToSmartString(0),
				Result.ToSmartString(0) },
				"Cl. 6.3.3",
				EQuationPriority.High);
			}
		}
		
		/// <summary>
		/// Q = 
		/// </summary>
		/// <param name="TimesFactor">Times Factor.</param>
		/// <param name="epsilon">epsilon.</param>
		/// <param name="lambda">lambda.</param>
		/// <returns>
		/// Q
		/// </returns>
		static public double Calc(double TimesFactor, double epsilon, double lambda)
		{
			// Epsilon × lambda must be at least 90. Below that the term under the root is negative
			// and Math.Sqrt returns NaN. A zero product also ends in NaN, through an infinite
			// quotient. With epsilon 2 and lambda 100: 90/200 = 0.45, 1 − 0.2025 = 0.7975, the
			// root is ≈ 0.893, and the result is ≈ 2 × 0.107 ≈ 0.214.
			double result = TimesFactor * (epsilon * (1 - Math.Sqrt(1 - Math.Pow(90.0 / (epsilon * lambda),2.0))));

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, epsilon, lambda, result);
			}

			return result;
		}
		
		/// <summary>
		/// Q = 
		/// </summary>
		/// <param name="epsilon">epsilon.</param>
		/// <param name="lambda">lambda.</param>
		/// <returns>
		/// Q
		/// </returns>
		static public double Calc(double epsilon, double lambda)
		{
			// This is the same expression with no multiplier, with the same NaN cases when epsilon
			// × lambda is below 90 or zero.
			double result = (epsilon * (1 - Math.Sqrt(1 - Math.Pow(90.0 / (epsilon * lambda),2.0))));

			if (IsLogginActive())
			{
				WriteToLog(1, epsilon, lambda, result);
			}

			return result;
		}
	}
}
