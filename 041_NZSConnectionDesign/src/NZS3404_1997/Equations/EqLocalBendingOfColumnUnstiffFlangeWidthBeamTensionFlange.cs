/*
 * Computes a local flange bending capacity as 0.9 · f_ycf · t_fc² · Y_c, optionally scaled by a
 * times factor, and logs the worked equation while logging is active. Each Calc overload evaluates
 * the formula itself instead of calling the other. The constant 0.9 and the exponent must
 * therefore be kept in step in both overloads, and also in the literal 0.90 inside both log
 * templates. The three-argument form logs with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqLocalBendingOfColumnUnstiffFlangeWidthBeamTensionFlange : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double f_ycf, double t_fc, double Y_c, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// Values are formatted by their unit types (stress, length, length, moment) and
				// wrapped by the {2} unit marker. {7} is the factor, {11}–{13} are the substituted
				// inputs and {14} is the bold result.
				EqEquation.AddEquationToLog("{6} = {7} * (0.90*{8}*{9}{1}2{1}*{10}) = {7} * (0.90*{11}*{12}{1}2{1}*{13}) = {5}{14}{5}", new string[]
				{
					EquationStyles.SUBSCRIPT,
					EquationStyles.SUPERSCRIPT,
					EquationStyles.EQ_UNITS,
					EquationStyles.SYMBOL,
					EquationStyles.ITALIC,
					EquationStyles.BOLD,
					NomenclatureMembers.DisplayName("M_ASDoubleSidedSplice_M_LocalBendingOfColumnUnstiffFlangWidthBeamTensionFlange"),
					TimesFactor.ToSmartString(DataType.Unitless),
					NomenclatureMembers.DisplayName("M_ASDoubleSidedSplice_M_YieldStressOfColumnFlange"),
					NomenclatureMembers.DisplayName("M_ASDoubleSidedSplice_M_ThicknessOfColumnFlange"),
					NomenclatureMembers.DisplayName("M_ASDoubleSidedSplice_M_PlasticSectionModulusOfColumn"),
					f_ycf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
					t_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Y_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
				}, "", EQuationPriority.Medium);
				// This return takes the place of an else, so only one of the two log lines is
				// written.
				return;
			}
			EqEquation.AddEquationToLog("{6} = 0.90*{7}*{8}{1}2{1}*{9} = 0.90*{10}*{11}{1}2{1}*{12} = {5}{13}{5}", new string[]
			{
				EquationStyles.SUBSCRIPT,
				EquationStyles.SUPERSCRIPT,
				EquationStyles.EQ_UNITS,
				EquationStyles.SYMBOL,
				EquationStyles.ITALIC,
				EquationStyles.BOLD,
				NomenclatureMembers.DisplayName("M_ASDoubleSidedSplice_M_LocalBendingOfColumnUnstiffFlangWidthBeamTensionFlange"),
				NomenclatureMembers.DisplayName("M_ASDoubleSidedSplice_M_YieldStressOfColumnFlange"),
				NomenclatureMembers.DisplayName("M_ASDoubleSidedSplice_M_ThicknessOfColumnFlange"),
				NomenclatureMembers.DisplayName("M_ASDoubleSidedSplice_M_PlasticSectionModulusOfColumn"),
				f_ycf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
				t_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Y_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
			}, "", EQuationPriority.Medium);
		}

		public static double Calc(double TimesFactor, double f_ycf, double t_fc, double Y_c)
		{
			// Example: f_ycf = 250, t_fc = 20, Y_c = 300 and a factor of 1 give 0.9·250·400·300 =
			// 27000000.
			double num = TimesFactor * (0.9 * f_ycf * Math.Pow(t_fc, 2.0) * Y_c);
			if (EqEquation.IsLogginActive())
			{
				EqLocalBendingOfColumnUnstiffFlangeWidthBeamTensionFlange.WriteToLog(TimesFactor, f_ycf, t_fc, Y_c, num);
			}
			return num;
		}

		public static double Calc(double f_ycf, double t_fc, double Y_c)
		{
			double num = 0.9 * f_ycf * Math.Pow(t_fc, 2.0) * Y_c;
			if (EqEquation.IsLogginActive())
			{
				EqLocalBendingOfColumnUnstiffFlangeWidthBeamTensionFlange.WriteToLog(1.0, f_ycf, t_fc, Y_c, num);
			}
			return num;
		}
	}
}
