/*
 * Evaluates 2100*(lambda_n - 13.5)/(lambda_n^2 - 15.3*lambda_n + 2050), optionally multiplied by
 * TimesFactor, and logs the step against DG. 12 p. 49 when logging is active. Both Calc overloads
 * compute the same expression. The overload without a factor logs with 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqTransverseStiffenerAlphaA : EqEquation
	{

		#region Log Methods

		/// <summary>
		/// Each template shows the symbolic form and then the numeric form, and lambda_n appears
		/// three times in each.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double lambda_n, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (2100*({8} - 13.5)/({8}{1}2{1} - 15.3*{8} + 2050)) = {7} * (2100*({9} - 13.5)/({9}{1}2{1} - 15.3*{9} + 2050)) = {5}{10}{5}"
					, new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(51), TimesFactor.ToSmartString(), Nomenclature.DisplayName(335), lambda_n.ToSmartString(), Result.ToSmartString() }
					, "DG. 12 p. 49"
					, EQuationPriority.Low);
			else
				AddEquationToLog("{6} = 2100*({7} - 13.5)/({7}{1}2{1} - 15.3*{7} + 2050) = 2100*({8} - 13.5)/({8}{1}2{1} - 15.3*{8} + 2050) = {5}{9}{5}"
				   , new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(51), Nomenclature.DisplayName(335), lambda_n.ToSmartString(), Result.ToSmartString() }
				   , "DG. 12 p. 49"
				   , EQuationPriority.Low);
		}

		#endregion

		#region Methods

		public static double Calc(double TimesFactor, double lambda_n)
		{
			double Result = TimesFactor * (2100.0 * (lambda_n - 13.5) / (Math.Pow(lambda_n, 2) - 15.3 * lambda_n + 2050.0));
			if (IsLogginActive()) WriteToLog(TimesFactor, lambda_n, Result);
			return Result;
		}

		public static double Calc(double lambda_n)
		{
			// The denominator has no real root, because 15.3 squared is far below 4*2050, so it is
			// never zero. The result is negative when lambda_n is below 13.5. For example,
			// lambda_n = 50 gives 2100*36.5 / (2500 - 765 + 2050) = 76650/3785, about 20.25.
			double Result = 2100.0 * (lambda_n - 13.5) / (Math.Pow(lambda_n, 2) - 15.3 * lambda_n + 2050.0);
			if (IsLogginActive()) WriteToLog(1.0, lambda_n, Result);
			return Result;
		}

		#endregion

	}
}
