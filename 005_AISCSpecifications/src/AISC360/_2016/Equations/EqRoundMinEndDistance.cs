/*
 * Computes the minimum end distance D·(1.25 − β/2) for Table K3.1A, with an optional multiplier.
 * When logging is active it records both the symbolic and the numeric form in the equation log.
 * Calc does the arithmetic and WriteToLog only formats it.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2016.Equations
{
	public class EqRoundMinEndDistance : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double D, double beta, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// Here the symbol names sit at {8} and {9} and their values at {10} and {11}. The
				// plain form below has no factor entry, so every later index shifts down by one,
				// and each format string must stay aligned with its own array.
				EqEquation.AddEquationToLog("{6} = {7} * ({8}*(1.25 - ({9}/2))) = {7} * ({10}*(1.25 - ({11}/2))) = {5}{12}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					EquationNomenclatureAISC360Truss.DisplayName(91),
					TimesFactor.ToSmartString(),
					EquationNomenclatureAISC360Truss.DisplayName(29),
					EquationNomenclatureAISC360Truss.DisplayName(23),
					D.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					beta.ToSmartString(),
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
				}, "Table K3.1A", EQuationPriority.Medium);
				return;
			}
			EqEquation.AddEquationToLog("{6} = {7}*(1.25 - ({8}/2)) = {9}*(1.25 - ({10}/2)) = {5}{11}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				EquationNomenclatureAISC360Truss.DisplayName(91),
				EquationNomenclatureAISC360Truss.DisplayName(29),
				EquationNomenclatureAISC360Truss.DisplayName(23),
				D.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				beta.ToSmartString(),
				Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
			}, "Table K3.1A", EQuationPriority.Medium);
		}

		public static double Calc(double TimesFactor, double D, double beta)
		{
			// The result takes D's length unit because β is unitless. For D = 10 in and β = 0.5
			// this gives 10 × 1.0 = 10 in, and β = 1.0 gives 7.5 in. β above 2.5 makes the result
			// negative, and nothing here rejects that.
			double result = TimesFactor * (D * (1.25 - beta / 2.0));
			if (EqEquation.IsLogginActive())
			{
				EqRoundMinEndDistance.WriteToLog(TimesFactor, D, beta, result);
			}
			return result;
		}

		public static double Calc(double D, double beta)
		{
			// This is the same formula without the multiplier, and it is logged with a factor of
			// 1.0.
			double result = D * (1.25 - beta / 2.0);
			if (EqEquation.IsLogginActive())
			{
				EqRoundMinEndDistance.WriteToLog(1.0, D, beta, result);
			}
			return result;
		}

		public EqRoundMinEndDistance()
		{
		}
	}
}
