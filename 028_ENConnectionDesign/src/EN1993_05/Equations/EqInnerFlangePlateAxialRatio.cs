using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
	/// <summary>
	/// Class for calculation of inner flange plate axial ratio during compression.
	/// </summary>
	/// <seealso cref="ConnectionDesignFramework.Design.EqEquation" />
	public class EqInnerFlangePlateAxialRatio : EqEquation
	{
		/// <summary>
		/// Writes the condition to log.
		/// </summary>
		/// <param name="EffectiveInteriorPlates">if set to <c>true</c> [effective interior plates].</param>
		/// <param name="Result">The result.</param>
		private static void WriteConditionToLog(bool EffectiveInteriorPlates, bool Result)
		{			
			// The condition line uses High priority, the same as the ratio lines, so the branch
			// choice and its result appear together in the report.
			AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.EffInteriorPlates), EffectiveInteriorPlates.ToString(), Convert.ToString(Result) }, "", EQuationPriority.High);
		}

		/// <summary>
		/// Writes to log with condition to use.
		/// </summary>
		/// <param name="TimesFactor">The times factor.</param>
		/// <param name="A_if">The a of.</param>
		/// <param name="A_of">The a if.</param>
		/// <param name="Result">The result.</param>
		private static void WriteCalcTrueToLog(double TimesFactor, double A_if, double A_of, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The area placeholders repeat ({8} and {10}) because the outer area appears in
				// both the numerator and the denominator.
				AddEquationToLog("{6} = {7} * ({8}/({8} + {9})) = {7} * ({10}/({10} + {11})) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("RedCoefAxCompresIn"), TimesFactor.ToSmartString(), Nomenclature.DisplayName("A_if"), Nomenclature.DisplayName(Symbol.A_of), A_if.ToSmartString(DataType.Area, "{2}[", "]{2}"), A_of.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString() }, "SCI P358 p.186", EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = {7}/({7} + {8}) = {9}/({9} + {10}) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("RedCoefAxCompresIn"), Nomenclature.DisplayName("A_if"), Nomenclature.DisplayName(Symbol.A_of), A_if.ToSmartString(DataType.Area, "{2}[", "]{2}"), A_of.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString() }, "SCI P358 p.186", EQuationPriority.High);
			}
		}

		/// <summary>
		/// Writes to log without condition to use.
		/// </summary>
		/// <param name="TimesFactor">The times factor.</param>
		/// <param name="Result">The result.</param>
		private static void WriteCalcFalseToLog(double TimesFactor, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (0) = {7} * (0) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("RedCoefAxCompresIn"), TimesFactor.ToSmartString(), Result.ToSmartString() }, "SCI P358 p.186", EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = 0", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("RedCoefAxCompresIn") }, "SCI P358 p.186", EQuationPriority.High);
			}
		}

		/// <summary>
		/// Evaluate this instance.
		/// </summary>
		/// <returns>The result.</returns>
		public static bool Condition(bool EffectiveInteriorPlates)
		{
			// The flag is returned unchanged. The call exists so that the logged line records
			// which branch, CalcTrue or CalcFalse, follows.
			bool Result = EffectiveInteriorPlates;
			if (IsLogginActive()) WriteConditionToLog(EffectiveInteriorPlates, Result);
			return Result;
		}

		/// <summary>
		/// Calc this instance.
		/// </summary>
		/// <param name="A_if">The a of.</param>
		/// <param name="A_of">The a if.</param>
		/// <returns>The result.</returns>
		public static double CalcTrue(double A_if, double A_of)
		{
			// Outer plate area over the combined outer and interior plate area. A_if = 3000 and
			// A_of = 2000 give 0.6. For non-negative areas the result lies between 0 and 1. If
			// both areas are zero the result is NaN.
			double Result = A_if / (A_if + A_of);
			if (IsLogginActive()) WriteCalcTrueToLog(1, A_if, A_of, Result);
			return Result;
		}

		/// <summary>
		/// Calc this instance.
		/// </summary>
		/// <param name="TimesFactor">The times factor.</param>
		/// <param name="A_if">The a of.</param>
		/// <param name="A_of">The a if.</param>
		/// <returns>The result.</returns>
		public static double CalcTrue(double TimesFactor, double A_if, double A_of)
		{
			// The factor multiplies A_if before the division, which gives the same value as
			// scaling the finished ratio.
			double Result = TimesFactor * A_if / (A_if + A_of);
			if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, A_if, A_of, Result);
			return Result;
		}

		/// <summary>
		/// Calc this instance.
		/// </summary>
		/// <returns>The result.</returns>
		public static double CalcFalse()
		{
			// Without effective interior plates, the outer plate's share is the full value 1, so
			// no areas are needed.
			double Result = 0;
			if (IsLogginActive()) WriteCalcFalseToLog(1, Result);
			return Result;
		}

		/// <summary>
		/// Calc this instance.
		/// </summary>
		/// <param name="TimesFactor">The times factor.</param>
		/// <returns>The result.</returns>
		public static double CalcFalse(double TimesFactor)
		{
			// With a factor, the share is simply the factor itself.
			double Result = 0 * TimesFactor;
			if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, Result);
			return Result;
		}
	}
}
