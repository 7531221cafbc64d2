/*
 * Returns a fixed minimum plate thickness of 6 mm in the global unit system, optionally scaled by
 * TimesFactor, and logs it while logging is active. It mirrors the maximum-thickness class, with 6
 * in place of 10.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqEndPlateCSMinimumPlateThickness : EqEquation
	{
		/// <summary>
		/// Only the factored log layout shows the computed result; the plain layout states the 6 mm
		/// constant alone.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
                AddEquationToLog("{6} = {7} * (6 {2}[mm]{2}) = {7} * (6 {2}[mm]{2}) = {5}{8}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(117), TimesFactor.ToSmartString(), Result.ToSmartString(DataType.short_length, "{2}[", "]{2}")
                    }, "HSC p 3-66" , EQuationPriority.Low);
			}
			else
			{
                AddEquationToLog("{6} = 6 {2}[mm]{2}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(117)
                    }, "HSC p 3-66" , EQuationPriority.Low);
			}
		}
		public static double Calc(double TimesFactor)
		{
			// With TimesFactor 2, the returned value represents 12 mm in the active length unit.
			double result = TimesFactor * (6 * GlobalUnitSystem.Length.mm);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, result);
			}
			return result;
		}
		public static double Calc()
		{
			double result = 6 * GlobalUnitSystem.Length.mm;
			if (IsLogginActive())
			{
				WriteToLog(1.0, result);
			}
			return result;
		}
	}
}
