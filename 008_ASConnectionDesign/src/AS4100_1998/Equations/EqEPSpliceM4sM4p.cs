/*
 * Computes 0.25 * t_p squared * f_pl * l_4, optionally multiplied by TimesFactor, and logs it
 * under ASI DG24 Sec. 4.11.5 at medium priority. The two Calc overloads share the formula. The one
 * without TimesFactor passes 1 to WriteToLog, where MustApplyTimesFactor selects whether the
 * factor appears in the log.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqEPSpliceM4sM4p : EqEquation
	{
		/// <summary>
		/// Display names fill {6} onward, then the values follow, each wrapped in unit brackets in
		/// the {2} style. The TimesFactor branch places the factor at {7} and moves every later
		/// placeholder up by one.
		/// </summary>
		static void WriteToLog(double TimesFactor, double t_p, double f_pl, double l_4, double Result)
		{
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.25*{8}{1}2{1}*{9}*{10}) = {7} * (0.25*{11}{1}2{1}*{12}*{13}) = {5}{14}{5}", new string[] 
				{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
				Nomenclature.DisplayName(41), TimesFactor.ToSmartString(),
				Nomenclature.DisplayName(72), Nomenclature.DisplayName(26),
				Nomenclature.DisplayName(46), 
                t_p.ToSmartString(DataType.Length, "{2}[","]{2}"), f_pl.ToSmartString(DataType.Stress, "{2}[", "]{2}"), l_4.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")}, 
                    "ASI DG24 Sec. 4.11.5", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 0.25*{7}{1}2{1}*{8}*{9} = 0.25*{10}{1}2{1}*{11}*{12} = {5}{13}{5}", new string[] 
				{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
				Nomenclature.DisplayName(41), 
				Nomenclature.DisplayName(72), Nomenclature.DisplayName(26), 
				Nomenclature.DisplayName(46), 
                t_p.ToSmartString(DataType.Length, "{2}[","]{2}"), f_pl.ToSmartString(DataType.Stress, "{2}[", "]{2}"), l_4.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")}, 
                    "ASI DG24 Sec. 4.11.5", EQuationPriority.Medium);
		}
        public static double Calc(double TimesFactor, double t_p, double f_pl, double l_4)
		{
            // Example: t_p 20, f_pl 250 and l_4 100 give 0.25*400*250*100 = 2500000. The result is
            // linear in f_pl and l_4 but quadratic in t_p.
            double Result = TimesFactor * (0.25 * Math.Pow(t_p, 2) * f_pl * l_4);
            if (IsLogginActive())
                WriteToLog(TimesFactor, t_p, f_pl, l_4, Result);
			return Result;

		}
        public static double Calc(double t_p, double f_pl, double l_4)
        {
            double Result = (0.25 * Math.Pow(t_p, 2) * f_pl * l_4);
            if (IsLogginActive())
                WriteToLog(1, t_p, f_pl, l_4, Result);
            return Result;

        }
	}
}
