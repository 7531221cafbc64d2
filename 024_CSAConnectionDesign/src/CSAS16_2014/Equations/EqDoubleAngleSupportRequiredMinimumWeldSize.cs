/*
 * Computes a required weld size as P times sqrt(1 + 12.96*e_Angle²/L_angle²), divided by
 * (phi_w*2*0.67*X_u*sqrt(2)/2*L_angle), optionally scaled by TimesFactor. The formula is the
 * algebraic inverse of EqDoubleAngleSupportWeldStrength.Calc with D in place of P. Both overloads
 * evaluate the same expression, then log it through WriteToLog only when logging is active. The
 * unscaled overload passes 1 as the factor. The result is logged as a length.
 */
using System;
using General.Core;

using ConnectionDesignFramework.Design;
using ConnectionDesignFramework;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqDoubleAngleSupportRequiredMinimumWeldSize : EqEquation
	{
		static private void WriteToLog(double TimesFactor, double P, double e_Angle, double L_angle, double phi_w, double X_u, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				string _TimesFactor = TimesFactor.ToSmartString(DataType.DoubleGeneral);
				string _P = P.ToSmartString(DataType.ForceStrength, "{2}[", "]{2}");
				string _e_Angle = e_Angle.ToSmartString(DataType.BigLength, "{2}[", "]{2}");
				string _L_angle = L_angle.ToSmartString(DataType.BigLength, "{2}[", "]{2}");
				string _phi_w = phi_w.ToSmartString(DataType.DoubleGeneral);
				string _X_u = X_u.ToSmartString(DataType.Stress, "{2}[", "]{2}");
				string _Result = Result.ToSmartString(DataType.BigLength, "{2}[", "]{2}");

				// The L_angle symbol {10} and the L_angle value {15} each appear twice, once under
				// the square root and once in the denominator. This mirrors the two uses of
				// L_angle in Calc. "{1}2{1}" writes a square.
				AddEquationToLog("{6} = {7} * ({8}*(1 + 12.96*{9}{1}2{1}/{10}{1}2{1}){1}1/2{1}/({11}*2*0.67*{12}*(2){1}1/2{1}/2*{10})) = {7} * ({13}*(1 + 12.96*{14}{1}2{1}/{15}{1}2{1}){1}1/2{1}/({16}*2*0.67*{17}*(2){1}1/2{1}/2*{15})) = {5}{18}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.w), _TimesFactor,
					NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.P), NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.e_Angle), NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.L_angle),
					NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.phi), NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.X), 
					_P, _e_Angle, _L_angle, _phi_w,_X_u, _Result },
					"AISC Manual 15th Ed. p. 10-11", EQuationPriority.High);
			}
			else
			{
				string _P = P.ToSmartString(DataType.ForceStrength, "{2}[", "]{2}");
				string _e_Angle = e_Angle.ToSmartString(DataType.BigLength, "{2}[", "]{2}");
				string _L_angle = L_angle.ToSmartString(DataType.BigLength, "{2}[", "]{2}");
				string _phi_w = phi_w.ToSmartString(DataType.DoubleGeneral);
				string _X_u = X_u.ToSmartString(DataType.Stress, "{2}[", "]{2}");
				string _Result = Result.ToSmartString(DataType.BigLength, "{2}[", "]{2}");

				AddEquationToLog("{6} = {7}*(1 + 12.96*{8}{1}2{1}/{9}{1}2{1}){1}1/2{1}/({10}*2*0.67*{11}*(2){1}1/2{1}/2*{9}) = {12}*(1 + 12.96*{13}{1}2{1}/{14}{1}2{1}){1}1/2{1}/({15}*2*0.67*{16}*(2){1}1/2{1}/2*{14}) = {5}{17}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.w), NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.P),
					NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.e_Angle), NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.L_angle),
					NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.phi), NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.X),
					_P, _e_Angle, _L_angle, _phi_w, _X_u, _Result },
					"AISC Manual 15th Ed. p. 10-11", EQuationPriority.High);
			}
		}

		static public double Calc(double TimesFactor, double P, double e_Angle, double L_angle, double phi_w, double X_u)
		{
			// The whole denominator sits inside one pair of parentheses, so L_angle multiplies it
			// rather than dividing the quotient. The factor 2 and sqrt(2)/2 combine to sqrt(2).
			// Example: P = 100000 N, e_Angle = 50 mm, L_angle = 200 mm, phi_w = 0.67 and X_u = 490
			// MPa. The root is sqrt(1.81) = 1.3454, so the numerator is 134536. The denominator is
			// 31107, giving about 4.33 mm. L_angle = 0 divides by zero.
			double Result = TimesFactor * (P*Math.Sqrt(1 + 12.96*Math.Pow(e_Angle, 2)/Math.Pow(L_angle, 2))/(phi_w*2*0.67* X_u*Math.Sqrt(2)/2*L_angle));

			if (IsLogginActive())
			{
				EqDoubleAngleSupportRequiredMinimumWeldSize.WriteToLog(TimesFactor, P, e_Angle, L_angle, phi_w, X_u, Result);
			}

			return Result;
		}

		static public double Calc(double P, double e_Angle, double L_angle, double phi_w, double X_u)
		{
			// This is the same expression without the outer factor. Any edit must be applied to
			// both overloads and to both log templates to keep the report consistent.
			double Result = P * Math.Sqrt(1 + 12.96 * Math.Pow(e_Angle, 2) / Math.Pow(L_angle, 2)) / (phi_w * 2 * 0.67 * X_u * Math.Sqrt(2) / 2 * L_angle);

			if (IsLogginActive())
			{
				EqDoubleAngleSupportRequiredMinimumWeldSize.WriteToLog(1,P, e_Angle, L_angle, phi_w, X_u, Result);
			}

			return Result;
		}
	}
}
