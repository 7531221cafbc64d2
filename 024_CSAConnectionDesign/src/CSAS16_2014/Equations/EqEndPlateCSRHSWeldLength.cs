/*
 * Gives a weld length for an end-plate connection in two forms: 2·(b + h) when bolts lie on four
 * sides, and 2·h otherwise, each with an optional TimesFactor. Condition returns the
 * BoltOnFourSides flag unchanged and only adds a log entry for it. Nothing in this class chooses
 * between CalcTrue and CalcFalse, so the caller must pick the matching one. Every public method
 * computes first and then logs through its own private writer, only while logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqEndPlateCSRHSWeldLength : EqEquation
	{
		/// <summary>
		/// Logs the decision as a symbol followed by the result text. The format reads the result
		/// slot, which holds the same value as the flag.
		/// </summary>
		private static void WriteConditionToLog(bool BoltOnFourSides, bool Result)
		{
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(144), BoltOnFourSides.ToString(), Convert.ToString(Result)
                }, "", EQuationPriority.Low);
		}
		/// <summary>
		/// Writes the full-perimeter form using both b and h; the factored layout wraps it in
		/// "factor * (...)".
		/// </summary>
		private static void WriteCalcTrueToLog(double TimesFactor, double b, double h, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
                AddEquationToLog("{6} = {7} * (2.0*({8} + {9})) = {7} * (2.0*({10} + {11})) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(143),  TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(69), EquationNomenclatureAISC360.DisplayName(121),
                        b.ToSmartString(DataType.short_length, "{2}[", "]{2}"), h.ToSmartString(DataType.short_length, "{2}[", "]{2}"), Result.ToSmartString(DataType.short_length, "{2}[", "]{2}")
                    } , "", EQuationPriority.Low);
			}
			else
			{
                AddEquationToLog("{6} = 2.0*({7} + {8}) = 2.0*({9} + {10}) = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(143), 
                        EquationNomenclatureAISC360.DisplayName(69), EquationNomenclatureAISC360.DisplayName(121),
                        b.ToSmartString(DataType.short_length, "{2}[", "]{2}"), h.ToSmartString(DataType.short_length, "{2}[", "]{2}"), Result.ToSmartString(DataType.short_length, "{2}[", "]{2}")
                    } , "", EQuationPriority.Low);
			}
		}
		/// <summary>
		/// Writes the two-side form, which involves h only.
		/// </summary>
		private static void WriteCalcFalseToLog(double TimesFactor, double h, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
                AddEquationToLog("{6} = {7} * (2.0*{8}) = {7} * (2.0*{9}) = {5}{10}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(143),  TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(121), h.ToSmartString(DataType.short_length, "{2}[", "]{2}"), Result.ToSmartString(DataType.short_length, "{2}[", "]{2}")
                    } , "", EQuationPriority.Low);
			}
			else
			{
                AddEquationToLog("{6} = 2.0*{7} = 2.0*{8} = {5}{9}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(143),  EquationNomenclatureAISC360.DisplayName(121), h.ToSmartString(DataType.short_length, "{2}[", "]{2}"), Result.ToSmartString(DataType.short_length, "{2}[", "]{2}")
                    } , "", EQuationPriority.Low);
			}
		}
		public static bool Condition(bool BoltOnFourSides)
		{
			// The flag is passed through unchanged, so the call's only effect beyond returning it
			// is the log entry for the branch.
			bool result = BoltOnFourSides;
			if (IsLogginActive())
			{
				WriteConditionToLog(BoltOnFourSides, result);
			}
			return result;
		}
		public static double CalcTrue(double b, double h)
		{
			// Example: b = 150 and h = 200 give 700.
			double result = 2.0 * (b + h);
			if (IsLogginActive())
			{
				WriteCalcTrueToLog(1.0, b, h, result);
			}
			return result;
		}
		public static double CalcTrue(double TimesFactor, double b, double h)
		{
			// The factor scales the whole perimeter: factor 0.5 with b = 150 and h = 200 gives
			// 350.
			double result = TimesFactor * 2.0 * (b + h);
			if (IsLogginActive())
			{
				WriteCalcTrueToLog(TimesFactor, b, h, result);
			}
			return result;
		}
		public static double CalcFalse(double h)
		{
			// Example: h = 200 gives 400; b does not enter this form.
			double result = 2.0 * h;
			if (IsLogginActive())
			{
				WriteCalcFalseToLog(1.0, h, result);
			}
			return result;
		}
		public static double CalcFalse(double TimesFactor, double h)
		{
			// With factor 0.5 and h = 200, the result is 200.
			double result = TimesFactor * 2.0 * h;
			if (IsLogginActive())
			{
				WriteCalcFalseToLog(TimesFactor, h, result);
			}
			return result;
		}
	}
}
