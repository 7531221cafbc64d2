/*
 * Computes 0.25 * t_p squared * f_pl * l_5, optionally multiplied by TimesFactor, and logs it
 * under ASI DG24 Sec. 4.11.5 at medium priority. Both Calc overloads share the formula. The
 * shorter one passes 1 to WriteToLog, and MustApplyTimesFactor there decides whether the factor is
 * written into the equation.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqEPSpliceM4sM5p : EqEquation
	{
		/// <summary>
		/// Display names fill {6} onward, then the values follow, wrapped in unit brackets styled
		/// by {2}. In the TimesFactor branch the factor takes {7} and every later placeholder moves
		/// up by one.
		/// </summary>
		static void WriteToLog(double TimesFactor, double t_p, double f_pl, double l_5, double Result)
		{
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.25*{8}{1}2{1}*{9}*{10}) = {7} * (0.25*{11}{1}2{1}*{12}*{13}) = {5}{14}{5}", new string[] 
				{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
				Nomenclature.DisplayName(42), TimesFactor.ToSmartString(),
				Nomenclature.DisplayName(72), Nomenclature.DisplayName(26),
				Nomenclature.DisplayName(47), 
                t_p.ToSmartString(DataType.Length, "{2}[","]{2}"), f_pl.ToSmartString(DataType.Stress, "{2}[", "]{2}"), l_5.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")}, 
                    "ASI DG24 Sec. 4.11.5", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 0.25*{7}{1}2{1}*{8}*{9} = 0.25*{10}{1}2{1}*{11}*{12} = {5}{13}{5}", new string[] 
				{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
				Nomenclature.DisplayName(42), 
				Nomenclature.DisplayName(72), Nomenclature.DisplayName(26), 
				Nomenclature.DisplayName(47), 
                t_p.ToSmartString(DataType.Length, "{2}[","]{2}"), f_pl.ToSmartString(DataType.Stress, "{2}[", "]{2}"), l_5.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")}, 
                    "ASI DG24 Sec. 4.11.5", EQuationPriority.Medium);
		}
        public static double Calc(double TimesFactor, double t_p, double f_pl, double l_5)
		{
            // Example: t_p 20, f_pl 250 and l_5 100 give 0.25*400*250*100 = 2500000. A zero t_p,
            // f_pl or l_5 gives zero, and doubling t_p quadruples the result.
            double Result = TimesFactor * (0.25 * Math.Pow(t_p, 2) * f_pl * l_5);
            if (IsLogginActive())
                WriteToLog(TimesFactor, t_p, f_pl, l_5, Result);
			return Result;

		}
        public static double Calc(double t_p, double f_pl, double l_5)
        {
            double Result = (0.25 * Math.Pow(t_p, 2) * f_pl * l_5);
            if (IsLogginActive())
                WriteToLog(1, t_p, f_pl, l_5, Result);
            return Result;
        }
	}
}
