/*
 * Computes a moment as 0.25 × t_p² × f_pl × l_1, optionally scaled by a multiplier. When logging
 * is active, it records the equation in symbolic and numeric form, citing ASI DG24 Sec. 4.11.5.
 * Both Calc overloads work out the value first and then pass that same value to WriteToLog, so the
 * logged number matches the returned one.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqEPSpliceM4sM1p : EqEquation
	{        
		static void WriteToLog(double TimesFactor, double t_p, double f_pl, double l_1, double Result)
		{
            // Placeholders index the string array: {6} is the result's display name and {7} the
            // factor, followed by the symbols and formatted values of t_p, f_pl and l_1. The else
            // branch leaves out the factor entry, so every later index drops by one; adding an
            // entry means renumbering the template.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.25*{8}{1}2{1}*{9}*{10}) = {7} * (0.25*{11}{1}2{1}*{12}*{13}) = {5}{14}{5}", new string[] 
				{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
				NomenclatureEPSplice.DisplayName(38), TimesFactor.ToSmartString(),
				NomenclatureEPSplice.DisplayName(72), NomenclatureEPSplice.DisplayName(26),
				NomenclatureEPSplice.DisplayName(43), 
                t_p.ToSmartString(DataType.Length, "{2}[","]{2}"), f_pl.ToSmartString(DataType.Stress, "{2}[", "]{2}"), l_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")}, 
                    "ASI DG24 Sec. 4.11.5", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 0.25*{7}{1}2{1}*{8}*{9} = 0.25*{10}{1}2{1}*{11}*{12} = {5}{13}{5}", new string[] 
				{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
				NomenclatureEPSplice.DisplayName(38), 
				NomenclatureEPSplice.DisplayName(72), NomenclatureEPSplice.DisplayName(26), 
				NomenclatureEPSplice.DisplayName(43), 
                t_p.ToSmartString(DataType.Length, "{2}[","]{2}"), f_pl.ToSmartString(DataType.Stress, "{2}[", "]{2}"), l_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")}, 
                    "ASI DG24 Sec. 4.11.5", EQuationPriority.Medium);
		}
		public static double Calc(double TimesFactor, double t_p, double f_pl, double l_1)
		{
            // For t_p = 20, f_pl = 250 and l_1 = 100: 0.25 × 400 × 250 × 100 = 2,500,000, and a
            // factor of 0.9 makes it 2,250,000.
            double Result = TimesFactor * (0.25 * Math.Pow(t_p, 2) * f_pl * l_1);
            if (IsLogginActive())
                WriteToLog(TimesFactor, t_p, f_pl, l_1, Result);
			return Result;
		}

        public static double Calc(double t_p, double f_pl, double l_1)
        {
            double Result = (0.25 * Math.Pow(t_p, 2) * f_pl * l_1);
            if (IsLogginActive())
                WriteToLog(1, t_p, f_pl, l_1, Result);
            return Result;
        }
	}
}
