using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqRadiousOfGiration : EqEquation
    {
		private static void WriteToLog (double TimesFactor, double I, double A_w, double A_sg, double Result) 
		{ 
			if (MustApplyTimesFactor (TimesFactor))
			{
				AddEquationToLog ("{6} = {7} * (({8}/({9} + {10})){1}1/2{1}) = {7} * (({11}/({12} + {13})){1}1/2{1}) = {5}{14}{5}",
				                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Parameter.R_y), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Nomenclature.Parameter.I), Nomenclature.DisplayName(Nomenclature.Parameter.A_w), Nomenclature.DisplayName(Nomenclature.Parameter.A_sg), I.ToSmartString(DataType.cm4, "{2}[", "]{2}"), A_w.ToSmartString(DataType.cm2, "{2}[", "]{2}"), A_sg.ToSmartString(DataType.cm2, "{2}[", "]{2}"), Result.ToSmartString(DataType.mm, "{2}[", "]{2}") }, 
                                  "BCSA-JSCMC p71", EQuationPriority.High); 
            }
			else
			{
				AddEquationToLog ("{6} = ({7}/({8} + {9})){1}1/2{1} = ({10}/({11} + {12})){1}1/2{1} = {5}{13}{5}",
				                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Parameter.R_y), Nomenclature.DisplayName(Nomenclature.Parameter.I), Nomenclature.DisplayName(Nomenclature.Parameter.A_w), Nomenclature.DisplayName(Nomenclature.Parameter.A_sg), I.ToSmartString(DataType.cm4, "{2}[", "]{2}"), A_w.ToSmartString(DataType.cm2, "{2}[", "]{2}"), A_sg.ToSmartString(DataType.cm2, "{2}[", "]{2}"), Result.ToSmartString(DataType.mm, "{2}[", "]{2}") }, 
                                  "BCSA-JSCMC p71", EQuationPriority.High);
			}
		}
		public static double Calc (double TimesFactor, double I, double A_w, double A_sg) 
		{
		    double result = TimesFactor*Math.Sqrt (I/(A_w+A_sg));
			if (IsLogginActive ()) 
				WriteToLog (TimesFactor, I, A_w, A_sg, result);
		    return result;
		}
		public static double Calc (double I, double A_w, double A_sg) 
		{
		    // Unscaled form, logged with a multiplier of 1.
		    double result = Math.Sqrt (I/(A_w+A_sg));
		    if (IsLogginActive()) WriteToLog(1, I, A_w, A_sg, result);
		    return result;
		}
	}
}
