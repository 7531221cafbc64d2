/*
 * Returns a fixed maximum plate thickness of 10 mm, expressed in the global unit system and
 * optionally multiplied by TimesFactor, and logs it while logging is active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqEndPlateCSMaximumPlateThickness : EqEquation
	{
		/// <summary>
		/// The factored layout prints both the factor and the result. The plain layout prints only
		/// the constant 10 mm, not the converted result.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
                AddEquationToLog("{6} = {7} * (10 {2}[mm]{2}) = {7} * (10 {2}[mm]{2}) = {5}{8}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(118), TimesFactor.ToSmartString(), Result.ToSmartString(DataType.short_length, "{2}[", "]{2}")
                    }, "HSC p 3-66" , EQuationPriority.Low);
			}
			else
			{
                AddEquationToLog("{6} = 10 {2}[mm]{2}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(118)
                    }, "HSC p 3-66" , EQuationPriority.Low);
			}
		}
		public static double Calc(double TimesFactor)
		{
			// GlobalUnitSystem.Length.mm converts the constant into the internal length unit, so
			// the returned number depends on that unit; with factor 1.5 it represents 15 mm.
			double result = TimesFactor * (10 * GlobalUnitSystem.Length.mm);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, result);
			}
			return result;
		}
		public static double Calc()
		{
			double result = 10 * GlobalUnitSystem.Length.mm;
			if (IsLogginActive())
			{
				WriteToLog(1.0, result);
			}
			return result;
		}
	}
}
