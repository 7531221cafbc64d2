/*
 * Returns a fixed minimum anchor spacing of 65 mm, expressed in the program's global length units
 * and optionally scaled by TimesFactor. Each call logs the value under Cl. 17.5.8.2.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqAnchorMinimumSpacing : EqEquation
	{
		public static double Calc(double TimesFactor)
		{
			// Multiplying by GlobalUnitSystem.Length.mm converts 65 mm into the internal length
			// unit. Example: TimesFactor 2 gives the equivalent of 130 mm.
			double Result = TimesFactor * (65.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, Result);
			}
			return Result;
		}

		public static double Calc()
		{
			double Result = 65.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
			if (IsLogginActive())
			{
				WriteToLog(1.0, Result);
			}
			return Result;
		}

		private static void WriteToLog(double TimesFactor, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * (65 {2}[mm]{2}) = {7} * (65 {2}[mm]{2}) = {5}{8}{5}", new string[9]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureAnchor.DisplayName(NomenclatureAnchor.MinimumSpacing),
					General.Core.DoubleExtension.ToSmartString(TimesFactor),
					General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.tLength, "{2}[", "]{2}")
				}, "Cl. 17.5.8.2");
				return;
			}
			// The unfactored entry shows only the constant 65 mm, so Result is not formatted into
			// it.
			EqEquation.AddEquationToLog("{6} = 65 {2}[mm]{2}", new string[7]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureAnchor.DisplayName(NomenclatureAnchor.MinimumSpacing)
			}, "Cl. 17.5.8.2");
		}
	}
}
