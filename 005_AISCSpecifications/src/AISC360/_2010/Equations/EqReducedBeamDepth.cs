/*
 * Subtracts d_c from d to give a reduced depth, optionally scaled by TimesFactor, and logs the
 * substituted formula while equation logging is active. The result is logged under nomenclature
 * entry 303, the same entry EqPlatebucklingCoefficient uses for its h_o input. d is logged under
 * entry 138, as in EqPlateBucklingModelAdjustingFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace AISCSpecifications.AISC360._2010.Equations
{
	public class EqReducedBeamDepth : EqEquation
	{
		
		private static void WriteToLog(double TimesFactor, double d, double d_c, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * ({8} - {9}) = {7} * ({10} - {11}) = {5}{12}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					EquationNomenclatureAISC360.DisplayName(303),
					TimesFactor.ToSmartString(),
					EquationNomenclatureAISC360.DisplayName(138),
					EquationNomenclatureAISC360.DisplayName(154),
					d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
				}, "p. 9-8", EQuationPriority.Low);
				return;
			}
			EqEquation.AddEquationToLog("{6} = {7} - {8} = {9} - {10} = {5}{11}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				EquationNomenclatureAISC360.DisplayName(303),
				EquationNomenclatureAISC360.DisplayName(138),
				EquationNomenclatureAISC360.DisplayName(154),
				d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
			}, "p. 9-8", EQuationPriority.Low);
		}
		
		public static double Calc(double TimesFactor, double d, double d_c)
		{
			// TimesFactor scales the difference, not d alone. For example, factor 2 with d 18 and
			// d_c 2 gives 32.
			double result = TimesFactor * (d - d_c);
			if (EqEquation.IsLogginActive())
			{
				EqReducedBeamDepth.WriteToLog(TimesFactor, d, d_c, result);
			}
			return result;
		}
		
		public static double Calc(double d, double d_c)
		{
			// Example: d 18 and d_c 2 give 16. Nothing checks the order of the inputs, so a d_c
			// larger than d returns a negative depth.
			double result = d - d_c;
			if (EqEquation.IsLogginActive())
			{
				EqReducedBeamDepth.WriteToLog(1.0, d, d_c, result);
			}
			return result;
		}
	}
}
