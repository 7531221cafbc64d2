/*
 * Evaluates a set of base-plate design equations. Each equation is a class derived from EqEquation
 * with two static Calc overloads: one multiplies the formula by a TimesFactor and the other uses
 * the bare formula. Each Calc computes its value first, then, only when IsLogginActive() is true,
 * hands the inputs and result to a private WriteToLog, and returns the computed value whether or
 * not logging runs. WriteToLog asks MustApplyTimesFactor which of two templates to use and fills
 * it with six fixed tokens, then nomenclature display names, then the formatted numbers. Several
 * display-name indices are shared between classes, so one equation's result label reappears as
 * another equation's input label.
 */
using System;
using System.Linq;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	/// <summary>
	/// NZS3404_1997, Eqn. 10-11
	/// </summary>
	public class EqBasePlateISectionWithFourBoltsY4 : EqEquation
	{
		/// <summary>
		/// Builds the log line for this equation. In each template, placeholders {0}–{5} index the
		/// six fixed tokens that open the Values array, so symbol and value indices start at 6. {1}
		/// brackets the exponent text "1/2" and {5} brackets the final result. Length values are
		/// passed with "{2}[" and "]{2}" so the unit text is wrapped in the {2} token.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double b_fc1, double d_h, double Result)
		{
			// Both Calc overloads end up here, and the one without a factor passes 1.0. Which
			// template is chosen depends only on MustApplyTimesFactor, not on which overload was
			// called.
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The template repeats the formula twice, first with symbol names ({8}, {9}) and
				// then with numeric values ({10}, {11}), so the array length must match the
				// highest placeholder index plus one (13 here).
				AddEquationToLog(EquationFormat: "{6} = {7} * ((({8} - {9})*{8}/2){1}1/2{1}) = {7} * ((({10} - {11})*{10}/2){1}1/2{1}) = {5}{12}{5}", Values: new string[13]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBasePlate.DisplayName(119),
					TimesFactor.ToSmartString(DataType.Dimensionless),
					NomenclatureBasePlate.DisplayName(35),
					NomenclatureBasePlate.DisplayName(47),
					b_fc1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
				}, Reference: "ASI DG7 Sec 10.1", Priority: EQuationPriority.High);
			}
			else
			{
				// With no factor shown, every later index shifts down by one compared with the
				// factored template. That is why this array has 12 entries and the result is at
				// {11}.
				AddEquationToLog(EquationFormat: "{6} = (({7} - {8})*{7}/2){1}1/2{1} = (({9} - {10})*{9}/2){1}1/2{1} = {5}{11}{5}", Values: new string[12]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBasePlate.DisplayName(119),
					NomenclatureBasePlate.DisplayName(35),
					NomenclatureBasePlate.DisplayName(47),
					b_fc1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
				}, Reference: "ASI DG7 Sec 10.1", Priority: EQuationPriority.High);
			}
		}

		/// <summary>
		/// NZS3404_1997, Eqn. 10-11
		/// </summary>
		public static double Calc(double TimesFactor, double b_fc1, double d_h)
		{
			// Computes TimesFactor × √((b_fc1 − d_h)·b_fc1/2). Worked: b_fc1 = 200 and d_h = 20
			// give √(180·200/2) = √18000 ≈ 134.16. When d_h exceeds b_fc1, the argument of
			// Math.Sqrt is negative and the result is NaN instead of an exception.
			double lastEquation = TimesFactor * Math.Sqrt((b_fc1 - d_h) * b_fc1 / 2.0);
			// Logging is kept behind this check so the string formatting in WriteToLog only runs
			// when a log is wanted. The returned value is the same either way.
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, b_fc1, d_h, lastEquation);
			}
			return lastEquation;
		}

		/// <summary>
		/// NZS3404_1997, Eqn. 10-11
		/// </summary>
		public static double Calc(double b_fc1, double d_h)
		{
			// This is the same formula without the factor. The log call below passes 1.0 so
			// WriteToLog can choose the unscaled template.
			double lastEquation = Math.Sqrt((b_fc1 - d_h) * b_fc1 / 2.0);
			if (IsLogginActive())
			{
				WriteToLog(1.0, b_fc1, d_h, lastEquation);
			}
			return lastEquation;
		}
	}

	/// <summary>
	/// NZS3404_1997, Eqn. 10-8
	/// </summary>
	public class EqBasePlateISectionWithFourBoltsyc : EqEquation
	{
		/// <summary>
		/// The second symbol in this log is display name 119, the label that
		/// EqBasePlateISectionWithFourBoltsY4 gives its result. This ties the y_4 argument to that
		/// equation's output.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double a_b, double y_4, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The result is labelled with display name 120, and the inputs are named with
				// indices 8 and 119.
				AddEquationToLog(EquationFormat: "{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}", Values: new string[13]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBasePlate.DisplayName(120),
					TimesFactor.ToSmartString(DataType.Dimensionless),
					NomenclatureBasePlate.DisplayName(8),
					NomenclatureBasePlate.DisplayName(119),
					a_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					y_4.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
				}, Reference: "ASI DG7 Sec 10.1", Priority: EQuationPriority.High);
			}
			else
			{
				AddEquationToLog(EquationFormat: "{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}", Values: new string[12]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBasePlate.DisplayName(120),
					NomenclatureBasePlate.DisplayName(8),
					NomenclatureBasePlate.DisplayName(119),
					a_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					y_4.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
				}, Reference: "ASI DG7 Sec 10.1", Priority: EQuationPriority.High);
			}
		}

		/// <summary>
		/// NZS3404_1997, Eqn. 10-8
		/// </summary>
		public static double Calc(double TimesFactor, double a_b, double y_4)
		{
			// Takes the smaller of a_b and y_4 through MathEx.Min and then scales it. Worked: a_b
			// = 120 and y_4 = 134.16 give 120 × TimesFactor.
			double lastEquation = TimesFactor * MathEx.Min(a_b, y_4);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, a_b, y_4, lastEquation);
			}
			return lastEquation;
		}

		/// <summary>
		/// NZS3404_1997, Eqn. 10-8
		/// </summary>
		public static double Calc(double a_b, double y_4)
		{
			// This is the unfactored form of the minimum. The log call passes 1.0 as the factor.
			double lastEquation = MathEx.Min(a_b, y_4);
			if (IsLogginActive())
			{
				WriteToLog(1.0, a_b, y_4, lastEquation);
			}
			return lastEquation;
		}
	}

	/// <summary>
	/// NZS3404_1997, Eqn. 10-9
	/// </summary>
	public class EqBasePlateISectionWithFourBoltsyd : EqEquation
	{
		/// <summary>
		/// Four inputs are logged here: a_b and b_fc1, plus d_h and x_4 (display names 8, 35, 47
		/// and 116). The template lists each one twice, once by name and once by value, which is
		/// why the array holds 17 entries.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double a_b, double b_fc1, double d_h, double x_4, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// Unlike the Y4 template, the square-root term here multiplies by a separate
				// symbol ({11}, x_4) rather than repeating b_fc1.
				AddEquationToLog(EquationFormat: "{6} = {7} * (min({8}, (({9} - {10})*{11}/2){1}1/2{1})) = {7} * (min({12}, (({13} - {14})*{15}/2){1}1/2{1})) = {5}{16}{5}", Values: new string[17]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBasePlate.DisplayName(121),
					TimesFactor.ToSmartString(DataType.Dimensionless),
					NomenclatureBasePlate.DisplayName(8),
					NomenclatureBasePlate.DisplayName(35),
					NomenclatureBasePlate.DisplayName(47),
					NomenclatureBasePlate.DisplayName(116),
					a_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					b_fc1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					x_4.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
				}, Reference: "ASI DG7 Sec 10.1", Priority: EQuationPriority.High);
			}
			else
			{
				AddEquationToLog(EquationFormat: "{6} = min({7}, (({8} - {9})*{10}/2){1}1/2{1}) = min({11}, (({12} - {13})*{14}/2){1}1/2{1}) = {5}{15}{5}", Values: new string[16]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBasePlate.DisplayName(121),
					NomenclatureBasePlate.DisplayName(8),
					NomenclatureBasePlate.DisplayName(35),
					NomenclatureBasePlate.DisplayName(47),
					NomenclatureBasePlate.DisplayName(116),
					a_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					b_fc1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					x_4.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
				}, Reference: "ASI DG7 Sec 10.1", Priority: EQuationPriority.High);
			}
		}

		/// <summary>
		/// NZS3404_1997, Eqn. 10-9
		/// </summary>
		public static double Calc(double TimesFactor, double a_b, double b_fc1, double d_h, double x_4)
		{
			// Computes TimesFactor × min(a_b, √((b_fc1 − d_h)·x_4/2)). Worked: a_b = 100, b_fc1 =
			// 200, d_h = 20 and x_4 = 150 give √(180·150/2) = √13500 ≈ 116.19, so the minimum is
			// 100.
			double lastEquation = TimesFactor * MathEx.Min(a_b, Math.Sqrt((b_fc1 - d_h) * x_4 / 2.0));
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, a_b, b_fc1, d_h, x_4, lastEquation);
			}
			return lastEquation;
		}

		/// <summary>
		/// NZS3404_1997, Eqn. 10-9
		/// </summary>
		public static double Calc(double a_b, double b_fc1, double d_h, double x_4)
		{
			// This is the unfactored variant of the same minimum. A negative b_fc1 − d_h makes the
			// square-root term NaN.
			double lastEquation = MathEx.Min(a_b, Math.Sqrt((b_fc1 - d_h) * x_4 / 2.0));
			if (IsLogginActive())
			{
				WriteToLog(1.0, a_b, b_fc1, d_h, x_4, lastEquation);
			}
			return lastEquation;
		}
	}

	/// <summary>
	/// NZS3404_1997, Eqn. 10-6
	/// </summary>
	public class EqBasePlateISectionWithTwoBoltsAlpha : EqEquation
	{
		/// <summary>
		/// The y_2 input is labelled with display name 118, which is the label
		/// EqBasePlateISectionWithTwoBoltsY2 gives its own result. This links the two equations.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double b_fc1, double d_h, double y_2, double x_2, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The result here is a ratio, so it is formatted as Dimensionless with no unit
				// brackets, while the four inputs are still formatted as lengths.
				AddEquationToLog(EquationFormat: "{6} = {7} * ((2*{8}{1}2{1} - 2*{8}*{9} + 4*{10}{1}2{1})/(4*{10}*{11})) = {7} * ((2*{12}{1}2{1} - 2*{12}*{13} + 4*{14}{1}2{1})/(4*{14}*{15})) = {5}{16}{5}", Values: new string[17]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBasePlate.DisplayName(18),
					TimesFactor.ToSmartString(DataType.Dimensionless),
					NomenclatureBasePlate.DisplayName(35),
					NomenclatureBasePlate.DisplayName(47),
					NomenclatureBasePlate.DisplayName(118),
					NomenclatureBasePlate.DisplayName(115),
					b_fc1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					y_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					x_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Dimensionless)
				}, Reference: "ASI DG7 Sec. 10.1", Priority: EQuationPriority.High);
			}
			else
			{
				// Exponents such as "2" are wrapped in the {1} token in the same way as the square
				// roots in the other templates.
				AddEquationToLog(EquationFormat: "{6} = (2*{7}{1}2{1} - 2*{7}*{8} + 4*{9}{1}2{1})/(4*{9}*{10}) = (2*{11}{1}2{1} - 2*{11}*{12} + 4*{13}{1}2{1})/(4*{13}*{14}) = {5}{15}{5}", Values: new string[16]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBasePlate.DisplayName(18),
					NomenclatureBasePlate.DisplayName(35),
					NomenclatureBasePlate.DisplayName(47),
					NomenclatureBasePlate.DisplayName(118),
					NomenclatureBasePlate.DisplayName(115),
					b_fc1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					y_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					x_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Dimensionless)
				}, Reference: "ASI DG7 Sec. 10.1", Priority: EQuationPriority.High);
			}
		}

		/// <summary>
		/// NZS3404_1997, Eqn. 10-6
		/// </summary>
		public static double Calc(double TimesFactor, double b_fc1, double d_h, double y_2, double x_2)
		{
			// Worked: b_fc1 = 200, d_h = 20, y_2 = 100 and x_2 = 80 give (80000 − 8000 + 40000) /
			// 32000 = 3.5. If y_2 or x_2 is zero, the double division gives an infinity or NaN
			// rather than an exception.
			double lastEquation = TimesFactor * ((2.0 * Math.Pow(b_fc1, 2.0) - 2.0 * b_fc1 * d_h + 4.0 * Math.Pow(y_2, 2.0)) / (4.0 * y_2 * x_2));
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, b_fc1, d_h, y_2, x_2, lastEquation);
			}
			return lastEquation;
		}

		/// <summary>
		/// NZS3404_1997, Eqn. 10-6
		/// </summary>
		public static double Calc(double b_fc1, double d_h, double y_2, double x_2)
		{
			// This is the unfactored Eqn. 10-6 ratio (2·b_fc1² − 2·b_fc1·d_h +
			// 4·y_2²)/(4·y_2·x_2). The log call passes 1.0 as the factor.
			double lastEquation = (2.0 * Math.Pow(b_fc1, 2.0) - 2.0 * b_fc1 * d_h + 4.0 * Math.Pow(y_2, 2.0)) / (4.0 * y_2 * x_2);
			if (IsLogginActive())
			{
				WriteToLog(1.0, b_fc1, d_h, y_2, x_2, lastEquation);
			}
			return lastEquation;
		}
	}

	/// <summary>
	/// NZS3404_1997, Eqn. 10-10
	/// </summary>
	public class EqBasePlateISectionWithTwoBoltsY2 : EqEquation
	{
		/// <summary>
		/// The first input, d_c1, is shown halved inside min(...) in the template, which matches
		/// the d_c1/2 used by Calc.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double d_c1, double b_fc1, double d_h, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The result is labelled with display name 118, the same label that
				// EqBasePlateISectionWithTwoBoltsAlpha uses for its y_2 input.
				AddEquationToLog(EquationFormat: "{6} = {7} * (min({8}/2, (({9} - {10})*{9}/2){1}1/2{1})) = {7} * (min({11}/2, (({12} - {13})*{12}/2){1}1/2{1})) = {5}{14}{5}", Values: new string[15]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBasePlate.DisplayName(118),
					TimesFactor.ToSmartString(DataType.Dimensionless),
					NomenclatureBasePlate.DisplayName(44),
					NomenclatureBasePlate.DisplayName(35),
					NomenclatureBasePlate.DisplayName(47),
					d_c1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					b_fc1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
				}, Reference: "ASI DG7 Sec 10.1", Priority: EQuationPriority.High);
			}
			else
			{
				AddEquationToLog(EquationFormat: "{6} = min({7}/2, (({8} - {9})*{8}/2){1}1/2{1}) = min({10}/2, (({11} - {12})*{11}/2){1}1/2{1}) = {5}{13}{5}", Values: new string[14]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBasePlate.DisplayName(118),
					NomenclatureBasePlate.DisplayName(44),
					NomenclatureBasePlate.DisplayName(35),
					NomenclatureBasePlate.DisplayName(47),
					d_c1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					b_fc1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
				}, Reference: "ASI DG7 Sec 10.1", Priority: EQuationPriority.High);
			}
		}

		/// <summary>
		/// NZS3404_1997, Eqn. 10-10
		/// </summary>
		public static double Calc(double TimesFactor, double d_c1, double b_fc1, double d_h)
		{
			// Computes TimesFactor × min(d_c1/2, √((b_fc1 − d_h)·b_fc1/2)). Worked: d_c1 = 300,
			// b_fc1 = 200 and d_h = 20 give min(150, ≈134.16) = 134.16.
			double lastEquation = TimesFactor * MathEx.Min(d_c1 / 2.0, Math.Sqrt((b_fc1 - d_h) * b_fc1 / 2.0));
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, d_c1, b_fc1, d_h, lastEquation);
			}
			return lastEquation;
		}

		/// <summary>
		/// NZS3404_1997, Eqn. 10-10
		/// </summary>
		public static double Calc(double d_c1, double b_fc1, double d_h)
		{
			// This is the unfactored form. The square-root term is the same expression as in
			// EqBasePlateISectionWithFourBoltsY4, but here it is capped at half of d_c1.
			double lastEquation = MathEx.Min(d_c1 / 2.0, Math.Sqrt((b_fc1 - d_h) * b_fc1 / 2.0));
			if (IsLogginActive())
			{
				WriteToLog(1.0, d_c1, b_fc1, d_h, lastEquation);
			}
			return lastEquation;
		}
	}

	/// <summary>
	/// SCNZ 14.1 Annex 6 XVII.B.32.
	/// </summary>
	public class EqBasePlateMinimumLongDim : EqEquation
	{
		/// <summary>
		/// Unlike the bolt-layout equations, both AddEquationToLog calls here pass no Reference or
		/// Priority, so the defaults of EqEquation apply.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double d_c, double t_wi, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The text "2.0" is a literal in the template, so it stays in step with the 2.0
				// multiplier in Calc only if both are edited together.
				AddEquationToLog(EquationFormat: "{6} = {7} * ({8} + 2.0*{9}) = {7} * ({10} + 2.0*{11}) = {5}{12}{5}", Values: new string[13]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBasePlate.DisplayName(49),
					TimesFactor.ToSmartString(DataType.Dimensionless),
					NomenclatureBasePlate.DisplayName(43),
					NomenclatureBasePlate.DisplayName(107),
					d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					t_wi.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
				});
			}
			else
			{
				AddEquationToLog(EquationFormat: "{6} = {7} + 2.0*{8} = {9} + 2.0*{10} = {5}{11}{5}", Values: new string[12]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBasePlate.DisplayName(49),
					NomenclatureBasePlate.DisplayName(43),
					NomenclatureBasePlate.DisplayName(107),
					d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					t_wi.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
				});
			}
		}

		/// <summary>
		/// SCNZ 14.1 Annex 6 XVII.B.32.
		/// </summary>
		public static double Calc(double TimesFactor, double d_c, double t_wi)
		{
			// Adds t_wi to both sides of d_c and scales the sum. Worked: d_c = 300 and t_wi = 10
			// give 320 × TimesFactor.
			double lastEquation = TimesFactor * (d_c + 2.0 * t_wi);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, d_c, t_wi, lastEquation);
			}
			return lastEquation;
		}

		/// <summary>
		/// SCNZ 14.1 Annex 6 XVII.B.32.
		/// </summary>
		public static double Calc(double d_c, double t_wi)
		{
			// This is the unfactored sum d_c + 2·t_wi, and it has no lower or upper bound.
			// Negative inputs pass straight through.
			double lastEquation = d_c + 2.0 * t_wi;
			if (IsLogginActive())
			{
				WriteToLog(1.0, d_c, t_wi, lastEquation);
			}
			return lastEquation;
		}
	}

	/// <summary>
	/// SCNZ 14.1 Annex 6 XVII.B.33.
	/// </summary>
	public class EqBasePlateMinimumTransDim : EqEquation
	{
		/// <summary>
		/// This class has the same shape as EqBasePlateMinimumLongDim, except the base dimension is
		/// b (display name 27) and the result is labelled 37. It also passes no Reference or
		/// Priority.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double b, double t_wi, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(EquationFormat: "{6} = {7} * ({8} + 2.0*{9}) = {7} * ({10} + 2.0*{11}) = {5}{12}{5}", Values: new string[13]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBasePlate.DisplayName(37),
					TimesFactor.ToSmartString(DataType.Dimensionless),
					NomenclatureBasePlate.DisplayName(27),
					NomenclatureBasePlate.DisplayName(107),
					b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					t_wi.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
				});
			}
			else
			{
				AddEquationToLog(EquationFormat: "{6} = {7} + 2.0*{8} = {9} + 2.0*{10} = {5}{11}{5}", Values: new string[12]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBasePlate.DisplayName(37),
					NomenclatureBasePlate.DisplayName(27),
					NomenclatureBasePlate.DisplayName(107),
					b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					t_wi.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
				});
			}
		}

		/// <summary>
		/// SCNZ 14.1 Annex 6 XVII.B.33.
		/// </summary>
		public static double Calc(double TimesFactor, double b, double t_wi)
		{
			// Computes TimesFactor × (b + 2·t_wi). Worked: b = 150 and t_wi = 10 give 170 ×
			// TimesFactor.
			double lastEquation = TimesFactor * (b + 2.0 * t_wi);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, b, t_wi, lastEquation);
			}
			return lastEquation;
		}

		/// <summary>
		/// SCNZ 14.1 Annex 6 XVII.B.33.
		/// </summary>
		public static double Calc(double b, double t_wi)
		{
			// This is the unfactored b + 2·t_wi. The log call passes 1.0 as the factor.
			double lastEquation = b + 2.0 * t_wi;
			if (IsLogginActive())
			{
				WriteToLog(1.0, b, t_wi, lastEquation);
			}
			return lastEquation;
		}
	}

	/// <summary>
	/// NZS3404_1997, Eqn. 10-12
	/// </summary>
	public class EqBasePlateOuterRigidBearingAreaCHS : EqEquation
	{
		/// <summary>
		/// The result is an area, so it is formatted with DataType.Area, while d_o, t_wi and c are
		/// formatted as lengths.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double d_o, double t_wi, double c, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The ring in the template is drawn between an inner radius d_o/2 + 0.8·t_wi and
				// that radius plus c. The 0.8 and π appear as literal text and must match Calc.
				AddEquationToLog(EquationFormat: "{6} = {7} * (π*(({8}/2 + 0.8*{9} + {10}){1}2{1} - ({8}/2 + 0.8*{9}){1}2{1})) = {7} * (π*(({11}/2 + 0.8*{12} + {13}){1}2{1} - ({11}/2 + 0.8*{12}){1}2{1})) = {5}{14}{5}", Values: new string[15]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBasePlate.DisplayName(15),
					TimesFactor.ToSmartString(DataType.Dimensionless),
					NomenclatureBasePlate.DisplayName(51),
					NomenclatureBasePlate.DisplayName(107),
					NomenclatureBasePlate.DisplayName(40),
					d_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					t_wi.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
				}, Reference: "SCNZ 14.1 XVII.D.8.", Priority: EQuationPriority.High);
			}
			else
			{
				AddEquationToLog(EquationFormat: "{6} = π*(({7}/2 + 0.8*{8} + {9}){1}2{1} - ({7}/2 + 0.8*{8}){1}2{1}) = π*(({10}/2 + 0.8*{11} + {12}){1}2{1} - ({10}/2 + 0.8*{11}){1}2{1}) = {5}{13}{5}", Values: new string[14]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBasePlate.DisplayName(15),
					NomenclatureBasePlate.DisplayName(51),
					NomenclatureBasePlate.DisplayName(107),
					NomenclatureBasePlate.DisplayName(40),
					d_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					t_wi.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
				}, Reference: "SCNZ 14.1 XVII.D.8.", Priority: EQuationPriority.High);
			}
		}

		/// <summary>
		/// NZS3404_1997, Eqn. 10-12
		/// </summary>
		public static double Calc(double TimesFactor, double d_o, double t_wi, double c)
		{
			// Computes π·(R_outer² − R_inner²) with R_inner = d_o/2 + 0.8·t_wi and R_outer =
			// R_inner + c. Worked: d_o = 200, t_wi = 10 and c = 20 give R_inner = 108 and R_outer
			// = 128, so the area is π·(16384 − 11664) = 4720π ≈ 14828. When c is 0 the area is 0.
			double lastEquation = TimesFactor * (Math.PI * (Math.Pow(d_o / 2.0 + 0.8 * t_wi + c, 2.0) - Math.Pow(d_o / 2.0 + 0.8 * t_wi, 2.0)));
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, d_o, t_wi, c, lastEquation);
			}
			return lastEquation;
		}

		/// <summary>
		/// NZS3404_1997, Eqn. 10-12
		/// </summary>
		public static double Calc(double d_o, double t_wi, double c)
		{
			// This is the unfactored annular area. It is algebraically equal to π·c·(2·R_inner +
			// c), which serves as a quick check of the worked number above.
			double lastEquation = Math.PI * (Math.Pow(d_o / 2.0 + 0.8 * t_wi + c, 2.0) - Math.Pow(d_o / 2.0 + 0.8 * t_wi, 2.0));
			if (IsLogginActive())
			{
				WriteToLog(1.0, d_o, t_wi, c, lastEquation);
			}
			return lastEquation;
		}
	}

	/// <summary>
	/// SCNZ 14.1 Annex 6 XIX.A.7. + Fig. 1 XIX.A.8.
	/// </summary>
	public class EqBasePlateMinimumThickness : EqEquation
	{
		/// <summary>
		/// Only the factor and the result are passed in, because the base value is the fixed 12 mm.
		/// The reference here is given without a priority.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// "12 [mm]" is literal text in the template. If the constant in Calc changes, this
				// text does not follow it.
				AddEquationToLog(EquationFormat: "{6} = {7} * (12 {2}[mm]{2}) = {7} * (12 {2}[mm]{2}) = {5}{8}{5}", Values: new string[9]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBasePlate.DisplayName(102),
					TimesFactor.ToSmartString(DataType.Dimensionless),
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
				}, Reference: "ASI DG7 Sec. 4.2");
			}
			else
			{
				// The unfactored template has only seven entries and no result placeholder, so the
				// logged line shows the constant but never the computed value.
				AddEquationToLog(EquationFormat: "{6} = 12 {2}[mm]{2}", Values: new string[7]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBasePlate.DisplayName(102)
				}, Reference: "ASI DG7 Sec. 4.2");
			}
		}

		/// <summary>
		/// SCNZ 14.1 Annex 6 XIX.A.7. + Fig. 1 XIX.A.8.
		/// </summary>
		public static double Calc(double TimesFactor)
		{
			// Multiplies 12 by GlobalUnitSystem.Length.mm so the result is expressed in the
			// program's internal length unit rather than in raw millimetres. It is then scaled by
			// TimesFactor.
			double lastEquation = TimesFactor * (12.0 * GlobalUnitSystem.Length.mm);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, lastEquation);
			}
			return lastEquation;
		}

		/// <summary>
		/// SCNZ 14.1 Annex 6 XIX.A.7. + Fig. 1 XIX.A.8.
		/// </summary>
		public static double Calc()
		{
			// This is the parameterless form, and it always returns the same 12 mm value in
			// internal units. Its only side effect is the optional log entry.
			double lastEquation = 12.0 * GlobalUnitSystem.Length.mm;
			if (IsLogginActive())
			{
				WriteToLog(1.0, lastEquation);
			}
			return lastEquation;
		}
	}
}
