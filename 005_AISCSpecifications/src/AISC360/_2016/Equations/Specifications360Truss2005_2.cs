/*
 * Ten stateless equation classes compute dimensionless values for rectangular branch members.
 * These are an effective width ratio, wall slenderness limits built from the square root of E over
 * F_yb (some capped at 35), and plain ratios of stresses, lengths and wall thickness. Every class
 * has the same shape: a public Calc pair, where one overload multiplies the value by TimesFactor
 * and the other passes 1 as the factor, and a private WriteToLog that runs only when
 * IsLogginActive() is true. WriteToLog uses MustApplyTimesFactor to pick one of two templates. It
 * fills the numbered slots with display names from EquationNomenclatureAISC360Truss and formatted
 * values, then hands them to AddEquationToLog with a reference label and high priority. Calc does
 * no range checks, so zero or negative inputs flow straight through the double arithmetic.
 */
using System;
using System.Linq;

using MathExtensions;

using ConnectionDesignFramework.Design;
using General.Core;
using static System.Math;

namespace AISCSpecifications.AISC360._2016.Equations
{
	#region ASD

	/// <summary>
	/// Computes the effective width ratio as the smaller of 5·beta/gamma and beta, logged under Eq.
	/// K3-17. For positive beta, 5·beta/gamma is below beta only when gamma exceeds 5, so gamma
	/// decides which term governs.
	/// </summary>
	public class EqRectangularBetaeop : EqEquation
	{
		#region Private Members

		/// <summary>
		/// Writes the formula three ways on one line: with symbols, with numbers, then the result.
		/// The first six array entries are fixed tokens filling slots {0} to {5}, so the result
		/// symbol always lands in slot {6}. Every later slot shifts by one in the template that
		/// shows the factor.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double beta, double gamma, double Result)
		{
			// When MustApplyTimesFactor is true, the factor is printed in slot {7} and the symbols
			// and values of beta and gamma move to {8} through {12}; otherwise they sit at {7}
			// through {11}. Result is the already scaled value, so the logged right side matches
			// what Calc returns.
			if (MustApplyTimesFactor(TimesFactor)) AddEquationToLog(@"{6} = {7} * (Min(5*{8}/{9}, {8})) = {7} * (Min(5*{10}/{11}, {10})) = {5}{12}{5}", new string[] {@"~*s~",
																																						@"~*S~",
																																						@"~Unit1~",
																																						@"~symbol~",
																																						@"~*I~",
																																						@"~*B~",
																																						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.betaeop),
																																						TimesFactor.ToSmartString(),
																																						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.beta),
																																						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.gamma),
																																						beta.ToSmartString(),
																																						gamma.ToSmartString(),
																																						Result.ToSmartString()},
																																						@"Eq. K3-17",
																																						EQuationPriority.High);
			else AddEquationToLog(@"{6} = Min(5*{7}/{8}, {7}) = Min(5*{9}/{10}, {9}) = {5}{11}{5}", new string[] {@"~*s~",
																													@"~*S~",
																													@"~Unit1~",
																													@"~symbol~",
																													@"~*I~",
																													@"~*B~",
																													EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.betaeop),
																													EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.beta),
																													EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.gamma),
																													beta.ToSmartString(),
																													gamma.ToSmartString(),
																													Result.ToSmartString()},
																													@"Eq. K3-17",
																													EQuationPriority.High);
		}

		#endregion

		#region Public Members

		/// <summary>
		/// Scaled overload: the minimum is taken first and then multiplied, so TimesFactor never
		/// changes which term governs. Example: TimesFactor 0.9, beta 0.8 and gamma 10 give
		/// 5·0.8/10 = 0.4, min(0.4, 0.8) = 0.4, and a result of 0.36.
		/// </summary>
		public static double Calc(double TimesFactor, double beta, double gamma)
		{
			// MathEx.Min receives an array of the two candidates and yields the smaller one, as
			// the logged formula shows.
			double Result = TimesFactor * MathEx.Min(new double[] {5 * beta / gamma, beta});
			// Logging happens after the value is fixed and does not alter it; when logging is off,
			// no strings are built at all.
			if (IsLogginActive()) WriteToLog(TimesFactor, beta, gamma, Result);
			return Result;
		}


		/// <summary>
		/// Unscaled overload with the same formula; it hands 1 to WriteToLog as the factor.
		/// Example: beta 0.8 and gamma 4 give 5·0.8/4 = 1.0, so beta (0.8) governs.
		/// </summary>
		public static double Calc(double beta, double gamma)
		{
			// gamma is a divisor with no guard; double division by zero yields infinity or NaN
			// rather than throwing an exception.
			double Result = MathEx.Min(new double[] {5 * beta / gamma, beta});
			if (IsLogginActive()) WriteToLog(1, beta, gamma, Result);
			return Result;
		}

		#endregion
	}

	/// <summary>
	/// Computes a limiting wall slenderness as 1.25·√(E/F_yb), capped at 35, with the reference
	/// Table K3.2A. Only the ratio of E to F_yb enters, so the two must share units.
	/// </summary>
	public class EqRectangularBranchComp_Kgap_T_Y_X_WallMaxSlenderness : EqEquation
	{
		#region Private Members

		/// <summary>
		/// Both inputs are formatted as steel stresses with unit wrappers, while the result is
		/// printed as a bare number because it is dimensionless. The exponent 0.5 is written
		/// between two copies of slot {1}.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double E, double F_yb, double Result)
		{
			// The factored template wraps the whole Min expression in parentheses after the
			// factor, matching Calc, which scales after taking the minimum.
			if (MustApplyTimesFactor(TimesFactor)) AddEquationToLog(@"{6} = {7} * (Min(1.25*({8}/{9}){1}0.5{1}, 35)) = {7} * (Min(1.25*({10}/{11}){1}0.5{1}, 35)) = {5}{12}{5}", new string[] {@"~*s~",
																																													@"~*S~",
																																													@"~Unit1~",
																																													@"~symbol~",
																																													@"~*I~",
																																													@"~*B~",
																																													EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.lambdarb),
																																													TimesFactor.ToSmartString(),
																																													EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.E),
																																													EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_yb),
																																													E.ToSmartString(DataType.F_Steel, @"{2}[", @"]{2}"),
																																													F_yb.ToSmartString(DataType.F_Steel, @"{2}[", @"]{2}"),
																																													Result.ToSmartString()},
																																													@"Table K3.2A",
																																													EQuationPriority.High);
			else AddEquationToLog(@"{6} = Min(1.25*({7}/{8}){1}0.5{1}, 35) = Min(1.25*({9}/{10}){1}0.5{1}, 35) = {5}{11}{5}", new string[]{@"~*s~",
																																@"~*S~",
																																@"~Unit1~",
																																@"~symbol~",
																																@"~*I~",
																																@"~*B~",
																																EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.lambdarb),
																																EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.E),
																																EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_yb),
																																E.ToSmartString(DataType.F_Steel, @"{2}[", @"]{2}"),
																																F_yb.ToSmartString(DataType.F_Steel, @"{2}[", @"]{2}"),
																																Result.ToSmartString()},
																																@"Table K3.2A",
																																EQuationPriority.High);
		}

		#endregion

		#region Public Members

		/// <summary>
		/// Example: E 29000 and F_yb 50 give 29000/50 = 580, √580 ≈ 24.08, and 1.25·24.08 ≈ 30.10.
		/// That is under 35, so 30.10 times TimesFactor is returned.
		/// </summary>
		public static double Calc(double TimesFactor, double E, double F_yb)
		{
			// Math.Pow with exponent 0.5 is the square root and returns NaN for a negative ratio,
			// so E and F_yb are expected to be positive.
			double Result = TimesFactor * MathEx.Min(new double[] {1.25 * Math.Pow((E / F_yb), 0.5), 35});
			if (IsLogginActive()) WriteToLog(TimesFactor, E, F_yb, Result);
			return Result;
		}


		/// <summary>
		/// Unscaled overload. With E 29000 and F_yb 36: 29000/36 ≈ 805.6, √ ≈ 28.38, and 1.25·28.38
		/// ≈ 35.48, so the cap of 35 governs. The cap takes over once E/F_yb exceeds 784, since
		/// 1.25·28 = 35.
		/// </summary>
		public static double Calc(double E, double F_yb)
		{
			double Result = MathEx.Min(new double[] {1.25 * Math.Pow((E / F_yb), 0.5), 35});
			if (IsLogginActive()) WriteToLog(1, E, F_yb, Result);
			return Result;
		}

		#endregion
	}

	/// <summary>
	/// Computes a wall slenderness limit as 1.1·√(E/F_yb) with no upper cap, unlike the 1.25 forms
	/// in this file, and logs it against Table K3.2A.
	/// </summary>
	public class EqRectangularBranchComp_Kov_WallMaxSlenderness : EqEquation
	{
		#region Private Members

		/// <summary>
		/// Uses the same slot layout as the capped version, but the template shows a plain product
		/// with no Min, and the result symbol is lambdaov.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double E, double F_yb, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor)) AddEquationToLog(@"{6} = {7} * (1.1*({8}/{9}){1}0.5{1}) = {7} * (1.1*({10}/{11}){1}0.5{1}) = {5}{12}{5}", new string[] {	@"~*s~",
																																														@"~*S~",
																																														@"~Unit1~",
																																														@"~symbol~",
																																														@"~*I~",
																																														@"~*B~",
																																														EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.lambdaov),
																																														TimesFactor.ToSmartString(),
																																														EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.E),
																																														EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_yb),
																																														E.ToSmartString(DataType.F_Steel, @"{2}[", @"]{2}"),
																																														F_yb.ToSmartString(DataType.F_Steel, @"{2}[", @"]{2}"),
																																														Result.ToSmartString()},
																																														@"Table K3.2A",
																																														EQuationPriority.High);
			else AddEquationToLog(@"{6} = 1.1*({7}/{8}){1}0.5{1} = 1.1*({9}/{10}){1}0.5{1} = {5}{11}{5}", new string[] {	@"~*s~",
																																@"~*S~",
																																@"~Unit1~",
																																@"~symbol~",
																																@"~*I~",
																																@"~*B~",
																																EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.lambdaov),
																																EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.E),
																																EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_yb),
																																E.ToSmartString(DataType.F_Steel, @"{2}[", @"]{2}"),
																																F_yb.ToSmartString(DataType.F_Steel, @"{2}[", @"]{2}"),
																																Result.ToSmartString()},
																																@"Table K3.2A",
																																EQuationPriority.High);
		}

		#endregion

		#region Public Members

		public static double Calc(double TimesFactor, double E, double F_yb)
		{
			// Example: E 29000 and F_yb 50 give √580 ≈ 24.08 and 1.1·24.08 ≈ 26.49, then this is
			// multiplied by TimesFactor. Because nothing caps the value, it keeps growing as F_yb
			// falls.
			double Result = TimesFactor * (1.1 * Math.Pow((E / F_yb), 0.5));
			if (IsLogginActive()) WriteToLog(TimesFactor, E, F_yb, Result);
			return Result;
		}


		/// <summary>
		/// Unscaled overload that passes 1 as the factor to the log; it returns the same value as
		/// the scaled overload would at TimesFactor 1.
		/// </summary>
		public static double Calc(double E, double F_yb)
		{
			double Result = 1.1 * Math.Pow((E / F_yb), 0.5);
			if (IsLogginActive()) WriteToLog(1, E, F_yb, Result);
			return Result;
		}

		#endregion
	}

	/// <summary>
	/// Returns the ratio of branch yield stress to ultimate stress, F_yb/F_ub, logged under the
	/// R_up symbol with no reference label.
	/// </summary>
	public class EqRectangularBranchDuctility : EqEquation
	{
		#region Private Members

		/// <summary>
		/// Both stresses are formatted as steel stresses, so the log shows their units, while the
		/// ratio is printed plain.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double F_yb, double F_ub, double Result)
		{
			// No reference label is given here, unlike the slenderness classes, which cite a table
			// or equation number.
			if (MustApplyTimesFactor(TimesFactor)) AddEquationToLog(@"{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[] {	@"~*s~",
																																		@"~*S~",
																																		@"~Unit1~",
																																		@"~symbol~",
																																		@"~*I~",
																																		@"~*B~",
																																		EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.R_up),
																																		TimesFactor.ToSmartString(),
																																		EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_yb),
																																		EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_ub),
																																		F_yb.ToSmartString(DataType.F_Steel, @"{2}[", @"]{2}"),
																																		F_ub.ToSmartString(DataType.F_Steel, @"{2}[", @"]{2}"),
																																		Result.ToSmartString()},
																																		@"",
																																		EQuationPriority.High);
			else AddEquationToLog(@"{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[] {	@"~*s~",
																							@"~*S~",
																							@"~Unit1~",
																							@"~symbol~",
																							@"~*I~",
																							@"~*B~",
																							EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.R_up),
																							EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_yb),
																							EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_ub),
																							F_yb.ToSmartString(DataType.F_Steel, @"{2}[", @"]{2}"),
																							F_ub.ToSmartString(DataType.F_Steel, @"{2}[", @"]{2}"),
																							Result.ToSmartString()},
																							@"",
																							EQuationPriority.High);
		}

		#endregion

		#region Public Members

		/// <summary>
		/// Scaled overload: TimesFactor multiplies the quotient after the division.
		/// </summary>
		public static double Calc(double TimesFactor, double F_yb, double F_ub)
		{
			// Example: F_yb 50 and F_ub 65 give about 0.769, which is then scaled by TimesFactor.
			// A zero F_ub yields infinity or NaN rather than an exception.
			double Result = TimesFactor * (F_yb/F_ub);
			if (IsLogginActive()) WriteToLog(TimesFactor, F_yb, F_ub, Result);
			return Result;
		}


		/// <summary>
		/// Unscaled overload; the parentheses around the division have no effect on the result.
		/// </summary>
		public static double Calc(double F_yb, double F_ub)
		{
			double Result = (F_yb / F_ub);
			if (IsLogginActive()) WriteToLog(1, F_yb, F_ub, Result);
			return Result;
		}

		#endregion
	}

	/// <summary>
	/// Divides the branch height H_b by B and logs the result as beta_, printing the inputs under
	/// the symbols H_p and d.
	/// </summary>
	public class EqRectangularBranchHeightRatio : EqEquation
	{
		#region Private Members

		/// <summary>
		/// Both lengths are formatted with DataType.Length; since they share a unit, the quotient
		/// is dimensionless and printed plain.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double H_b, double B, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor)) AddEquationToLog(@"{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[] {	@"~*s~",
																																		@"~*S~",
																																		@"~Unit1~",
																																		@"~symbol~",
																																		@"~*I~",
																																		@"~*B~",
																																		EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.beta_),
																																		TimesFactor.ToSmartString(),
																																		EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H_p),
																																		EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.d),
																																		H_b.ToSmartString(DataType.Length, @"{2}[", @"]{2}"),
																																		B.ToSmartString(DataType.Length, @"{2}[", @"]{2}"),
																																		Result.ToSmartString()},
																																		@"",
																																		EQuationPriority.High);
			else AddEquationToLog(@"{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[] {	@"~*s~",
																							@"~*S~",
																							@"~Unit1~",
																							@"~symbol~",
																							@"~*I~",
																							@"~*B~",
																							EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.beta_),
																							EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H_p),
																							EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.d),
																							H_b.ToSmartString(DataType.Length, @"{2}[", @"]{2}"),
																							B.ToSmartString(DataType.Length, @"{2}[", @"]{2}"),
																							Result.ToSmartString()},
																							@"",
																							EQuationPriority.High);
		}

		#endregion

		#region Public Members

		public static double Calc(double TimesFactor, double H_b, double B)
		{
			// Example: H_b 6 and B 10 give 0.6, which is then multiplied by TimesFactor. Swapping
			// the arguments returns the reciprocal, so both overloads take H_b before B.
			double Result = TimesFactor * (H_b/B);
			if (IsLogginActive()) WriteToLog(TimesFactor, H_b, B, Result);
			return Result;
		}


		/// <summary>
		/// Unscaled overload; nothing keeps H_b below B, so ratios above 1 are returned unchanged.
		/// </summary>
		public static double Calc(double H_b, double B)
		{
			double Result = (H_b/B);
			if (IsLogginActive()) WriteToLog(1, H_b, B, Result);
			return Result;
		}

		#endregion
	}

	/// <summary>
	/// Computes H_b divided by the wall thickness t_b, logged as lambdalw with the symbols H_p and
	/// t_b.
	/// </summary>
	public class EqRectangularBranchLongWallSlenderness : EqEquation
	{
		#region Private Members

		/// <summary>
		/// Uses the same two-template layout as the other ratio classes; only the result symbol and
		/// the input symbols change.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double H_b, double t_b, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor)) AddEquationToLog(@"{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[] {	@"~*s~",
																																		@"~*S~",
																																		@"~Unit1~",
																																		@"~symbol~",
																																		@"~*I~",
																																		@"~*B~",
																																		EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.lambdalw),
																																		TimesFactor.ToSmartString(),
																																		EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H_p),
																																		EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_b),
																																		H_b.ToSmartString(DataType.Length, @"{2}[", @"]{2}"),
																																		t_b.ToSmartString(DataType.Length, @"{2}[", @"]{2}"),
																																		Result.ToSmartString()},
																																		@"",
																																		EQuationPriority.High);
			else AddEquationToLog(@"{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[] {	@"~*s~",
																							@"~*S~",
																							@"~Unit1~",
																							@"~symbol~",
																							@"~*I~",
																							@"~*B~",
																							EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.lambdalw),
																							EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H_p),
																							EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_b),
																							H_b.ToSmartString(DataType.Length, @"{2}[", @"]{2}"),
																							t_b.ToSmartString(DataType.Length, @"{2}[", @"]{2}"),
																							Result.ToSmartString()},
																							@"",
																							EQuationPriority.High);
		}

		#endregion

		#region Public Members

		public static double Calc(double TimesFactor, double H_b, double t_b)
		{
			// Example: H_b 8 and t_b 0.25 give 32, which is then multiplied by TimesFactor. A zero
			// thickness gives infinity for a positive H_b.
			double Result = TimesFactor * (H_b/t_b);
			if (IsLogginActive()) WriteToLog(TimesFactor, H_b, t_b, Result);
			return Result;
		}


		/// <summary>
		/// Unscaled overload that passes 1 as the factor to the log.
		/// </summary>
		public static double Calc(double H_b, double t_b)
		{
			double Result = (H_b/t_b);
			if (IsLogginActive()) WriteToLog(1, H_b, t_b, Result);
			return Result;
		}

		#endregion
	}

	/// <summary>
	/// Computes min(35, 1.25·√(E/F_yb)) under the reference Table K4.2A with the result symbol
	/// lambdamp. The value equals the capped Table K3.2A limit above; only the symbol and the
	/// reference in the log differ.
	/// </summary>
	public class EqRectangularBranchMomentWallMaxSlenderness : EqEquation
	{
		#region Private Members

		/// <summary>
		/// The factored template puts TimesFactor in slot {7} outside the Min, so the logged
		/// expression mirrors the order of operations in Calc.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double E, double F_yb, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor)) AddEquationToLog(@"{6} = {7} * (Min(35, 1.25*({8}/{9}){1}0.5{1})) = {7} * (Min(35, 1.25*({10}/{11}){1}0.5{1})) = {5}{12}{5}", new string[] {	@"~*s~",
																																															@"~*S~",
																																															@"~Unit1~",
																																															@"~symbol~",
																																															@"~*I~",
																																															@"~*B~",
																																															EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.lambdamp),
																																															TimesFactor.ToSmartString(),
																																															EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.E),
																																															EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_yb),
																																															E.ToSmartString(DataType.F_Steel, @"{2}[", @"]{2}"),
																																															F_yb.ToSmartString(DataType.F_Steel, @"{2}[", @"]{2}"),
																																															Result.ToSmartString()},
																																															@"Table K4.2A",
																																															EQuationPriority.High);
			else AddEquationToLog(@"{6} = Min(35, 1.25*({7}/{8}){1}0.5{1}) = Min(35, 1.25*({9}/{10}){1}0.5{1}) = {5}{11}{5}", new string[] {	@"~*s~",
																																	@"~*S~",
																																	@"~Unit1~",
																																	@"~symbol~",
																																	@"~*I~",
																																	@"~*B~",
																																	EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.lambdamp),
																																	EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.E),
																																	EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_yb),
																																	E.ToSmartString(DataType.F_Steel, @"{2}[", @"]{2}"),
																																	F_yb.ToSmartString(DataType.F_Steel, @"{2}[", @"]{2}"),
																																	Result.ToSmartString()},
																																	@"Table K4.2A",
																																	EQuationPriority.High);
		}

		#endregion

		#region Public Members

		public static double Calc(double TimesFactor, double E, double F_yb)
		{
			// The cap is listed first here, but argument order does not change a minimum. Example:
			// E 29000 with F_yb 50 gives ≈ 30.10, while F_yb 36 gives 35.
			double Result = TimesFactor * MathEx.Min(new double[] {35, 1.25 * Math.Pow((E / F_yb), 0.5)});
			if (IsLogginActive()) WriteToLog(TimesFactor, E, F_yb, Result);
			return Result;
		}


		/// <summary>
		/// Unscaled overload with the same cap; it hands 1 to WriteToLog.
		/// </summary>
		public static double Calc(double E, double F_yb)
		{
			double Result = MathEx.Min(new double[] {35, 1.25 * Math.Pow((E / F_yb), 0.5)});
			if (IsLogginActive()) WriteToLog(1, E, F_yb, Result);
			return Result;
		}

		#endregion
	}

	/// <summary>
	/// Has the same formula and reference as EqRectangularBranchMomentWallMaxSlenderness, but the
	/// log names the result lambdamp_ instead of lambdamp. Editing one class's formula does not
	/// change the other.
	/// </summary>
	public class EqRectangularBranchMomentWallMaxSlendernessHeight : EqEquation
	{
		#region Private Members

		/// <summary>
		/// Identical to the sibling class's logger except for the result symbol in slot {6}.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double E, double F_yb, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor)) AddEquationToLog(@"{6} = {7} * (Min(35, 1.25*({8}/{9}){1}0.5{1})) = {7} * (Min(35, 1.25*({10}/{11}){1}0.5{1})) = {5}{12}{5}", new string[] {	@"~*s~",
																																															@"~*S~",
																																															@"~Unit1~",
																																															@"~symbol~",
																																															@"~*I~",
																																															@"~*B~",
																																															EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.lambdamp_),
																																															TimesFactor.ToSmartString(),
																																															EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.E),
																																															EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_yb),
																																															E.ToSmartString(DataType.F_Steel, @"{2}[", @"]{2}"),
																																															F_yb.ToSmartString(DataType.F_Steel, @"{2}[", @"]{2}"),
																																															Result.ToSmartString()},
																																															@"Table K4.2A",
																																															EQuationPriority.High);
			else AddEquationToLog(@"{6} = Min(35, 1.25*({7}/{8}){1}0.5{1}) = Min(35, 1.25*({9}/{10}){1}0.5{1}) = {5}{11}{5}", new string[] {	@"~*s~",
																																	@"~*S~",
																																	@"~Unit1~",
																																	@"~symbol~",
																																	@"~*I~",
																																	@"~*B~",
																																	EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.lambdamp_),
																																	EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.E),
																																	EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_yb),
																																	E.ToSmartString(DataType.F_Steel, @"{2}[", @"]{2}"),
																																	F_yb.ToSmartString(DataType.F_Steel, @"{2}[", @"]{2}"),
																																	Result.ToSmartString()},
																																	@"Table K4.2A",
																																	EQuationPriority.High);
		}

		#endregion

		#region Public Members

		public static double Calc(double TimesFactor, double E, double F_yb)
		{
			// Example: E 29000 and F_yb 40 give 725, √725 ≈ 26.93, and 1.25·26.93 ≈ 33.66. That is
			// below 35, so 33.66 is then multiplied by TimesFactor.
			double Result = TimesFactor * MathEx.Min(new double[] {35, 1.25 * Math.Pow((E / F_yb), 0.5)});
			if (IsLogginActive()) WriteToLog(TimesFactor, E, F_yb, Result);
			return Result;
		}


		/// <summary>
		/// Unscaled overload that passes 1 as the factor to the log.
		/// </summary>
		public static double Calc(double E, double F_yb)
		{
			double Result = MathEx.Min(new double[] {35, 1.25 * Math.Pow((E / F_yb), 0.5)});
			if (IsLogginActive()) WriteToLog(1, E, F_yb, Result);
			return Result;
		}

		#endregion
	}

	/// <summary>
	/// Computes B_b divided by the wall thickness t_b, logged as lambdasw with the symbols B_p and
	/// t_b.
	/// </summary>
	public class EqRectangularBranchShortWallSlenderness : EqEquation
	{
		#region Private Members

		/// <summary>
		/// Formats both lengths with units and prints the ratio plain; no reference label is
		/// passed.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double B_b, double t_b, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor)) AddEquationToLog(@"{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[] {	@"~*s~",
																																		@"~*S~",
																																		@"~Unit1~",
																																		@"~symbol~",
																																		@"~*I~",
																																		@"~*B~",
																																		EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.lambdasw),
																																		TimesFactor.ToSmartString(),
																																		EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B_p),
																																		EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_b),
																																		B_b.ToSmartString(DataType.Length, @"{2}[", @"]{2}"),
																																		t_b.ToSmartString(DataType.Length, @"{2}[", @"]{2}"),
																																		Result.ToSmartString()},
																																		@"",
																																		EQuationPriority.High);
			else AddEquationToLog(@"{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[] {	@"~*s~",
																							@"~*S~",
																							@"~Unit1~",
																							@"~symbol~",
																							@"~*I~",
																							@"~*B~",
																							EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.lambdasw),
																							EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B_p),
																							EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.t_b),
																							B_b.ToSmartString(DataType.Length, @"{2}[", @"]{2}"),
																							t_b.ToSmartString(DataType.Length, @"{2}[", @"]{2}"),
																							Result.ToSmartString()},
																							@"",
																							EQuationPriority.High);
		}

		#endregion

		#region Public Members

		public static double Calc(double TimesFactor, double B_b, double t_b)
		{
			// Example: B_b 4 and t_b 0.25 give 16, which is scaled by TimesFactor afterwards.
			double Result = TimesFactor * (B_b/t_b);
			if (IsLogginActive()) WriteToLog(TimesFactor, B_b, t_b, Result);
			return Result;
		}


		/// <summary>
		/// Unscaled overload that sends 1 as the factor to the log.
		/// </summary>
		public static double Calc(double B_b, double t_b)
		{
			double Result = (B_b/t_b);
			if (IsLogginActive()) WriteToLog(1, B_b, t_b, Result);
			return Result;
		}

		#endregion
	}

	/// <summary>
	/// Computes B_b divided by B, logged as betab with the symbols B_p and d.
	/// </summary>
	public class EqRectangularBranchWidthRatio : EqEquation
	{
		#region Private Members

		/// <summary>
		/// Uses the same slot layout as the other ratio loggers: the symbol at {6}, the factor at
		/// {7} only in the factored template, then the input symbols, the input values and the
		/// result.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double B_b, double B, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor)) AddEquationToLog(@"{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[] {	@"~*s~",
																																		@"~*S~",
																																		@"~Unit1~",
																																		@"~symbol~",
																																		@"~*I~",
																																		@"~*B~",
																																		EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.betab),
																																		TimesFactor.ToSmartString(),
																																		EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B_p),
																																		EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.d),
																																		B_b.ToSmartString(DataType.Length, @"{2}[", @"]{2}"),
																																		B.ToSmartString(DataType.Length, @"{2}[", @"]{2}"),
																																		Result.ToSmartString()},
																																		@"",
																																		EQuationPriority.High);
			else AddEquationToLog(@"{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[] {	@"~*s~",
																							@"~*S~",
																							@"~Unit1~",
																							@"~symbol~",
																							@"~*I~",
																							@"~*B~",
																							EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.betab),
																							EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B_p),
																							EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.d),
																							B_b.ToSmartString(DataType.Length, @"{2}[", @"]{2}"),
																							B.ToSmartString(DataType.Length, @"{2}[", @"]{2}"),
																							Result.ToSmartString()},
																							@"",
																							EQuationPriority.High);
		}

		#endregion

		#region Public Members

		public static double Calc(double TimesFactor, double B_b, double B)
		{
			// Example: B_b 4 and B 10 give 0.4, which is then multiplied by TimesFactor. A B_b
			// larger than B returns a value above 1 unchanged.
			double Result = TimesFactor * (B_b/B);
			if (IsLogginActive()) WriteToLog(TimesFactor, B_b, B, Result);
			return Result;
		}


		/// <summary>
		/// Unscaled overload that passes 1 as the factor to the log.
		/// </summary>
		public static double Calc(double B_b, double B)
		{
			double Result = (B_b/B);
			if (IsLogginActive()) WriteToLog(1, B_b, B, Result);
			return Result;
		}

		#endregion
	}

	/// <summary>
	/// Computes height H_b over width B_b, logged as alpha with the symbols H_p and B_p.
	/// </summary>
	public class EqRectangularBranch_AspectRatio : EqEquation
	{
		#region Private Members

		/// <summary>
		/// Uses the same two templates as the other plain ratio classes; MustApplyTimesFactor alone
		/// decides whether the factor is printed.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double H_b, double B_b, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor)) AddEquationToLog(@"{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[] {	@"~*s~",
																																		@"~*S~",
																																		@"~Unit1~",
																																		@"~symbol~",
																																		@"~*I~",
																																		@"~*B~",
																																		EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.alpha),
																																		TimesFactor.ToSmartString(),
																																		EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H_p),
																																		EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B_p),
																																		H_b.ToSmartString(DataType.Length, @"{2}[", @"]{2}"),
																																		B_b.ToSmartString(DataType.Length, @"{2}[", @"]{2}"),
																																		Result.ToSmartString()},
																																		@"",
																																		EQuationPriority.High);
			else AddEquationToLog(@"{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[] {	@"~*s~",
																							@"~*S~",
																							@"~Unit1~",
																							@"~symbol~",
																							@"~*I~",
																							@"~*B~",
																							EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.alpha),
																							EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H_p),
																							EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.B_p),
																							H_b.ToSmartString(DataType.Length, @"{2}[", @"]{2}"),
																							B_b.ToSmartString(DataType.Length, @"{2}[", @"]{2}"),
																							Result.ToSmartString()},
																							@"",
																							EQuationPriority.High);
		}

		#endregion

		#region Public Members

		public static double Calc(double TimesFactor, double H_b, double B_b)
		{
			// Example: H_b 6 and B_b 4 give 1.5, while swapping them gives about 0.667, so the
			// height must come first.
			double Result = TimesFactor * (H_b/B_b);
			if (IsLogginActive()) WriteToLog(TimesFactor, H_b, B_b, Result);
			return Result;
		}


		/// <summary>
		/// Unscaled overload that passes 1 as the factor to the log.
		/// </summary>
		public static double Calc(double H_b, double B_b)
		{
			double Result = (H_b/B_b);
			if (IsLogginActive()) WriteToLog(1, H_b, B_b, Result);
			return Result;
		}

		#endregion
	}

	#endregion
}
