/*
 * Computes 0.25 * t_p squared * f_pl * l_3, optionally multiplied by TimesFactor, and logs it
 * under ASI DG24 Sec. 4.11.5 at medium priority. Both Calc overloads use the same formula. The
 * shorter one passes 1 to WriteToLog, which uses MustApplyTimesFactor to decide whether the factor
 * is shown.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqEPSpliceM4sM3p : EqEquation
	{
		/// <summary>
		/// Display names fill {6} onward, then come the values wrapped in unit brackets. The
		/// TimesFactor branch inserts the factor at {7} and shifts the rest by one.
		/// </summary>
		static void WriteToLog(double TimesFactor, double t_p, double f_pl, double l_3, double Result)
		{
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.25*{8}{1}2{1}*{9}*{10}) = {7} * (0.25*{11}{1}2{1}*{12}*{13}) = {5}{14}{5}", new string[] 
				{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
				Nomenclature.DisplayName(40), TimesFactor.ToSmartString(),
				Nomenclature.DisplayName(72), Nomenclature.DisplayName(26),
				Nomenclature.DisplayName(45), 
                t_p.ToSmartString(DataType.Length, "{2}[","]{2}"), f_pl.ToSmartString(DataType.Stress, "{2}[", "]{2}"), l_3.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")}, 
                    "ASI DG24 Sec. 4.11.5", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 0.25*{7}{1}2{1}*{8}*{9} = 0.25*{10}{1}2{1}*{11}*{12} = {5}{13}{5}", new string[] 
				{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
				Nomenclature.DisplayName(40), 
				Nomenclature.DisplayName(72), Nomenclature.DisplayName(26), 
				Nomenclature.DisplayName(45), 
                t_p.ToSmartString(DataType.Length, "{2}[","]{2}"), f_pl.ToSmartString(DataType.Stress, "{2}[", "]{2}"), l_3.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")}, 
                    "ASI DG24 Sec. 4.11.5", EQuationPriority.Medium);
		}
        public static double Calc(double TimesFactor, double t_p, double f_pl, double l_3)
		{
            // Example: t_p 20, f_pl 250 and l_3 100 give 0.25*400*250*100 = 2500000. Because t_p
            // enters squared, doubling it quadruples the result.
            double Result = TimesFactor * (0.25 * Math.Pow(t_p, 2) * f_pl * l_3);
            if (IsLogginActive())
                WriteToLog(TimesFactor, t_p, f_pl, l_3, Result);
			return Result;

		}

        public static double Calc(double t_p, double f_pl, double l_3)
        {
            double Result = (0.25 * Math.Pow(t_p, 2) * f_pl * l_3);
            if (IsLogginActive())
                WriteToLog(1, t_p, f_pl, l_3, Result);
            return Result;
        }
	}
}
