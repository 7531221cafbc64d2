/*
 * Computes TimesFactor * W_pl * f_y / gamma_M0 as a bending resistance. When IsLogginActive is
 * true, it also logs the formula with its symbols and values under "pt. 1-1 Eq. 6.13". Each Calc
 * overload computes the result before logging, so the log shows the returned value. The
 * three-argument overload is the same formula with the factor passed as 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqDesignResistanceForMajorAxisBendingClass1_2 : EqEquation
	{
		/// <summary>
		/// MustApplyTimesFactor picks the template that shows the factor as a leading multiplier,
		/// or the one without it. Slots {0} to {5} are the six fixed tokens at the head of the
		/// array, so names and values start at {6}.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double W_pl, double f_y, double gamma_M0, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						Nomenclature.DisplayName(Symbol.M_c_Rd), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Symbol.W_pl), Nomenclature.DisplayName(Symbol.f_y), Nomenclature.DisplayName(Symbol.gamma_M0),
						W_pl.ToSmartString(DataType.Length_Power3, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), gamma_M0.ToSmartString(), Result.ToSmartString(DataType.Force_Length, "{2}[", "]{2}"),
					},
					"pt. 1-1 Eq. 6.13", EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog("{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						Nomenclature.DisplayName(Symbol.M_c_Rd), Nomenclature.DisplayName(Symbol.W_pl), Nomenclature.DisplayName(Symbol.f_y), Nomenclature.DisplayName(Symbol.gamma_M0),
						W_pl.ToSmartString(DataType.Length_Power3, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), gamma_M0.ToSmartString(), Result.ToSmartString(DataType.Force_Length, "{2}[", "]{2}"),
					},
					"pt. 1-1 Eq. 6.13", EQuationPriority.Low);
			}
		}

		public static double Calc(double TimesFactor, double W_pl, double f_y, double gamma_M0)
		{
			// Example: W_pl = 200, f_y = 3, gamma_M0 = 1.5 and TimesFactor = 2 give 2 * (600 /
			// 1.5) = 800. With double arithmetic, a gamma_M0 of zero yields infinity or NaN, not
			// an exception.
			double Result = TimesFactor * ((W_pl * f_y) / gamma_M0);

			if (IsLogginActive()) WriteToLog(TimesFactor, W_pl, f_y, gamma_M0, Result);

			return Result;
		}

		public static double Calc(double W_pl, double f_y, double gamma_M0)
		{
			double Result = (W_pl * f_y) / gamma_M0;

			if (IsLogginActive()) WriteToLog(1, W_pl, f_y, gamma_M0, Result);

			return Result;
		}
	}
}
