/*
 * Computes 5 × p_u × t_w² × (1 + 0.25·eta) × 0.67, optionally multiplied by a times factor, and
 * logs it as a force at high priority with a JSCSC reference. The result is logged under display
 * name 380, which is the same name EqCleatTensionTotalCapacity uses for its doubled tension. Both
 * overloads compute the result first and log it afterwards.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{     
	public class EqColumnWallCHSTyingCapacity : EqEquation
	{
		//---------------------------
		//writing to log - with times factor
		//---------------------------
		private static void WriteToLog(double TimesFactor, double p_u, double t_w, double eta, double Result)
		{ 
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The constants 5, 0.25 and 0.67 are hard-coded in both templates and in both Calc
				// overloads, so they must be changed together.
				AddEquationToLog("{6} = {7} * (5*{8}*{9}{1}2{1}*(1 + 0.25*{10})*0.67) = {7} * (5*{11}*{12}{1}2{1}*(1 + 0.25*{13})*0.67) = {5}{14}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        Nomenclature.DisplayName(380), DoubleExtension.ToSmartString(TimesFactor), 
                        Nomenclature.DisplayName(311), Nomenclature.DisplayName(374), Nomenclature.DisplayName(96), 
                        DoubleExtension.ToSmartString(p_u, DataType.Stress, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_w, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(eta),
                        DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}") }, 
                        "BCSA-JSCSC p173", EQuationPriority.High);
			}
			else
			{
				// eta is formatted without a DataType, so it is shown without a unit, while p_u
				// and t_w carry stress and length units.
				AddEquationToLog("{6} = 5*{7}*{8}{1}2{1}*(1 + 0.25*{9})*0.67 = 5*{10}*{11}{1}2{1}*(1 + 0.25*{12})*0.67 = {5}{13}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        Nomenclature.DisplayName(380), 
                        Nomenclature.DisplayName(311), Nomenclature.DisplayName(374), Nomenclature.DisplayName(96), 
                        DoubleExtension.ToSmartString(p_u, DataType.Stress, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_w, DataType.Length, "{2}[", "]{2}"), 
                        DoubleExtension.ToSmartString(eta),
                        DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}") }, 
                        "BCSA-JSCSC p173", EQuationPriority.High);
			}
		}
		//---------------------------
		//calculation - with times factor
		//---------------------------
		public static double Calc(double TimesFactor, double p_u, double t_w, double eta) 
		{
			// Example: p_u 400, t_w 10 and eta 0.4 give 5 × 400 × 100 = 200000, then × 1.1 =
			// 220000, then × 0.67 = 147400. An eta of zero leaves the bracket at 1, and an eta
			// below −4 makes the result negative.
			double Result = TimesFactor * (5 * p_u * Math.Pow(t_w, 2) * (1 + 0.25 * eta) * 0.67);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, p_u, t_w, eta, Result);
			}

			return Result;
		}
		//---------------------------
		//calculation
		//---------------------------
		public static double Calc(double p_u, double t_w, double eta) 
		{
			double Result = 5 * p_u * Math.Pow(t_w, 2) * (1 + 0.25 * eta) * 0.67;

			if (IsLogginActive())
			{
				WriteToLog(1, p_u, t_w, eta, Result);
			}

			return Result;
		}
	}
}
