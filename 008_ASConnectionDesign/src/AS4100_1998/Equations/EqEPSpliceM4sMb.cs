/*
 * Computes π·d_f³·f_yb/32, optionally multiplied by a factor, and writes the formula with its
 * symbols and substituted values to the equation log when logging is active. Both Calc overloads
 * evaluate the expression before logging, so the returned value is the same whether or not logging
 * runs.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqEPSpliceM4sMb : EqEquation
	{
		/// <summary>
		/// Chooses between a template that shows the factor and one that leaves it out. In both,
		/// {0} to {5} are filled by the six fixed marker tokens at the head of the array, so the
		/// first symbol name is {6}.
		/// </summary>
		static void WriteToLog(double TimesFactor, double d_f, double f_yb, double Result)
		{
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ((π*{8}{1}3{1}*{9})/32) = {7} * ((π*{10}{1}3{1}*{11})/32) = {5}{12}{5}", new string[] 
				{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
				Nomenclature.DisplayName(55), TimesFactor.ToSmartString(),
				Nomenclature.DisplayName(84), Nomenclature.DisplayName(85),
                d_f.ToSmartString(DataType.Length, "{2}[","]{2}"), f_yb.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")}, 
                    "ASI DG24 Sec. 4.11.5", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = (π*{7}{1}3{1}*{8})/32 = (π*{9}{1}3{1}*{10})/32 = {5}{11}{5}", new string[] 
				{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
				Nomenclature.DisplayName(55), 
				Nomenclature.DisplayName(84), Nomenclature.DisplayName(85),
                d_f.ToSmartString(DataType.Length, "{2}[","]{2}"), f_yb.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")}, 
                    "ASI DG24 Sec. 4.11.5", EQuationPriority.Medium);
		}
        public static double Calc(double TimesFactor, double d_f, double f_yb)
		{
            // d_f is cubed, so doubling it multiplies the result by eight. With d_f = 20 and f_yb
            // = 800 the result is π·8000·800/32 ≈ 628,319.
            double Result = TimesFactor * (Math.PI * Math.Pow(d_f, 3) * f_yb / 32);
            if (IsLogginActive())
                WriteToLog(TimesFactor, d_f, f_yb, Result);
			return Result;

		}
        public static double Calc(double d_f, double f_yb)
        {
            double Result = (Math.PI * Math.Pow(d_f, 3) * f_yb / 32);
            if (IsLogginActive())
                WriteToLog(1, d_f, f_yb, Result);
            return Result;
        }
	}
}
