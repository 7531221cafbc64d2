/*
 * Computes a ratio from e_bolt, s_g3, n_pw and s_pg, optionally scaled by a factor. When logging
 * is active, it records the symbolic and substituted forms at EQuationPriority.High. The s_pg
 * input is shown under DisplayName(48), the same symbol EqCABolts_s_pg logs for its own result.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqCABolts_Z1 : EqEquation
	{
		private static void WriteToLog(
			double TimesFactor,
			double e_bolt,
			double s_g3,
			double n_pw,
			double s_pg,
			double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// Only this branch has the factor in slot {7}, so later indices here are one
				// higher than in the else branch.
				AddEquationToLog("{6} = {7} * ((2*{8}/{9})/(1 + ({10} + 1)*(1/{11}){1}2{1}/(3*({10} - 1)))) = {7} * ((2*{12}/{13})/(1 + ({14} + 1)*(1/{15}){1}2{1}/(3*({14} - 1)))) = {5}{16}{5}",
					new string[17]
						{
							"~*s~", "~*S~",
							"~Unit1~", "~symbol~",
							"~*I~", "~*B~",
							NomenclatureCleatAngle.DisplayName(105),
							TimesFactor.ToSmartString(),
							NomenclatureCleatAngle.DisplayName(24),
							NomenclatureCleatAngle.DisplayName(104),
							NomenclatureCleatAngle.DisplayName(102),
							NomenclatureCleatAngle.DisplayName(48),
							e_bolt.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_g3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
							n_pw.ToSmartString(), s_pg.ToSmartString(),
							Result.ToSmartString()
						},
					"SCNZ 14.1 VII", EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = (2*{7}/{8})/(1 + ({9} + 1)*(1/{10}){1}2{1}/(3*({9} - 1))) = (2*{11}/{12})/(1 + ({13} + 1)*(1/{14}){1}2{1}/(3*({13} - 1))) = {5}{15}{5}",
					new string[16]
						{
							"~*s~", "~*S~",
							"~Unit1~", "~symbol~",
							"~*I~", "~*B~",
							NomenclatureCleatAngle.DisplayName(105),
							NomenclatureCleatAngle.DisplayName(24),
							NomenclatureCleatAngle.DisplayName(104),
							NomenclatureCleatAngle.DisplayName(102),
							NomenclatureCleatAngle.DisplayName(48),
							e_bolt.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_g3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
							n_pw.ToSmartString(), s_pg.ToSmartString(),
							Result.ToSmartString()
						},
					"SCNZ 14.1 VII", EQuationPriority.High);
			}
		}
		public static double Calc(
			double TimesFactor, double e_bolt, double s_g3,
			double n_pw, double s_pg)
		{
			// Division runs left to right, so 2*e_bolt/s_g3 is divided by the bracketed term, as
			// in the logged formula. Example: e_bolt = 50, s_g3 = 100, n_pw = 3 and s_pg = 100/140
			// ≈ 0.714 give 1/(1 + 4*1.96/6) ≈ 0.434. With n_pw = 1 the term 3*(n_pw - 1) is zero,
			// so positive finite inputs give 0 through double infinity rather than an exception.
			double Result = TimesFactor * (2 * e_bolt / s_g3 /
				(1 + (n_pw + 1) * Math.Pow(1d / s_pg, 2) / (3 * (n_pw - 1))));
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, e_bolt, s_g3, n_pw, s_pg, Result);
			}
			return Result;
		}
		public static double Calc(
			double e_bolt, double s_g3,
			double n_pw, double s_pg)
		{
			// Same expression without scaling; 1 is handed to the writer as the factor.
			double Result = 2 * e_bolt / s_g3 /
				(1 + (n_pw + 1) * Math.Pow(1d / s_pg, 2) / (3 * (n_pw - 1)));
			if (IsLogginActive())
			{
				WriteToLog(1, e_bolt, s_g3, n_pw, s_pg, Result);
			}
			return Result;
		}
	}
}
