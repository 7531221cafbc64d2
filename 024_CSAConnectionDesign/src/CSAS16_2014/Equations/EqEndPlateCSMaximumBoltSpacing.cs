/*
 * Computes the bolt spacing available around a circle of radius r_2 as its circumference 2πr_2
 * divided by N_bolts, with an optional TimesFactor on the whole value. Each Calc logs the inputs
 * and result only while logging is active, at Medium priority rather than the Low used by most of
 * the equation classes alongside it.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqEndPlateCSMaximumBoltSpacing : EqEquation
	{
		/// <summary>
		/// The π in the log text is a literal symbol; the numeric value comes from System.Math.PI
		/// in Calc.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double r_2, double N_bolts, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
                AddEquationToLog("{6} = {7} * ((2.0*π*{8})/{9}) = {7} * ((2.0*π*{10})/{11}) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(125), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(124), EquationNomenclatureAISC360.DisplayName(114),
                        r_2.ToSmartString(DataType.short_length, "{2}[", "]{2}"), N_bolts.ToSmartString(), Result.ToSmartString(DataType.short_length, "{2}[", "]{2}")
                    }, "AISC HSS-1711 p. 90", EQuationPriority.Medium);
			}
			else
			{
                AddEquationToLog("{6} = (2.0*π*{7})/{8} = (2.0*π*{9})/{10} = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(125), EquationNomenclatureAISC360.DisplayName(124),  EquationNomenclatureAISC360.DisplayName(114),
                        r_2.ToSmartString(DataType.short_length, "{2}[", "]{2}"), N_bolts.ToSmartString(), Result.ToSmartString(DataType.short_length, "{2}[", "]{2}")
                    },"AISC HSS-1711 p. 90", EQuationPriority.Medium);
			}
		}
		public static double Calc(double TimesFactor, double r_2, double N_bolts)
		{
			// Example: r_2 = 100 and N_bolts = 8 give 2π·100/8 ≈ 78.54. An N_bolts of 0 yields
			// infinity or NaN.
			double result = TimesFactor * (2 * System.Math.PI * r_2 / N_bolts);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, r_2, N_bolts, result);
			}
			return result;
		}
		public static double Calc(double r_2, double N_bolts)
		{
			// Unfactored variant; it logs with factor 1.0.
			double result = 2 * System.Math.PI * r_2 / N_bolts;
			if (IsLogginActive())
			{
				WriteToLog(1.0, r_2, N_bolts, result);
			}
			
			return result;
		}
	}
}
