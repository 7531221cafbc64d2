/*
 * Computes TimesFactor * W_el * f_y / gamma_M0, the elastic-modulus counterpart of the plastic
 * bending resistance. It logs under "pt. 1-1 Eq. 6.14" only while IsLogginActive is true, after
 * the result is computed. The overload without a factor logs with 1. MustApplyTimesFactor then
 * chooses the shorter template.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqDesignResistanceForMajorAxisBendingClass3 : EqEquation
	{
		/// <summary>
		/// The first six array entries fill {0} to {5}. The factor template reuses {7} in both the
		/// symbolic and the numeric halves, so the factor value appears twice.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double W_el, double f_y, double gamma_M0, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						Nomenclature.DisplayName(Symbol.M_c_Rd), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Symbol.W_el), Nomenclature.DisplayName(Symbol.f_y), Nomenclature.DisplayName(Symbol.gamma_M0),
						W_el.ToSmartString(DataType.Length_Power3, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), gamma_M0.ToSmartString(), Result.ToSmartString(DataType.Force_Length, "{2}[", "]{2}"),
					},
					"pt. 1-1 Eq. 6.14", EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog("{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						Nomenclature.DisplayName(Symbol.M_c_Rd), Nomenclature.DisplayName(Symbol.W_el), Nomenclature.DisplayName(Symbol.f_y), Nomenclature.DisplayName(Symbol.gamma_M0),
						W_el.ToSmartString(DataType.Length_Power3, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), gamma_M0.ToSmartString(), Result.ToSmartString(DataType.Force_Length, "{2}[", "]{2}"),
					},
					"pt. 1-1 Eq. 6.14", EQuationPriority.Low);
			}
		}

		public static double Calc(double TimesFactor, double W_el, double f_y, double gamma_M0)
		{
			// Example: W_el = 150, f_y = 4, gamma_M0 = 1.2 and TimesFactor = 0.5 give 0.5 * (600 /
			// 1.2) = 250. A zero gamma_M0 gives infinity or NaN, since the inputs are doubles.
			double Result = TimesFactor * ((W_el * f_y) / gamma_M0);

			if (IsLogginActive()) WriteToLog(TimesFactor, W_el, f_y, gamma_M0, Result);

			return Result;
		}

		public static double Calc(double W_el, double f_y, double gamma_M0)
		{
			double Result = (W_el * f_y) / gamma_M0;

			if (IsLogginActive()) WriteToLog(1, W_el, f_y, gamma_M0, Result);

			return Result;
		}
	}
}
