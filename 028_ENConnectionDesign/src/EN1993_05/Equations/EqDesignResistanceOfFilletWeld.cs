/*
 * Computes a fillet weld resistance as TimesFactor * f_uw / (beta_w * gamma_M2), so the product of
 * the two factors divides the strength. When IsLogginActive is true, it logs the steps under "pt.
 * 1-8 Eq. 4.1". The overload without a factor passes 1 to the logger.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqDesignResistanceOfFilletWeld : EqEquation
	{
		/// <summary>
		/// The numerator is labelled with the f_vw_d symbol and the result with F_w_Rd. Both the
		/// input and the result are formatted with the Pressure data type.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double f_uw, double beta_w, double gamma_M2, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}/({9}*{10})) = {7} * ({11}/({12}*{13})) = {5}{14}{5}",
						new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
							Nomenclature.DisplayName(Symbol.F_w_Rd), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Symbol.f_vw_d), Nomenclature.DisplayName(Symbol.beta_w), Nomenclature.DisplayName(Symbol.gamma_M2),
							f_uw.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), beta_w.ToSmartString(), gamma_M2.ToSmartString(), Result.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
						},
						"pt. 1-8 Eq. 4.1", EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog("{6} = {7}/({8}*{9}) = {10}/({11}*{12}) = {5}{13}{5}",
						new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						Nomenclature.DisplayName(Symbol.F_w_Rd), Nomenclature.DisplayName(Symbol.f_vw_d), Nomenclature.DisplayName(Symbol.beta_w), Nomenclature.DisplayName(Symbol.gamma_M2),
							f_uw.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), beta_w.ToSmartString(), gamma_M2.ToSmartString(), Result.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
						},
						"pt. 1-8 Eq. 4.1", EQuationPriority.Low);
			}
		}

		public static double Calc(double TimesFactor, double f_uw, double beta_w, double gamma_M2)
		{
			// Example: f_uw = 360, beta_w = 0.8, gamma_M2 = 1.25 and TimesFactor = 0.5 give 0.5 *
			// (360 / 1.0) = 180. If either factor is zero, the double result is infinity or NaN.
			double Result = TimesFactor * (f_uw / (beta_w * gamma_M2));

			if (IsLogginActive()) WriteToLog(TimesFactor, f_uw, beta_w, gamma_M2, Result);

			return Result;
		}

		public static double Calc(double f_uw, double beta_w, double gamma_M2)
		{
			double Result = (f_uw / (beta_w * gamma_M2));

			if (IsLogginActive()) WriteToLog(1, f_uw, beta_w, gamma_M2, Result);

			return Result;
		}
	}
}
