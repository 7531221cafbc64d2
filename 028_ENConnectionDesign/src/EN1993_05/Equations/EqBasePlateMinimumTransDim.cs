/*
 * Computes b_p plus twice s, logged under minimumTransDim's display name, with an optional scaling
 * factor. Calc evaluates first and calls WriteToLog only when logging is active. The two-argument
 * overload passes 1.0, so both overloads share the same choice between the factored and the plain
 * template.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqBasePlateMinimumTransDim : EqEquation
	{
		/// <summary>
		/// After the fixed tokens, the array lists the result name, the factor when shown, the
		/// operand names, then the formatted values and result, matching the template's index
		/// order.
		/// </summary>
		static private void WriteToLog(double TimesFactor, double b_p, double s, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8} + 2.0*{9}) = {7} * ({10} + 2.0*{11}) = {5}{12}{5}",
						new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.minimumTransDim),
							TimesFactor.ToSmartString(DataType.UserInput),
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.b_p),
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.s),
							b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
							s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
							Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
						"",
						EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = {7} + 2.0*{8} = {9} + 2.0*{10} = {5}{11}{5}",
						new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.minimumTransDim),
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.b_p),
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.s),
							b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
							s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
							Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
						"",
						EQuationPriority.High);
			}
		}

		static public double Calc(double TimesFactor, double b_p, double s)
		{
			// Example: b_p = 200 and s = 40 give 200 + 80 = 280; with TimesFactor 1.25 the result
			// is 350.
			double Result = TimesFactor * (b_p + 2.0 * s);

			if (IsLogginActive())
				WriteToLog(TimesFactor, b_p, s, Result);

			return Result;
		}

		static public double Calc(double b_p, double s)
		{
			double Result = b_p + 2.0 * s;

			if (IsLogginActive())
				WriteToLog(1.0, b_p, s, Result);

			return Result;
		}
	}
}
