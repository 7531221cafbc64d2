/*
 * Returns a cantilever arm length equal to a_1, multiplied by TimesFactor when one is given, and
 * logs it while logging is active. The factored layout shows the factor and a_1; the unscaled
 * layout shows the name twice and then the result.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqLongitudinalCantileverArm : EqEquation
	{
		/// <summary>
		/// Both layouts take the symbol from NomenclatureBasePlate rather than Nomenclature, and
		/// the length result is wrapped in {2} tokens like the input.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double a_1, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.ENames.a),
					TimesFactor.ToSmartString(DataType.Unitless),
					NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.ENames.a),
					a_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
				}, "DG7 Sec 9.2", EQuationPriority.Medium);
				return;
			}
			// This layout prints the result at index 9, which equals a_1 when the factor is 1.0.
			EqEquation.AddEquationToLog("{6} = {7} = {5}{9}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.ENames.a),
				NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.ENames.a),
				a_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
			}, "DG7 Sec 9.2", EQuationPriority.Medium);
		}

		public static double Calc(double TimesFactor, double a_1)
		{
			// Example: a_1 = 50 with TimesFactor = 1.2 returns 60.
			double num = TimesFactor * a_1;
			if (EqEquation.IsLogginActive())
			{
				EqLongitudinalCantileverArm.WriteToLog(TimesFactor, a_1, num);
			}
			return num;
		}

		public static double Calc(double a_1)
		{
			// The input is returned unchanged and goes through the same logging path as the
			// factored overload, with 1.0 as the factor.
			double num = a_1;
			if (EqEquation.IsLogginActive())
			{
				EqLongitudinalCantileverArm.WriteToLog(1.0, a_1, num);
			}
			return num;
		}
	}
}
