namespace ASConnectionDesign.AS4100_1998.Equations
{
	#region Using Directives

	using ConnectionDesignFramework.Design;
	using General.Core;
	using ASConnectionDesign;
	using Bentley.Structural.Units;

	#endregion

	/// <summary>
	///  Defines the Class EqMemberCompressiveSlendernessLambda. 
	/// </summary>
	/// <remarks>
	/// The effective sleanderness ratio, lambda is either of: 
	/// <list type="bullet">
	/// <item>
	/// <description>
	/// λ<sub>n</sub>+α<sub>a</sub>α<sub>b</sub> 
	/// </description>
	/// </item>
	/// <item>
	/// <description>
	/// 175/(ε) 
	/// </description>
	/// </item>
	/// </list>
	/// </remarks>
	public class EqMemberCompressiveSlendernessLambda : EqEquation
	{
		/// <summary>
		/// Write output to log.
		/// </summary>
		/// <param name="TimesFactor">Times Factor.</param>
		/// <param name="lambda_n">lambda_n.</param>
		/// <param name="alpha_a">alpha_a.</param>
		/// <param name="alpha_b">alpha_b.</param>
		/// <param name="Result">Calculated result.</param>
		static private void WriteToLog(double TimesFactor, double lambda_n, double alpha_a, double alpha_b, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// The numeric values {11} to {13} must follow the order of the symbols {8} to
				// {10}. The factor is shown around the whole sum, as in the calculation.
				EqEquation.AddEquationToLog(
				"{6} = {7} * ({8} + {9}*{10}) = {7} * ({11} + {12}*{13}) = {5}{14}{5}",
				new string[] {
				"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				Nomenclature.DisplayName(329),
				TimesFactor.ToSmartString(0),
				Nomenclature.DisplayName(335),
				Nomenclature.DisplayName(51),
				Nomenclature.DisplayName(53),
				lambda_n.ToSmartString(0),
				alpha_a.ToSmartString(0),
				alpha_b.ToSmartString(0),
				Result.ToSmartString(0) },
				"Cl. 6.3.3",
				EQuationPriority.High);
			}
			else
			{
				EqEquation.AddEquationToLog(
				"{6} = {7} + {8}*{9} = {10} + {11}*{12} = {5}{13}{5}",
				new string[] {
				"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				Nomenclature.DisplayName(329),
				Nomenclature.DisplayName(335),
				Nomenclature.DisplayName(51),
				Nomenclature.DisplayName(53),
				lambda_n.ToSmartString(0),
				alpha_a.ToSmartString(0),
				alpha_b.ToSmartString(0),
				Result.ToSmartString(0) },
				"Cl. 6.3.3",
				EQuationPriority.High);
			}
		}
		
		/// <summary>
		/// Q = 
		/// </summary>
		/// <param name="TimesFactor">Times Factor.</param>
		/// <param name="lambda_n">lambda_n.</param>
		/// <param name="alpha_a">alpha_a.</param>
		/// <param name="alpha_b">alpha_b.</param>
		/// <returns>
		/// Q
		/// </returns>
		static public double Calc(double TimesFactor, double lambda_n, double alpha_a, double alpha_b)
		{
			// Multiplication binds first, so alpha_a is scaled only by alpha_b before the sum, and
			// TimesFactor then scales the whole sum. With lambda_n 60, alpha_a 20 and alpha_b 0.5
			// the result is 60 + 10 = 70.
			double result = TimesFactor * (lambda_n + alpha_a * alpha_b);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, lambda_n, alpha_a, alpha_b, result);
			}

			return result;
		}
		
		/// <summary>
		/// Q = 
		/// </summary>
		/// <param name="lambda_n">lambda_n.</param>
		/// <param name="alpha_a">alpha_a.</param>
		/// <param name="alpha_b">alpha_b.</param>
		/// <returns>
		/// Q
		/// </returns>
		static public double Calc(double lambda_n, double alpha_a, double alpha_b)
		{
			// This is the same sum with no multiplier, logged with a factor of 1.
			double result = lambda_n + alpha_a * alpha_b;

			if (IsLogginActive())
			{
				WriteToLog(1, lambda_n, alpha_a, alpha_b, result);
			}

			return result;
		}
	}
}
