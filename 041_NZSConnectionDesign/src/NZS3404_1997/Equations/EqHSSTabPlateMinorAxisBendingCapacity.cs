/*
 * Computes a minor-axis bending capacity as TimesFactor · f_yi · b_i · t_i² / 4 and records the
 * worked equation while logging is active. The three-argument Calc forwards to the four-argument
 * one with a factor of 1, so both overloads share one formula. WriteToLog lays out the same
 * equation in one of two forms, with or without the factor. No state is kept between calls.
 */
#region Using Directives
using System;


using General.Core;


using ConnectionDesignFramework.Design;
#endregion

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqHSSTabPlateMinorAxisBendingCapacity : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double f_yi, double b_i, double t_i, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// Slots {0}–{5} are style markers: {1} superscripts the exponent, {2} brackets the
				// units and {5} bolds the result. The factor sits in {7}, and the substituted
				// values start at {11}.
				AddEquationToLog("{6} = {7} * ({8}*{9}*{10}{1}2{1}/4) = {7} * ({11}*{12}*{13}{1}2{1}/4) = {5}{14}{5}",
					new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName("M_i_MinorAxisBendingCapacityTheloadedHSS"), 
						DoubleExtension.ToSmartString(TimesFactor, DataType.PFACTOR), NomenclatureMembers.DisplayName("f_yi_YieldStress"), NomenclatureMembers.DisplayName("b_i_WidthoftheconsideredSHSorlongsideofRHS"), NomenclatureMembers.DisplayName("t_i_ThicknessofLoadedHSS"),
						DoubleExtension.ToSmartString(f_yi, DataType.STRESS, "{2}[", "]{2}"), DoubleExtension.ToSmartString(b_i, DataType.LENGTH3, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_i, DataType.LENGTH3, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.MOMENT, "{2}[", "]{2}")},
					"",
					EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = {7}*{8}*{9}{1}2{1}/4 = {10}*{11}*{12}{1}2{1}/4 = {5}{13}{5}",
					new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureMembers.DisplayName("M_i_MinorAxisBendingCapacityTheloadedHSS"),
						NomenclatureMembers.DisplayName("f_yi_YieldStress"), NomenclatureMembers.DisplayName("b_i_WidthoftheconsideredSHSorlongsideofRHS"), NomenclatureMembers.DisplayName("t_i_ThicknessofLoadedHSS"),
						DoubleExtension.ToSmartString(f_yi, DataType.STRESS, "{2}[", "]{2}"), DoubleExtension.ToSmartString(b_i, DataType.LENGTH3, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_i, DataType.LENGTH3, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.MOMENT, "{2}[", "]{2}")},
					"",
					EQuationPriority.High);
			}
		}
		public static double Calc(double TimesFactor, double f_yi, double b_i, double t_i)
		{
			double Result;

			// Example: f_yi = 350, b_i = 100, t_i = 6 and a factor of 1 give 350·100·36/4 =
			// 315000.
			Result = TimesFactor * (f_yi * b_i * Math.Pow(t_i, 2) / 4);

			// When logging is inactive, no strings are formatted at all.
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, f_yi, b_i, t_i, Result);
			}
			return Result;

		}

		public static double Calc(double f_yi, double b_i, double t_i)
		{
			return Calc(1, f_yi, b_i, t_i);
		}
	}
}
