/*
 * Evaluates a closed-form length expression from ten geometric and bolt inputs, in two variants
 * that differ only in how the d_10 term inside the first bracket is divided. Condition hands back
 * the boolean it receives, so a caller can use it to choose between CalcTrue and CalcFalse. Each
 * variant has a plain overload and one that scales the whole result by a factor. When logging is
 * active, each calculation writes the symbolic formula, the substituted values and the result to
 * the shared equation log through a private writer that matches its variant.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using Nomenclature = ASConnectionDesign.AS4100_1998.Nomenclature;


namespace ASConnectionDesign.AS4100_1998.Equations
{
	/// <summary>
	/// Stateless; every member is static, and logging goes through the inherited AddEquationToLog
	/// and IsLogginActive.
	/// </summary>
	public class EqBEP4_4BoltUnstiffenedColumnYieldPattern : EqEquation
	{
		/// <summary>
		/// Records the condition check as "symbol → value → result", with the result in bold, using
		/// the same markup token layout as the calculation writers.
		/// </summary>
		private static void WriteConditionToLog(bool BEPTopLimitDistance, bool Result)
		{
			// Entries {0} to {5} are markup tokens and {6} is the symbol display name; {7} and {8}
			// are the input and result flags as text.
			AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(EquationSymbols.BepTopLimitDistance),
				BEPTopLimitDistance.ToString(),
				Convert.ToString(Result)
			}, "");
		}

		/// <summary>
		/// Shared by both CalcTrue overloads; the plain overload passes 1 for TimesFactor, so the
		/// factor is shown or left out only according to MustApplyTimesFactor.
		/// </summary>
		private static void WriteCalcTrueToLog(double TimesFactor, double b_fc, double d_10, double a_h, double d_13, double s_g, double s_p1, double s_p2, double s_p3, double d_11, double d_12, double Result)
		{
			// The two branches differ only in whether the factor is printed; the computed Result
			// passed in is the same value either way.
			if (MustApplyTimesFactor(TimesFactor))
			{

				// Here {7} holds the factor as an integer string, so every later placeholder is
				// one index higher than in the else branch (inputs {18} to {27}, result {28}); the
				// argument array must keep this exact order or the symbols and values will be
				// misaligned.
				AddEquationToLog("{6} = {7} * (0.5*{8}*(({9}/{10}) + ({11}/{10})) + (2.0/{12})*({9}*({13} + {14} + {15}) + {16}*(0.5*{15} + 0.25*{14}) + {17}*(0.5*{15} + 0.5*{14}) + {11}*{10}) + 0.5*{12}) = {7} * (0.5*{18}*(({19}/{20}) + ({21}/{20})) + (2.0/{22})*({19}*({23} + {24} + {25}) + {26}*(0.5*{25} + 0.25*{24}) + {27}*(0.5*{25} + 0.5*{24}) + {21}*{20}) + 0.5*{22}) = {5}{28}{5}", new string[]
				{
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(EquationSymbols.T_stbot),
					TimesFactor.ToSmartString(DataType.Integer),
					Nomenclature.DisplayName(EquationSymbols.GrossBoltArea),
					Nomenclature.DisplayName(EquationSymbols.BoltStress),
					Nomenclature.DisplayName(EquationSymbols.BoltPitch),
					Nomenclature.DisplayName(EquationSymbols.YieldLineLengthLimit),
					Nomenclature.DisplayName(EquationSymbols.BepfTop),
					Nomenclature.DisplayName(EquationSymbols.BepfBottom),
					Nomenclature.DisplayName(EquationSymbols.BepfTopBottom),
					Nomenclature.DisplayName(EquationSymbols.BepfStiffenerBottom),
					Nomenclature.DisplayName(EquationSymbols.BepTop),
					Nomenclature.DisplayName(EquationSymbols.BepBottom),
					b_fc.ToSmartString(), //Val1 
					d_10.ToSmartString(), //Val2
					a_h.ToSmartString(), //Val3
					d_13.ToSmartString(), //Val4
					s_g.ToSmartString(), //Val5
					s_p1.ToSmartString(), //Val6 
					s_p2.ToSmartString(), //Val7 
					s_p3.ToSmartString(), //Val8 
					d_11.ToSmartString(), //Val9 
					d_12.ToSmartString(), //Val10
					Result.ToSmartString()//Val Result 
				},
					"DG. 12 p. 41");
			}
			else
			{
				// Without the factor slot, symbols run {7} to {16}, values {17} to {26} and the
				// result {27}; the string shows the factor-free expression that CalcTrue computes.
				AddEquationToLog("{6} = 0.5*{7}*(({8}/{9}) + ({10}/{9})) + (2.0/{11})*({8}*({12} + {13} + {14}) + {15}*(0.5*{14} + 0.25*{13}) + {16}*(0.5*{14} + 0.5*{13}) + {10}*{9}) + 0.5*{11} = 0.5*{17}*(({18}/{19}) + ({20}/{19})) + (2.0/{21})*({18}*({22} + {23} + {24}) + {25}*(0.5*{24} + 0.25*{23}) + {26}*(0.5*{24} + 0.5*{23}) + {20}*{19}) + 0.5*{21} = {5}{27}{5}", new string[]
				{
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(EquationSymbols.T_stbot),
					Nomenclature.DisplayName(EquationSymbols.GrossBoltArea),
					Nomenclature.DisplayName(EquationSymbols.BoltStress),
					Nomenclature.DisplayName(EquationSymbols.BoltPitch),
					Nomenclature.DisplayName(EquationSymbols.YieldLineLengthLimit),
					Nomenclature.DisplayName(EquationSymbols.BepfTop),
					Nomenclature.DisplayName(EquationSymbols.BepfBottom),
					Nomenclature.DisplayName(EquationSymbols.BepfTopBottom),
					Nomenclature.DisplayName(EquationSymbols.BepfStiffenerBottom),
					Nomenclature.DisplayName(EquationSymbols.BepTop),
					Nomenclature.DisplayName(EquationSymbols.BepBottom),
					b_fc.ToSmartString(), //Val1 
					d_10.ToSmartString(), //Val2
					a_h.ToSmartString(), //Val3
					d_13.ToSmartString(), //Val4
					s_g.ToSmartString(), //Val5
					s_p1.ToSmartString(), //Val6 
					s_p2.ToSmartString(), //Val7 
					s_p3.ToSmartString(), //Val8 
					d_11.ToSmartString(), //Val9 
					d_12.ToSmartString(), //Val10
					Result.ToSmartString()//Val Result 
				},
					"DG. 12 p. 41");
			}
		}

		/// <summary>
		/// Mirror of WriteCalcTrueToLog for the CalcFalse variant; only the printed formula
		/// differs, showing d_10 divided by 2·a_h.
		/// </summary>
		private static void WriteCalcFalseToLog(double TimesFactor, double b_fc, double d_10, double a_h, double d_13, double s_g, double s_p1, double s_p2, double s_p3, double d_11, double d_12, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// Same index layout as the factored CalcTrue entry, with "/(2.0*{10})" and
				// "/(2.0*{20})" marking the halved d_10 term.
				AddEquationToLog("{6} = {7} * (0.5*{8}*(({9}/(2.0*{10})) + ({11}/{10})) + (2.0/{12})*({9}*({13} + {14} + {15}) + {16}*(0.5*{15} + 0.25*{14}) + {17}*(0.5*{15} + 0.5*{14}) + {11}*{10}) + 0.5*{12}) = {7} * (0.5*{18}*(({19}/(2.0*{20})) + ({21}/{20})) + (2.0/{22})*({19}*({23} + {24} + {25}) + {26}*(0.5*{25} + 0.25*{24}) + {27}*(0.5*{25} + 0.5*{24}) + {21}*{20}) + 0.5*{22}) = {5}{28}{5}", new string[]
				{
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(EquationSymbols.T_stbot),
					TimesFactor.ToSmartString(DataType.Integer),
					Nomenclature.DisplayName(EquationSymbols.GrossBoltArea),
					Nomenclature.DisplayName(EquationSymbols.BoltStress),
					Nomenclature.DisplayName(EquationSymbols.BoltPitch),
					Nomenclature.DisplayName(EquationSymbols.YieldLineLengthLimit),
					Nomenclature.DisplayName(EquationSymbols.BepfTop),
					Nomenclature.DisplayName(EquationSymbols.BepfBottom),
					Nomenclature.DisplayName(EquationSymbols.BepfTopBottom),
					Nomenclature.DisplayName(EquationSymbols.BepfStiffenerBottom),
					Nomenclature.DisplayName(EquationSymbols.BepTop),
					Nomenclature.DisplayName(EquationSymbols.BepBottom),
					b_fc.ToSmartString(), //Val1 
					d_10.ToSmartString(), //Val2
					a_h.ToSmartString(), //Val3
					d_13.ToSmartString(), //Val4
					s_g.ToSmartString(), //Val5
					s_p1.ToSmartString(), //Val6 
					s_p2.ToSmartString(), //Val7 
					s_p3.ToSmartString(), //Val8 
					d_11.ToSmartString(), //Val9 
					d_12.ToSmartString(), //Val10
					Result.ToSmartString()//Val Result 
				},
					"DG. 12 p. 41");
			}
			else
			{
				// Factor-free CalcFalse layout: symbols {7} to {16}, values {17} to {26}, result
				// {27}.
				AddEquationToLog("{6} = 0.5*{7}*(({8}/(2.0*{9})) + ({10}/{9})) + (2.0/{11})*({8}*({12} + {13} + {14}) + {15}*(0.5*{14} + 0.25*{13}) + {16}*(0.5*{14} + 0.5*{13}) + {10}*{9}) + 0.5*{11} = 0.5*{17}*(({18}/(2.0*{19})) + ({20}/{19})) + (2.0/{21})*({18}*({22} + {23} + {24}) + {25}*(0.5*{24} + 0.25*{23}) + {26}*(0.5*{24} + 0.5*{23}) + {20}*{19}) + 0.5*{21} = {5}{27}{5}", new string[]
				{
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(EquationSymbols.T_stbot),
					Nomenclature.DisplayName(EquationSymbols.GrossBoltArea),
					Nomenclature.DisplayName(EquationSymbols.BoltStress),
					Nomenclature.DisplayName(EquationSymbols.BoltPitch),
					Nomenclature.DisplayName(EquationSymbols.YieldLineLengthLimit),
					Nomenclature.DisplayName(EquationSymbols.BepfTop),
					Nomenclature.DisplayName(EquationSymbols.BepfBottom),
					Nomenclature.DisplayName(EquationSymbols.BepfTopBottom),
					Nomenclature.DisplayName(EquationSymbols.BepfStiffenerBottom),
					Nomenclature.DisplayName(EquationSymbols.BepTop),
					Nomenclature.DisplayName(EquationSymbols.BepBottom),
					b_fc.ToSmartString(), //Val1 
					d_10.ToSmartString(), //Val2
					a_h.ToSmartString(), //Val3
					d_13.ToSmartString(), //Val4
					s_g.ToSmartString(), //Val5
					s_p1.ToSmartString(), //Val6 
					s_p2.ToSmartString(), //Val7 
					s_p3.ToSmartString(), //Val8 
					d_11.ToSmartString(), //Val9 
					d_12.ToSmartString(), //Val10
					Result.ToSmartString()//Val Result 
				},
					"DG. 12 p. 41");
			}
		}

		/// <summary>
		/// Adds no logic of its own; the value is returned unchanged so that its appearance in the
		/// log lines up with the branch the caller takes.
		/// </summary>
		public static bool Condition(bool BEPTopLimitDistance)
		{
			bool Result = BEPTopLimitDistance;

			// ReSharper disable once InvertIf
			if (IsLogginActive())
			{
				WriteConditionToLog(BEPTopLimitDistance, Result);
			}

			return Result;
		}

		/// <summary>
		/// Example: b_fc=200, d_10=50, a_h=100, d_13=40, s_g=100, s_p1=70, s_p2=80, s_p3=90,
		/// d_11=60, d_12=30 gives 0.5·200·(0.5+0.4)=90, plus
		/// 0.02·(50·240+60·65+30·85+40·100)=0.02·22450=449, plus 50, so the result is 589.
		/// </summary>
		public static double CalcTrue(double b_fc, double d_10, double a_h, double d_13, double s_g, double s_p1, double s_p2, double s_p3, double d_11, double d_12)
		{
			// a_h and s_g are divisors; a zero in either yields Infinity or NaN under double
			// arithmetic rather than an exception, and that value is returned and logged as is.
			var Result = 0.5d * b_fc * (d_10 / a_h + d_13 / a_h) + (2d / s_g) * (d_10 * (s_p1 + s_p2 + s_p3) + d_11 * (0.5d * s_p3 + 0.25d * s_p2) + d_12 * (0.5d * s_p3 + 0.5d * s_p2) + d_13 * a_h) + 0.5d * s_g;

			// ReSharper disable once InvertIf
			if (IsLogginActive())
			{
				// A literal 1 is passed, so the shared writer treats this as the unscaled case.
				WriteCalcTrueToLog(1, b_fc, d_10, a_h, d_13, s_g, s_p1, s_p2, s_p3, d_11, d_12, Result);
			}

			return Result;
		}

		/// <summary>
		/// The factor multiplies the entire bracketed expression, including the trailing 0.5·s_g;
		/// with the example inputs and TimesFactor=2 the result is 1178.
		/// </summary>
		public static double CalcTrue(double TimesFactor, double b_fc, double d_10, double a_h, double d_13, double s_g, double s_p1, double s_p2, double s_p3, double d_11, double d_12)
		{
			// The factor is applied once to the full sum.
			var Result = TimesFactor * (0.5d * b_fc * (d_10 / a_h + d_13 / a_h) + (2d / s_g) * (d_10 * (s_p1 + s_p2 + s_p3) + d_11 * (0.5d * s_p3 + 0.25d * s_p2) + d_12 * (0.5d * s_p3 + 0.5d * s_p2) + d_13 * a_h) + 0.5d * s_g);

			// ReSharper disable once InvertIf
			if (IsLogginActive())
			{
				WriteCalcTrueToLog(TimesFactor, b_fc, d_10, a_h, d_13, s_g, s_p1, s_p2, s_p3, d_11, d_12, Result);
			}

			return Result;
		}


		/// <summary>
		/// Identical to CalcTrue except that d_10 is divided by 2·a_h in the first term; with the
		/// CalcTrue example inputs that term becomes 0.5·200·(0.25+0.4)=65, giving 65+449+50=564.
		/// </summary>
		public static double CalcFalse(double b_fc, double d_10, double a_h, double d_13, double s_g, double s_p1, double s_p2, double s_p3, double d_11, double d_12)
		{
			// Keep this expression in step with the string in WriteCalcFalseToLog, because the log
			// reprints the formula by hand.
			var Result = 0.5d * b_fc * (d_10 / (2d * a_h) + d_13 / a_h) + (2d / s_g) * (d_10 * (s_p1 + s_p2 + s_p3) + d_11 * (0.5d * s_p3 + 0.25d * s_p2) + d_12 * (0.5d * s_p3 + 0.5d * s_p2) + d_13 * a_h) + 0.5d * s_g;

			// ReSharper disable once InvertIf
			if (IsLogginActive())
			{
				WriteCalcFalseToLog(1, b_fc, d_10, a_h, d_13, s_g, s_p1, s_p2, s_p3, d_11, d_12, Result);
			}

			return Result;
		}

		/// <summary>
		/// The factored form of CalcFalse; with the example inputs and TimesFactor=2 the result is
		/// 1128.
		/// </summary>
		public static double CalcFalse(double TimesFactor, double b_fc, double d_10, double a_h, double d_13, double s_g, double s_p1, double s_p2, double s_p3, double d_11, double d_12)
		{
			var Result = TimesFactor * (0.5d * b_fc * (d_10 / (2d * a_h) + d_13 / a_h) + (2d / s_g) * (d_10 * (s_p1 + s_p2 + s_p3) + d_11 * (0.5d * s_p3 + 0.25d * s_p2) + d_12 * (0.5d * s_p3 + 0.5d * s_p2) + d_13 * a_h) + 0.5d * s_g);

			// ReSharper disable once InvertIf
			if (IsLogginActive())
			{
				// The caller's factor is forwarded so that the log can show it next to the
				// expression.
				WriteCalcFalseToLog(TimesFactor, b_fc, d_10, a_h, d_13, s_g, s_p1, s_p2, s_p3, d_11, d_12, Result);
			}

			return Result;
		}

	}
}
