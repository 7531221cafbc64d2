/*
 * Computes h_c plus twice s, logged under minimumLongDim's display name, optionally scaled by a
 * factor. It logs the working only when logging is active. The two-argument Calc passes 1.0 as the
 * factor to the same logger, which picks a template with or without the multiplier.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqBasePlateMinimumLongDim : EqEquation
	{
		/// <summary>
		/// The 2.0 coefficient is written into both templates, so it must stay in step with the
		/// expression in Calc.
		/// </summary>
		static private void WriteToLog(double TimesFactor, double h_c, double s, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8} + 2.0*{9}) = {7} * ({10} + 2.0*{11}) = {5}{12}{5}",
						new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.minimumLongDim),
							TimesFactor.ToSmartString(DataType.UserInput), 
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.h_c), 
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.s),
							h_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
							s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
							Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
						"",
						EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = {7} + 2.0*{8} = {9} + 2.0*{10} = {5}{11}{5}",
						new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.minimumLongDim), 
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.h_c), 
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.s),
							h_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
							s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
							Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
						"",
						EQuationPriority.High);
			}
		}

		static public double Calc(double TimesFactor, double h_c, double s)
		{
			// Example: h_c = 300 and s = 50 give 300 + 100 = 400, or 440 with TimesFactor 1.1. A
			// negative s would shrink the result below h_c, since nothing checks the inputs.
			double Result = TimesFactor * (h_c + 2.0 * s);

			if (IsLogginActive())
				WriteToLog(TimesFactor, h_c, s, Result);

			return Result;
		}

		static public double Calc(double h_c, double s)
		{
			double Result = h_c + 2.0 * s;

			if (IsLogginActive())
				WriteToLog(1.0, h_c, s, Result);

			return Result;
		}
	}
}
