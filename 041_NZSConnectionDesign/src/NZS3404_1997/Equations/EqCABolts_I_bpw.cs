/*
 * Evaluates a bolt-pattern quantity in two forms. While logging is active, it also records each
 * step as a formatted equation referenced to SCNZ 14.1 VII. Condition passes the
 * single-line-of-bolts flag straight through and logs it. The CalcTrue pair uses only n_pw and
 * s_pw, while the CalcFalse pair adds a 3*s_g3² term. Each public method computes its value before
 * logging, so logging never alters the returned number, and the overloads without a factor forward
 * 1 to the writers.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqCABolts_I_bpw : EqEquation
	{

		#region Private Static Methods Writing Summary
		/// <summary>
		/// Both logged values are the same bool, because Condition returns its input unchanged.
		/// </summary>
		private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
		{
			AddEquationToLog("{6}{3} \xAE {3}{5}{8}{5}", new string[9]
				{
					"~*s~", "~*S~", "~Unit1~",
					"~symbol~", "~*I~", "~*B~",
					NomenclatureCleatAngle.DisplayName(32),
					IsSingleLineOfBolts.ToString(),
					Convert.ToString(Result)
				});
		}
		/// <summary>
		/// Logs the symbolic formula, then the same formula with values substituted, then the
		/// result formatted as an Area; s_pw is formatted as a Length and n_pw is written plain.
		/// </summary>
		private static void WriteCalcTrueToLog(
			double TimesFactor,
			double n_pw,
			double s_pw,
			double Result)
		{

			// The factor occupies slot {7} only in this branch, so every later index is one higher
			// than in the else branch. Keep the array order in step with the template.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (({8}*{9}{1}2{1}*({8}{1}2{1} - 1))/12) = {7} * (({10}*{11}{1}2{1}*({10}{1}2{1} - 1))/12) = {5}{12}{5}",
					new string[13]
					{
					"~*s~", "~*S~",
					"~Unit1~", "~symbol~",
					"~*I~", "~*B~",
					NomenclatureCleatAngle.DisplayName(30),
					TimesFactor.ToSmartString(),
					NomenclatureCleatAngle.DisplayName(102),
					NomenclatureCleatAngle.DisplayName(103),
					n_pw.ToSmartString(), s_pw.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
					},
					"SCNZ 14.1 VII");
			}
			else
			{
				AddEquationToLog("{6} = ({7}*{8}{1}2{1}*({7}{1}2{1} - 1))/12 = ({9}*{10}{1}2{1}*({9}{1}2{1} - 1))/12 = {5}{11}{5}",
					new string[12]
					{
						"~*s~", "~*S~",
						"~Unit1~", "~symbol~",
						"~*I~", "~*B~",
						NomenclatureCleatAngle.DisplayName(30),
						NomenclatureCleatAngle.DisplayName(102),
						NomenclatureCleatAngle.DisplayName(103),
						n_pw.ToSmartString(), s_pw.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
					},
					"SCNZ 14.1 VII");
			}
		}
		/// <summary>
		/// Same layout as WriteCalcTrueToLog, with s_g3's symbol and value added after s_pw's.
		/// </summary>
		private static void WriteCalcFalseToLog(
			double TimesFactor,
			double n_pw,
			double s_pw,
			double s_g3,
			double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (({8}/6)*({9}{1}2{1}*({8}{1}2{1} - 1) + 3*{10}{1}2{1})) = {7} * (({11}/6)*({12}{1}2{1}*({11}{1}2{1} - 1) + 3*{13}{1}2{1})) = {5}{14}{5}",
					new string[15]
					{
						"~*s~", "~*S~",
						"~Unit1~", "~symbol~",
						"~*I~", "~*B~",
						NomenclatureCleatAngle.DisplayName(30),
						TimesFactor.ToSmartString(),
						NomenclatureCleatAngle.DisplayName(102),
						NomenclatureCleatAngle.DisplayName(103),
						NomenclatureCleatAngle.DisplayName(104),
						n_pw.ToSmartString(), s_pw.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_g3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
					},
					"SCNZ 14.1 VII");
			}
			else
			{
				AddEquationToLog("{6} = ({7}/6)*({8}{1}2{1}*({7}{1}2{1} - 1) + 3*{9}{1}2{1}) = ({10}/6)*({11}{1}2{1}*({10}{1}2{1} - 1) + 3*{12}{1}2{1}) = {5}{13}{5}",
					new string[14]
					{
						"~*s~", "~*S~",
						"~Unit1~", "~symbol~",
						"~*I~", "~*B~",
						NomenclatureCleatAngle.DisplayName(30),
						NomenclatureCleatAngle.DisplayName(102),
						NomenclatureCleatAngle.DisplayName(103),
						NomenclatureCleatAngle.DisplayName(104),
						n_pw.ToSmartString(), s_pw.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_g3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
					},
					"SCNZ 14.1 VII");
			}
		}
		#endregion


		/// <summary>
		/// Case 1 is satisfied when the path of calculation is a single line of bolts
		/// </summary>
		public static bool Condition(bool IsSingleLineOfBolts)
		{
			bool Result = IsSingleLineOfBolts;
			if (IsLogginActive())
			{
				WriteConditionToLog(IsSingleLineOfBolts, Result);
			}
			return Result;
		}
		public static double CalcTrue(double n_pw, double s_pw)
		{
			// Example: n_pw = 3 and s_pw = 70 give 3*4900*(9 - 1)/12 = 9800. With n_pw = 1 the
			// (n_pw² - 1) factor is zero, so the result is 0.
			double Result = (n_pw * Math.Pow(s_pw, 2) * (Math.Pow(n_pw, 2) - 1)) / 12;
			if (IsLogginActive())
			{
				WriteCalcTrueToLog(1, n_pw, s_pw, Result);
			}
			return Result;
		}
		public static double CalcTrue(double TimesFactor, double n_pw, double s_pw)
		{
			// Multiplication precedes the /12, so the factor scales the whole value; TimesFactor =
			// 2 with the inputs above gives 19600.
			double Result = TimesFactor * (n_pw * Math.Pow(s_pw, 2) * (Math.Pow(n_pw, 2) - 1)) / 12;
			if (IsLogginActive())
			{
				WriteCalcTrueToLog(TimesFactor, n_pw, s_pw, Result);
			}
			return Result;
		}
		public static double CalcFalse(double n_pw, double s_pw, double s_g3)
		{
			// Example: n_pw = 3, s_pw = 70 and s_g3 = 100 give 0.5*(4900*8 + 3*10000) = 34600.
			// With n_pw = 1 the result is 0.5*s_g3² rather than CalcTrue's 0.
			double Result = (n_pw / 6) * (Math.Pow(s_pw, 2) * (Math.Pow(n_pw, 2) - 1) + 3*Math.Pow(s_g3,2));
			if (IsLogginActive())
			{
				WriteCalcFalseToLog(1, n_pw, s_pw, s_g3, Result);
			}
			return Result;
		}
		public static double CalcFalse(double TimesFactor, double n_pw, double s_pw, double s_g3)
		{
			double Result = TimesFactor * (n_pw / 6) * (Math.Pow(s_pw, 2) * (Math.Pow(n_pw, 2) - 1) + 3*Math.Pow(s_g3,2));
			if (IsLogginActive())
			{
				WriteCalcFalseToLog(TimesFactor, n_pw, s_pw, s_g3, Result);
			}
			return Result;
		}
	}
}
