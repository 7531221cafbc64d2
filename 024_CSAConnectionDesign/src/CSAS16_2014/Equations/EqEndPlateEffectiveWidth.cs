/*
 * Computes an effective width as half the plate width b_p minus d_h, optionally scaled by
 * TimesFactor, and logs it while logging is active. Unlike the other equation classes shown, its
 * log symbols come from NomenclatureBEP rather than EquationNomenclatureAISC360.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqEndPlateEffectiveWidth : EqEquation
	{
		/// <summary>
		/// Both layouts show the halving of b_p as a literal "/2", matching the arithmetic in Calc.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double b_p, double d_h, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
                AddEquationToLog("{6} = {7} * ({8}/2 - {9}) = {7} * ({10}/2 - {11}) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBEP.DisplayName(97), TimesFactor.ToSmartString(), NomenclatureBEP.DisplayName(4), NomenclatureBEP.DisplayName(13),
                        b_p.ToSmartString(DataType.short_length, "{2}[", "]{2}"), d_h.ToSmartString(DataType.short_length, "{2}[", "]{2}"), Result.ToSmartString(DataType.short_length, "{2}[", "]{2}")
                    }, "AISC DG16 Table 4-1", EQuationPriority.Low);
			}
			else
			{
                AddEquationToLog("{6} = {7}/2 - {8} = {9}/2 - {10} = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBEP.DisplayName(97),  NomenclatureBEP.DisplayName(4), NomenclatureBEP.DisplayName(13),
                        b_p.ToSmartString(DataType.short_length, "{2}[", "]{2}"), d_h.ToSmartString(DataType.short_length, "{2}[", "]{2}"), Result.ToSmartString(DataType.short_length, "{2}[", "]{2}")
                    }, "AISC DG16 Table 4-1", EQuationPriority.Low);
			}
		}
		public static double Calc(double TimesFactor, double b_p, double d_h)
		{
			// Example: b_p = 200 and d_h = 22 give 78, and with factor 0.5 the result is 39.
			// Nothing clamps the value, so a d_h larger than b_p/2 returns a negative width.
			double result = TimesFactor * (b_p / 2 - d_h);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, b_p, d_h, result);
			}
			return result;
		}
		public static double Calc(double b_p, double d_h)
		{
			// Unfactored form; it logs with factor 1.0 through the same writer.
			double result = b_p / 2 - d_h;
			if (IsLogginActive())
			{
				WriteToLog(1.0, b_p, d_h, result);
			}
			return result;
		}
	}
}
