/*
 * Computes a weld demand from a force V_sf, a weld length L_w and a width b_2 as
 * V_sf/(2·L_w²)·√(L_w² + 20.25·(b_2/2)²), optionally scaled, and logs it when equation logging is
 * active. Both Calc overloads evaluate the same expression and share one WriteToLog, with the
 * plain overload passing 1.0 as the factor.
 */
using System;
namespace ISConnectionDesign.IS800_07.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;
    using General.Data;
    
    public class EqDesignSAFilletWeldEccDemmand : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double V_sf, double L_w, double b_2, double Result)
        {
	        if (MustApplyTimesFactor(TimesFactor))
	        {
                // The template writes the formula with the same 20.25 coefficient and b_2/2 term
                // that Calc uses, so editing either side alone makes the log disagree with the
                // returned value.
                AddEquationToLog("{6} = {7} * (({8}/(2.0*{9}{1}2{1}))*({9}{1}2.0{1} + 20.25*({10}/2.0){1}2.0{1}){1}0.5{1}) = {7} * (({11}/(2.0*{12}{1}2{1}))*({12}{1}2.0{1} + 20.25*({13}/2.0){1}2.0{1}){1}0.5{1}) = {5}{14}{5}", 
		        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(285),
				        TimesFactor.ToSmartString(DataType.utDouble), Nomenclature.DisplayName(359), Nomenclature.DisplayName(200),
				        Nomenclature.DisplayName(37), V_sf.ToSmartString(DataType.utForce, "{2}[", "]{2}"), L_w.ToSmartString(DataType.utDistance2, "{2}[", "]{2}"), 
                        b_2.ToSmartString(DataType.utDistance2, "{2}[", "]{2}"), Result.ToSmartString(DataType.utLengthVerySmall, "{2}[", "]{2}")
                        }, "", EQuationPriority.Medium);
	        }
	        else
	        {
                AddEquationToLog("{6} = ({7}/(2.0*{8}{1}2{1}))*({8}{1}2.0{1} + 20.25*({9}/2.0){1}2.0{1}){1}0.5{1} = ({10}/(2.0*{11}{1}2{1}))*({11}{1}2.0{1} + 20.25*({12}/2.0){1}2.0{1}){1}0.5{1} = {5}{13}{5}", 
		        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(285),
				        Nomenclature.DisplayName(359), Nomenclature.DisplayName(200), Nomenclature.DisplayName(37),
				        V_sf.ToSmartString(DataType.utForce, "{2}[", "]{2}"), L_w.ToSmartString(DataType.utDistance2, "{2}[", "]{2}"), b_2.ToSmartString(DataType.utDistance2, "{2}[", "]{2}"),
				        Result.ToSmartString(DataType.utLengthVerySmall, "{2}[", "]{2}")
                        }, "", EQuationPriority.Medium);
	        }
        }
        
        public static double Calc(double TimesFactor, double V_sf, double L_w, double b_2)
        {
            // Example: V_sf 100000, L_w 100 and b_2 40 give 100000/20000 = 5, then √(10000 +
            // 20.25·400) = √18100 ≈ 134.5, so the result is about 672.7.
            double _Result = TimesFactor * ( (V_sf / (2 * Math.Pow(L_w, 2))) *(Math.Pow((Math.Pow(L_w, 2) + 20.25 * Math.Pow(b_2 / 2.0, 2)), 0.5)) );
	        if (EqEquation.IsLogginActive())
		        WriteToLog(TimesFactor, V_sf, L_w, b_2, _Result);
	        return _Result;
        }
        public static double Calc(double V_sf, double L_w, double b_2)
        {
            // A zero L_w makes the first factor infinite. If b_2 is also zero, the product is NaN.
            double _Result = (V_sf / (2 * Math.Pow(L_w, 2))) * (Math.Pow((Math.Pow(L_w, 2) + 20.25 * Math.Pow(b_2 / 2.0, 2)), 0.5));
	        if (EqEquation.IsLogginActive())
		        WriteToLog(1.0, V_sf, L_w, b_2, _Result);
	        return _Result;
        }


    }
}
