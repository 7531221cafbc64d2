/*
 * Computes a bolt-group tension resistance of 0.75·t_p²·p·F_yp·(1 + delta·alphaPrying)·N_bolts /
 * (3.33·b1Prying), with one overload that scales the whole value by TimesFactor. Each Calc
 * evaluates the expression first. Only while logging is active does it hand every input plus the
 * result to WriteToLog, which records the equation with symbol names and then with the substituted
 * values.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqEndPlateCSFourSidesTensionResistance : EqEquation
	{
		/// <summary>
		/// Chooses between two log layouts. When MustApplyTimesFactor accepts the factor, the text
		/// wraps the expression in "factor * (...)"; otherwise it shows the bare expression. Both
		/// layouts put the symbol form first, the numbers second and the result last.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double t_p, double p, double F_yp, double delta, double alphaPrying, double N_bolts, double b1Prying, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ((0.75*{8}{1}2{1}*{9}*{10}*(1 + {11}*{12})*{13})/(3.33*{14})) = {7} * ((0.75*{15}{1}2{1}*{16}*{17}*(1 + {18}*{19})*{20})/(3.33*{21})) = {5}{22}{5}",
					["~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(142), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(43), EquationNomenclatureAISC360.DisplayName(120), EquationNomenclatureAISC360.DisplayName(141), EquationNomenclatureAISC360.DisplayName(127), EquationNomenclatureAISC360.DisplayName(130), EquationNomenclatureAISC360.DisplayName(114), EquationNomenclatureAISC360.DisplayName(57), t_p.ToSmartString(DataType.short_length, "{2}[", "]{2}"), p.ToSmartString(DataType.short_length, "{2}[", "]{2}"), F_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), delta.ToSmartString(DataType.TextDouble), alphaPrying.ToSmartString(DataType.TextDouble), N_bolts.ToSmartString(DataType.TextDouble), b1Prying.ToSmartString(DataType.short_length, "{2}[", "]{2}"), Result.ToSmartString(DataType.ShearForce, "{2}[", "]{2}")], "AISC DG. 24 p.53", EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog("{6} = (0.75*{7}{1}2{1}*{8}*{9}*(1 + {10}*{11})*{12})/(3.33*{13}) = (0.75*{14}{1}2{1}*{15}*{16}*(1 + {17}*{18})*{19})/(3.33*{20}) = {5}{21}{5}",
					["~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(142), EquationNomenclatureAISC360.DisplayName(43), EquationNomenclatureAISC360.DisplayName(120), EquationNomenclatureAISC360.DisplayName(141), EquationNomenclatureAISC360.DisplayName(127), EquationNomenclatureAISC360.DisplayName(130), EquationNomenclatureAISC360.DisplayName(114), EquationNomenclatureAISC360.DisplayName(57), t_p.ToSmartString(DataType.short_length, "{2}[", "]{2}"), p.ToSmartString(DataType.short_length, "{2}[", "]{2}"), F_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), delta.ToSmartString(DataType.TextDouble), alphaPrying.ToSmartString(DataType.TextDouble), N_bolts.ToSmartString(DataType.TextDouble), b1Prying.ToSmartString(DataType.short_length, "{2}[", "]{2}"), Result.ToSmartString(DataType.ShearForce, "{2}[", "]{2}")], "AISC DG. 24 p.53", EQuationPriority.Low);
			}
		}

		public static double Calc(double TimesFactor, double t_p, double p, double F_yp, double delta, double alphaPrying, double N_bolts, double b1Prying)
		{
			// Example: t_p = 10, p = 50, F_yp = 0.35, delta = 0.5, alphaPrying = 1, N_bolts = 4,
			// b1Prying = 20 and factor 1 give 0.75·100·50·0.35·1.5·4 / 66.6 ≈ 118.24. A zero
			// b1Prying yields infinity or NaN instead of an exception, since this is double
			// arithmetic.
			double result = TimesFactor * (0.75 * System.Math.Pow(t_p, 2) * p * F_yp * (1 + delta * alphaPrying) * N_bolts / (3.33 * b1Prying));
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, t_p, p, F_yp, delta, alphaPrying, N_bolts, b1Prying, result);
			}
			return result;
		}
		public static double Calc(double t_p, double p, double F_yp, double delta, double alphaPrying, double N_bolts, double b1Prying)
		{
			// Same expression without a factor; it passes 1.0 to the logger, so both overloads
			// share one log routine.
			double result = 0.75 * System.Math.Pow(t_p, 2) * p * F_yp * (1 + delta * alphaPrying) * N_bolts / (3.33 * b1Prying);
			if (IsLogginActive())
			{
				WriteToLog(1.0, t_p, p, F_yp, delta, alphaPrying, N_bolts, b1Prying, result);
			}
			return result;
		}
	}
}
