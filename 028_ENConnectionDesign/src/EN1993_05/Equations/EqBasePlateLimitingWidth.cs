/*
 * Computes w as t_p times the square root of f_yp over 3·f_jd·gamma_M0, optionally scaled by a
 * factor. Each Calc evaluates the formula first and passes the inputs and result to WriteToLog
 * only when logging is active. The four-argument overload uses a factor of 1.0. WriteToLog writes
 * the formula, the substituted values and the result at medium priority, choosing a template with
 * or without the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
	/// <summary>The limiting width w of the outstand for design resistance calculations.</summary>
	public class EqBasePlateLimitingWidth : EqEquation
	{
		/// <summary>
		/// gamma_M0 is formatted as user input without a unit, unlike the length and stress values
		/// around it. The same reference string is attached in both branches.
		/// </summary>
		static private void WriteToLog(double TimesFactor, double t_p, double f_yp, double f_jd, double gamma_M0, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}*({9}/(3.0*{10}*{11})){1}1/2{1}) = {7} * ({12}*({13}/(3.0*{14}*{15})){1}1/2{1}) = {5}{16}{5}",
						new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.w),
							TimesFactor.ToSmartString(DataType.UserInput),
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.t_p),
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.f_yp),
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.f_jd),
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.gamma_M0),
							t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
							f_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
							f_jd.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
							gamma_M0.ToSmartString(DataType.UserInput),
							Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
						"SCI P398 p.69",
						EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = {7}*({8}/(3.0*{9}*{10})){1}1/2{1} = {11}*({12}/(3.0*{13}*{14})){1}1/2{1} = {5}{15}{5}",
						new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.w),
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.t_p),
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.f_yp),
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.f_jd),
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.gamma_M0),
							t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
							f_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
							f_jd.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
							gamma_M0.ToSmartString(DataType.UserInput),
							Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
						"SCI P398 p.69",
						EQuationPriority.Medium);
			}
		}

		static public double Calc(double TimesFactor, double t_p, double f_yp, double f_jd, double gamma_M0)
		{
			// Example: t_p = 20, f_yp = 275, f_jd = 20 and gamma_M0 = 1.0 give 275/60 ≈ 4.583,
			// whose root is ≈ 2.141, so w ≈ 42.8. A zero f_jd or gamma_M0 makes the ratio infinite
			// rather than throwing, and a negative ratio makes Math.Sqrt return NaN.
			double Result = TimesFactor * (t_p * Math.Sqrt(f_yp / (3.0 * f_jd * gamma_M0)));

			if (IsLogginActive())
				WriteToLog(TimesFactor, t_p, f_yp, f_jd, gamma_M0, Result);

			return Result;
		}

		static public double Calc(double t_p, double f_yp, double f_jd, double gamma_M0)
		{
			double Result = t_p * Math.Sqrt(f_yp / (3.0 * f_jd * gamma_M0));

			if (IsLogginActive())
				WriteToLog(1.0, t_p, f_yp, f_jd, gamma_M0, Result);

			return Result;
		}
	}
}
