/*
 * Computes a moment as the product of the force Vr and the eccentricity ecc, optionally scaled by
 * TimesFactor, and logs the substituted formula while equation logging is active. The log formats
 * Vr as a force, ecc as a length and the result as a moment, so callers must pass values in
 * consistent units. Overloads without a factor log with 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace AISCSpecifications.AISC360._2010.Equations
{
	public class EqRequiredMomentStrength : EqEquation
	{
		
		/// <summary>
		/// The scaled template wraps the product in parentheses after the factor, while the
		/// unscaled one writes the bare product. Both tag the entry with "p. 10-105" at low
		/// priority.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double Vr, double ecc, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					EquationNomenclatureAISC360.DisplayName(484),
					TimesFactor.ToSmartString(),
					EquationNomenclatureAISC360.DisplayName(777),
					EquationNomenclatureAISC360.DisplayName(204),
					Vr.ToSmartString(DataType.Force, "{2}[", "]{2}"),
					ecc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
				}, "p. 10-105", EQuationPriority.Low);
				return;
			}
			EqEquation.AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				EquationNomenclatureAISC360.DisplayName(484),
				EquationNomenclatureAISC360.DisplayName(777),
				EquationNomenclatureAISC360.DisplayName(204),
				Vr.ToSmartString(DataType.Force, "{2}[", "]{2}"),
				ecc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
			}, "p. 10-105", EQuationPriority.Low);
		}
		
		public static double Calc(double TimesFactor, double Vr, double ecc)
		{
			// Example: TimesFactor 1.2 with Vr 50 and ecc 3 gives 1.2*150 = 180.
			double result = TimesFactor * (Vr * ecc);
			if (EqEquation.IsLogginActive())
			{
				EqRequiredMomentStrength.WriteToLog(TimesFactor, Vr, ecc, result);
			}
			return result;
		}
		
		public static double Calc(double Vr, double ecc)
		{
			// Example: Vr 50 and ecc 3 give 150. The sign is kept, so a negative ecc gives a
			// negative moment.
			double result = Vr * ecc;
			if (EqEquation.IsLogginActive())
			{
				EqRequiredMomentStrength.WriteToLog(1.0, Vr, ecc, result);
			}
			return result;
		}
	}
}
