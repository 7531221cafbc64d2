/*
 * Supplies the fixed 52 ksi stress limit listed under Table K4.1A, optionally scaled by a factor,
 * and logs the step when logging is active. The value is expressed in the global unit system.
 * WriteToLog chooses between a factored form that shows the scaled result and a plain form that
 * shows only the constant.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2016.Equations
{
	public class EqRoundMomentMaxMaterialStrength : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// {2} wraps both the literal ksi label and the unit suffix that ToSmartString adds
				// to the result, so the two render consistently.
				EqEquation.AddEquationToLog("{6} = {7} * (52 {2}[ksi]{2}) = {7} * (52 {2}[ksi]{2}) = {5}{8}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					EquationNomenclatureAISC360Truss.DisplayName(61),
					TimesFactor.ToSmartString(),
					Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
				}, "Table K4.1A", EQuationPriority.Medium);
				return;
			}
			EqEquation.AddEquationToLog("{6} = 52 {2}[ksi]{2}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				EquationNomenclatureAISC360Truss.DisplayName(61)
			}, "Table K4.1A", EQuationPriority.Medium);
		}

		public static double Calc(double TimesFactor)
		{
			// 52 kip per square inch is converted to the global stress unit before scaling, so
			// TimesFactor 0.5 yields the equivalent of 26 ksi.
			double result = TimesFactor * (52.0 * GlobalUnitSystem.Force.Kip / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In);
			if (EqEquation.IsLogginActive())
			{
				EqRoundMomentMaxMaterialStrength.WriteToLog(TimesFactor, result);
			}
			return result;
		}

		public static double Calc()
		{
			// This is the unscaled value, and WriteToLog receives 1.0 as the factor.
			double result = 52.0 * GlobalUnitSystem.Force.Kip / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In;
			if (EqEquation.IsLogginActive())
			{
				EqRoundMomentMaxMaterialStrength.WriteToLog(1.0, result);
			}
			return result;
		}

		public EqRoundMomentMaxMaterialStrength()
		{
		}
	}
}
