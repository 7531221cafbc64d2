/*
 * Computes s_g3 / ((n_pw - 1) * s_pw), optionally times a factor, and logs the symbolic and
 * substituted forms at EQuationPriority.High when logging is active. The result's symbol is
 * DisplayName(48).
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqCABolts_s_pg : EqEquation
	{
		private static void WriteToLog(
			double TimesFactor,
			double s_g3,
			double n_pw,
			double s_pw,
			double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// EQuationPriority.High is passed so that this ratio is ordered ahead of the
				// equations that use it, such as Z1.
				AddEquationToLog("{6} = {7} * ({8}/(({9} - 1)*{10})) = {7} * ({11}/(({12} - 1)*{13})) = {5}{14}{5}",
					new string[15]
						{
							"~*s~", "~*S~",
							"~Unit1~", "~symbol~",
							"~*I~", "~*B~",
							NomenclatureCleatAngle.DisplayName(48),
							TimesFactor.ToSmartString(),
							NomenclatureCleatAngle.DisplayName(104),
							NomenclatureCleatAngle.DisplayName(102),
							NomenclatureCleatAngle.DisplayName(103),
							s_g3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
							n_pw.ToSmartString(), s_pw.ToSmartString(DataType.Length, "{2}[", "]{2}"),
							Result.ToSmartString()
						},
					"SCNZ 14.1 VII", EQuationPriority.High);
			}
			else
			{
				// Without a factor, the symbol slots start at {7} and the value slots at {10}, one
				// lower than in the scaled branch.
				AddEquationToLog("{6} = {7}/(({8} - 1)*{9}) = {10}/(({11} - 1)*{12}) = {5}{13}{5}",
					new string[14]
						{
							"~*s~", "~*S~",
							"~Unit1~", "~symbol~",
							"~*I~", "~*B~",
							NomenclatureCleatAngle.DisplayName(48),
							NomenclatureCleatAngle.DisplayName(104),
							NomenclatureCleatAngle.DisplayName(102),
							NomenclatureCleatAngle.DisplayName(103),
							s_g3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
							n_pw.ToSmartString(), s_pw.ToSmartString(DataType.Length, "{2}[", "]{2}"),
							Result.ToSmartString()
						},
					"SCNZ 14.1 VII", EQuationPriority.High);
			}
		}
		public static double Calc(double TimesFactor, double s_g3, double n_pw, double s_pw)
		{
			// Example: s_g3 = 100, n_pw = 3 and s_pw = 70 give 100/(2*70) ≈ 0.714. With n_pw = 1
			// the divisor is zero, so a positive s_g3 yields positive infinity instead of
			// throwing.
			double Result = TimesFactor * (s_g3 / ((n_pw - 1) * s_pw));

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, s_g3, n_pw, s_pw, Result);
			}
			return Result;
		}
		public static double Calc(double s_g3, double n_pw, double s_pw)
		{
			// Unscaled form; 1 is passed to the writer as the factor.
			double Result = s_g3 / ((n_pw - 1) * s_pw);
			if (IsLogginActive())
			{
				WriteToLog(1, s_g3, n_pw, s_pw, Result);
			}
			return Result;
		}
	}
}
