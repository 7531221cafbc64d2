/*
 * Computes a weld strength as phi_w*2*0.67*X_u*sqrt(2)/2*D*L_angle, divided by sqrt(1 +
 * 12.96*e_Angle²/L_angle²), optionally scaled by TimesFactor. The expression inverts the one in
 * EqDoubleAngleSupportRequiredMinimumWeldSize. Feeding that method's output back in as D returns
 * the original P. Each Calc overload computes the value and then calls WriteToLog only when
 * logging is active. WriteToLog prints the result as a force and logs at low priority.
 */
using System;
using General.Core;

using ConnectionDesignFramework.Design;
using ConnectionDesignFramework;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqDoubleAngleSupportWeldStrength : EqEquation
	{
		static private void WriteToLog(double TimesFactor, double phi_w, double X_u, double D, double L_angle, double e_Angle, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				string _TimesFactor = TimesFactor.ToSmartString(DataType.DoubleGeneral);
				string _phi_w = phi_w.ToSmartString(DataType.DoubleGeneral);
				string _X_u = X_u.ToSmartString(DataType.Stress, "{2}[", "]{2}");
				string _D = D.ToSmartString(DataType.BigLength, "{2}[", "]{2}");
				string _L_angle = L_angle.ToSmartString(DataType.BigLength, "{2}[", "]{2}");
				string _e_Angle = e_Angle.ToSmartString(DataType.BigLength, "{2}[", "]{2}");
				string _Result = Result.ToSmartString(DataType.ForceStrength, "{2}[", "]{2}");

				// {11} (the L_angle symbol) appears both as a multiplier and inside the root,
				// matching Calc. The value half repeats the same layout with {16} for L_angle.
				AddEquationToLog("{6} = {7} * ({8}*2*0.67*{9}*(2){1}1/2{1}/2*{10}*{11}/(1 + 12.96*{12}{1}2{1}/{11}{1}2{1}){1}1/2{1}) = {7} * ({13}*2*0.67*{14}*(2){1}1/2{1}/2*{15}*{16}/(1 + 12.96*{17}{1}2{1}/{16}{1}2{1}){1}1/2{1}) = {5}{18}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.R_n), _TimesFactor,
					NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.phi), NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.X),
					NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.D), NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.L_angle), NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.e_Angle),
					_phi_w, _X_u, _D, _L_angle, _e_Angle, _Result },
					"AISC Manual 15th Ed. p. 10-11", EQuationPriority.Low);
			}
			else
			{
				string _phi_w = phi_w.ToSmartString(DataType.DoubleGeneral);
				string _X_u = X_u.ToSmartString(DataType.Stress, "{2}[", "]{2}");
				string _D = D.ToSmartString(DataType.BigLength, "{2}[", "]{2}");
				string _L_angle = L_angle.ToSmartString(DataType.BigLength, "{2}[", "]{2}");
				string _e_Angle = e_Angle.ToSmartString(DataType.BigLength, "{2}[", "]{2}");
				string _Result = Result.ToSmartString(DataType.ForceStrength, "{2}[", "]{2}");

				AddEquationToLog("{6} = {7}*2*0.67*{8}*(2){1}1/2{1}/2*{9}*{10}/(1 + 12.96*{11}{1}2{1}/{10}{1}2{1}){1}1/2{1} = {12}*2*0.67*{13}*(2){1}1/2{1}/2*{14}*{15}/(1 + 12.96*{16}{1}2{1}/{15}{1}2{1}){1}1/2{1} = {5}{17}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.R_n), 
					NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.phi), NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.X),
					NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.D), NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.L_angle), NomenclatureWelds.DisplayName(NomenclatureWelds.Symbol.e_Angle),
					_phi_w, _X_u, _D, _L_angle, _e_Angle, _Result },
					"AISC Manual 15th Ed. p. 10-11", EQuationPriority.Low);
			}
		}

		static public double Calc(double TimesFactor, double phi_w, double X_u, double D, double L_angle, double e_Angle)
		{
			// Evaluation runs left to right, so D and L_angle multiply the numerator before the
			// division by the root. Example: phi_w = 0.67, X_u = 490 MPa, D = 5 mm, L_angle = 200
			// mm and e_Angle = 50 mm. That gives 155.54*5*200 = 155540, divided by 1.3454, or
			// about 115600 N. e_Angle = 0 makes the root 1. L_angle = 0 gives 0/0, which is NaN.
			double Result = TimesFactor * (phi_w*2*0.67*X_u* Math.Sqrt(2)/2*D* L_angle/Math.Sqrt(1 + 12.96 * Math.Pow(e_Angle, 2) / Math.Pow(L_angle, 2)));

			if (IsLogginActive())
			{
				EqDoubleAngleSupportWeldStrength.WriteToLog(TimesFactor, phi_w, X_u, D, L_angle, e_Angle, Result);
			}

			return Result;
		}

		static public double Calc(double phi_w, double X_u, double D, double L_angle, double e_Angle)
		{
			// This is the same expression without the factor. The constants here must stay in step
			// with the scaled overload and with both log templates.
			double Result = phi_w * 2 * 0.67 * X_u * Math.Sqrt(2) / 2 * D * L_angle / Math.Sqrt(1 + 12.96 * Math.Pow(e_Angle, 2) / Math.Pow(L_angle, 2));

			if (IsLogginActive())
			{
				EqDoubleAngleSupportWeldStrength.WriteToLog(1, phi_w, X_u, D, L_angle, e_Angle, Result);
			}

			return Result;
		}
	}
}
