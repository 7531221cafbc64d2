/*
 * Computes the ratio beta = D_b / D, optionally scaled by TimesFactor, and logs the substituted
 * division when logging is active. Both overloads divide first and then call WriteToLog, the
 * unscaled one with a factor of 1.0. WriteToLog picks the scaled or plain layout through
 * MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
	public class EqRoundWidthRatio : EqEquation
	{
		#region Logging
		private static void WriteToLog(double TimesFactor, double D_b, double D, double Result)
		{
			// Both diameters are formatted with SectionModulus and the lead and trail markers,
			// while the ratio is formatted as a factor.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(
					EquationFormat:
					"{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
					Values:
					new[]
					{
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.beta),
						TimesFactor.ToSmartString(DataType.Factor),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.D_b),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.D),
						D_b.ToSmartString(DataType.SectionModulus, lead: "{2}[", trail: "]{2}"),
						D.ToSmartString(DataType.SectionModulus, lead: "{2}[", trail: "]{2}"),
						Result.ToSmartString(DataType.Factor)
					},
					Reference: "",
					Priority: EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog(
					EquationFormat:
					"{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
					Values:
					new[]
					{
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.beta),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.D_b),
						EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.D),
						D_b.ToSmartString(DataType.SectionModulus, lead: "{2}[", trail: "]{2}"),
						D.ToSmartString(DataType.SectionModulus, lead: "{2}[", trail: "]{2}"),
						Result.ToSmartString(DataType.Factor)
					},
					Reference: "",
					Priority: EQuationPriority.Medium);
			}
		}
		#endregion

		public static double Calc(double TimesFactor, double D_b, double D)
		{
			// Example: D_b = 100 and D = 200 give 0.5; TimesFactor 0.9 turns that into 0.45.
			var Result = TimesFactor * (D_b / D);

			if (IsLogginActive())
			{
				WriteToLog( TimesFactor: TimesFactor, 
							D_b: D_b,
							D: D,
							Result: Result);
			}
			return Result;
		}
		public static double Calc(double D_b, double D)
		{
			// A D of zero is not checked: a nonzero D_b then gives infinity and a D_b of zero
			// gives NaN.
			var Result = D_b / D;

			if (IsLogginActive())
			{
				WriteToLog( TimesFactor: 1.0,
							D_b: D_b,
							D: D,
							Result: Result);
			}
			return Result;
		}
	}
}
