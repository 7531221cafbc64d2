/*
 * Computes 0.25 × t_p² × f_pl × l_2, optionally multiplied by a factor, and logs the worked
 * equation under ASI DG24 Sec. 4.11.5 when logging is on. Its code matches the other plate-moment
 * equations except for two display indices, the one for the result symbol and the one for the
 * length symbol. t_p and f_pl keep indices 72 and 26.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqEPSpliceM4sM2p : EqEquation
	{
		/// <summary>
		/// When MustApplyTimesFactor says the factor applies, the factor is shown as an explicit
		/// multiplier around the bracketed expression; otherwise the plain formula is written.
		/// Values are formatted by type: length for t_p and l_2, stress for f_pl, moment for the
		/// result.
		/// </summary>
		static void WriteToLog(double TimesFactor, double t_p, double f_pl, double l_2, double Result)
		{
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.25*{8}{1}2{1}*{9}*{10}) = {7} * (0.25*{11}{1}2{1}*{12}*{13}) = {5}{14}{5}", new string[] 
				{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
				NomenclatureEPSplice.DisplayName(39), TimesFactor.ToSmartString(),
				NomenclatureEPSplice.DisplayName(72), NomenclatureEPSplice.DisplayName(26),
				NomenclatureEPSplice.DisplayName(44), 
                t_p.ToSmartString(DataType.Length, "{2}[","]{2}"), f_pl.ToSmartString(DataType.Stress, "{2}[", "]{2}"), l_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")}, 
                    "ASI DG24 Sec. 4.11.5", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 0.25*{7}{1}2{1}*{8}*{9} = 0.25*{10}{1}2{1}*{11}*{12} = {5}{13}{5}", new string[] 
				{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
				NomenclatureEPSplice.DisplayName(39), 
				NomenclatureEPSplice.DisplayName(72), NomenclatureEPSplice.DisplayName(26), 
				NomenclatureEPSplice.DisplayName(44), 
                t_p.ToSmartString(DataType.Length, "{2}[","]{2}"), f_pl.ToSmartString(DataType.Stress, "{2}[", "]{2}"), l_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")}, 
                    "ASI DG24 Sec. 4.11.5", EQuationPriority.Medium);
		}
        public static double Calc(double TimesFactor, double t_p, double f_pl, double l_2)
		{
            double Result = TimesFactor * (0.25 * Math.Pow(t_p, 2) * f_pl * l_2);
            if (IsLogginActive())
                WriteToLog(TimesFactor, t_p, f_pl, l_2, Result);
			return Result;

		}

        /// <summary>
        /// Passes 1 as the factor to WriteToLog. Because Math.Pow squares t_p, a negative thickness
        /// gives the same result as its absolute value, while a negative l_2 or f_pl flips the
        /// sign.
        /// </summary>
        public static double Calc( double t_p, double f_pl, double l_2)
        {
            double Result = (0.25 * Math.Pow(t_p, 2) * f_pl * l_2);
            if (IsLogginActive())
                WriteToLog(1, t_p, f_pl, l_2, Result);
            return Result;
        }

	}
}
