/*
 * Supplies the fixed 52 ksi stress limit listed under Table K3.1A, with an optional multiplying
 * factor, and records the step in the equation log. Both Calc overloads build the value in the
 * global unit system. Only when logging is active do they pass it to WriteToLog, which picks
 * either a factored or a plain log form.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2016.Equations
{
	public class EqRoundMaxMaterialStrength : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double Result)
		{
			// The factored form shows the factor and the scaled result. The plain form states only
			// the constant, so the Result argument is not printed there.
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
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
				}, "Table K3.1A", EQuationPriority.Medium);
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
			}, "Table K3.1A", EQuationPriority.Medium);
		}

		public static double Calc(double TimesFactor)
		{
			// 52 kip per square inch is converted into the global unit system's stress unit and
			// then scaled, so TimesFactor 0.9 yields the equivalent of 46.8 ksi.
			double result = TimesFactor * (52.0 * GlobalUnitSystem.Force.Kip / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In);
			if (EqEquation.IsLogginActive())
			{
				EqRoundMaxMaterialStrength.WriteToLog(TimesFactor, result);
			}
			return result;
		}

		public static double Calc()
		{
			double result = 52.0 * GlobalUnitSystem.Force.Kip / GlobalUnitSystem.Length.In / GlobalUnitSystem.Length.In;
			if (EqEquation.IsLogginActive())
			{
				EqRoundMaxMaterialStrength.WriteToLog(1.0, result);
			}
			return result;
		}

		public EqRoundMaxMaterialStrength()
		{
		}
	}
}
