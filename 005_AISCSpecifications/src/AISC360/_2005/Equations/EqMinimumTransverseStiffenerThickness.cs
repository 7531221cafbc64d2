/*
 * Computes a minimum stiffener thickness as the larger of half a thickness and b_s / 15, with a
 * boolean Condition that logs and returns HasOppositeConnection unchanged. CalcTrue halves the
 * larger of t and t_left, while CalcFalse halves t alone; each has an unfactored and a factored
 * overload. Every public method computes its result first and writes the log entry only when
 * IsLogginActive is true, so returned values never depend on logging. The unfactored overloads log
 * with a factor of 1.0.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;
using System.Linq;

namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqMinimumTransverseStiffenerThickness : EqEquation
	{
		/// <summary>
		/// Logs the condition as the symbol name, an arrow and the result between {5} tokens.
		/// Convert.ToString renders the boolean as "True" or "False", and the reference label is
		/// empty.
		/// </summary>
		private static void WriteConditionToLog(bool HasOppositeConnection, bool Result)
		{
			AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				EquationNomenclatureAISC360.DisplayName(311),
				Convert.ToString(HasOppositeConnection),
				Convert.ToString(Result)
			}, "", EQuationPriority.Low);
		}

		/// <summary>
		/// Records the CalcTrue form, showing the inner Max over t and t_left nested inside the
		/// outer Max with b_s / 15.
		/// </summary>
		private static void WriteCalcTrueToLog(double TimesFactor, double t, double t_left, double b_s, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (Max(Max({8}, {9})*0.5, {10}/15)) = {7} * (Max(Max({11}, {12})*0.5, {13}/15)) = {5}{14}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					EquationNomenclatureAISC360.DisplayName(735),
					DoubleExtension.ToSmartString(TimesFactor, 0),
					EquationNomenclatureAISC360.DisplayName(697),
					EquationNomenclatureAISC360.DisplayName(716),
					EquationNomenclatureAISC360.DisplayName(85),
					DoubleExtension.ToSmartString(t, (DataType)8, "{2}[", "]{2}"),
					DoubleExtension.ToSmartString(t_left, (DataType)8, "{2}[", "]{2}"),
					DoubleExtension.ToSmartString(b_s, (DataType)8, "{2}[", "]{2}"),
					DoubleExtension.ToSmartString(Result, (DataType)8, "{2}[", "]{2}")
				}, "Sec. J10.8", EQuationPriority.Low);
				return;
			}
			AddEquationToLog("{6} = Max(Max({7}, {8})*0.5, {9}/15) = Max(Max({10}, {11})*0.5, {12}/15) = {5}{13}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				EquationNomenclatureAISC360.DisplayName(735),
				EquationNomenclatureAISC360.DisplayName(697),
				EquationNomenclatureAISC360.DisplayName(716),
				EquationNomenclatureAISC360.DisplayName(85),
				DoubleExtension.ToSmartString(t, (DataType)8, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(t_left, (DataType)8, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(b_s, (DataType)8, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(Result, (DataType)8, "{2}[", "]{2}")
			}, "Sec. J10.8", EQuationPriority.Low);
		}

		/// <summary>
		/// Records the CalcFalse form, which has no t_left term, so its templates have one fewer
		/// symbol slot and one fewer value slot than WriteCalcTrueToLog.
		/// </summary>
		private static void WriteCalcFalseToLog(double TimesFactor, double t, double b_s, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (Max({8}*0.5, {9}/15)) = {7} * (Max({10}*0.5, {11}/15)) = {5}{12}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					EquationNomenclatureAISC360.DisplayName(735),
					DoubleExtension.ToSmartString(TimesFactor, 0),
					EquationNomenclatureAISC360.DisplayName(697),
					EquationNomenclatureAISC360.DisplayName(85),
					DoubleExtension.ToSmartString(t, (DataType)8, "{2}[", "]{2}"),
					DoubleExtension.ToSmartString(b_s, (DataType)8, "{2}[", "]{2}"),
					DoubleExtension.ToSmartString(Result, (DataType)8, "{2}[", "]{2}")
				}, "Sec. J10.8", EQuationPriority.Low);
				return;
			}
			AddEquationToLog("{6} = Max({7}*0.5, {8}/15) = Max({9}*0.5, {10}/15) = {5}{11}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				EquationNomenclatureAISC360.DisplayName(735),
				EquationNomenclatureAISC360.DisplayName(697),
				EquationNomenclatureAISC360.DisplayName(85),
				DoubleExtension.ToSmartString(t, (DataType)8, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(b_s, (DataType)8, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(Result, (DataType)8, "{2}[", "]{2}")
			}, "Sec. J10.8", EQuationPriority.Low);
		}

		/// <summary>
		/// Returns its argument unchanged; its only other effect is the log entry written when
		/// logging is active.
		/// </summary>
		public static bool Condition(bool HasOppositeConnection)
		{
			bool result = HasOppositeConnection;
			if (IsLogginActive())
			{
				EqMinimumTransverseStiffenerThickness.WriteConditionToLog(HasOppositeConnection, result);
			}
			return result;
		}

		public static double CalcTrue(double t, double t_left, double b_s)
		{
			// Example: t 0.5, t_left 0.75 and b_s 6 give Max(0.75 * 0.5, 6 / 15) = Max(0.375, 0.4)
			// = 0.4. With b_s 4.5 the width term is 0.3, so the thickness term 0.375 wins.
			double result = MathEx.Max(new double[]
			{
				MathEx.Max(new double[]
				{
					t,
					t_left
				}) * 0.5,
				b_s / 15.0
			});
			if (IsLogginActive())
			{
				EqMinimumTransverseStiffenerThickness.WriteCalcTrueToLog(1.0, t, t_left, b_s, result);
			}
			return result;
		}

		public static double CalcTrue(double TimesFactor, double t, double t_left, double b_s)
		{
			// The multiplier is applied after the outer maximum is taken, so TimesFactor 2 with
			// the values above gives 0.8.
			double result = TimesFactor * MathEx.Max(new double[]
			{
				MathEx.Max(new double[]
				{
					t,
					t_left
				}) * 0.5,
				b_s / 15.0
			});
			if (IsLogginActive())
			{
				EqMinimumTransverseStiffenerThickness.WriteCalcTrueToLog(TimesFactor, t, t_left, b_s, result);
			}
			return result;
		}

		public static double CalcFalse(double t, double b_s)
		{
			// Example: t 1.0 and b_s 6 give Max(0.5, 0.4) = 0.5. A zero b_s leaves t * 0.5 as the
			// result when t is positive.
			double result = MathEx.Max(new double[]
			{
				t * 0.5,
				b_s / 15.0
			});
			if (IsLogginActive())
			{
				EqMinimumTransverseStiffenerThickness.WriteCalcFalseToLog(1.0, t, b_s, result);
			}
			return result;
		}

		public static double CalcFalse(double TimesFactor, double t, double b_s)
		{
			// Works like the unfactored CalcFalse and multiplies afterwards, so TimesFactor 1.5
			// with the values above gives 0.75.
			double result = TimesFactor * MathEx.Max(new double[]
			{
				t * 0.5,
				b_s / 15.0
			});
			if (IsLogginActive())
			{
				EqMinimumTransverseStiffenerThickness.WriteCalcFalseToLog(TimesFactor, t, b_s, result);
			}
			return result;
		}
	}
}
