/*
 * Computes a length as five eighths of the plate thickness t_p, optionally scaled by TimesFactor,
 * and logs the substituted formula while equation logging is active. The 0.625 in the code is the
 * same value shown as 5/8 in the log templates. Both the input and the result are formatted as
 * lengths.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace AISCSpecifications.AISC360._2010.Equations
{
	public class EqRecommendedSinglePlateWeldSize : EqEquation
	{
		
		private static void WriteToLog(double TimesFactor, double t_p, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * ((5/8)*{8}) = {7} * ((5/8)*{9}) = {5}{10}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					EquationNomenclatureAISC360.DisplayName(781),
					TimesFactor.ToSmartString(),
					EquationNomenclatureAISC360.DisplayName(726),
					t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
				}, "p. 10-102");
				return;
			}
			EqEquation.AddEquationToLog("{6} = (5/8)*{7} = (5/8)*{8} = {5}{9}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				EquationNomenclatureAISC360.DisplayName(781),
				EquationNomenclatureAISC360.DisplayName(726),
				t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
			}, "p. 10-102");
		}
		
		public static double Calc(double TimesFactor, double t_p)
		{
			double result = TimesFactor * (0.625 * t_p);
			if (EqEquation.IsLogginActive())
			{
				EqRecommendedSinglePlateWeldSize.WriteToLog(TimesFactor, t_p, result);
			}
			return result;
		}
		
		public static double Calc(double t_p)
		{
			// Example: t_p 0.5 gives 0.3125, and t_p 0.75 gives 0.46875. The value is returned as
			// computed, with no rounding to a standard size.
			double result = 0.625 * t_p;
			if (EqEquation.IsLogginActive())
			{
				EqRecommendedSinglePlateWeldSize.WriteToLog(1.0, t_p, result);
			}
			return result;
		}
	}
}
