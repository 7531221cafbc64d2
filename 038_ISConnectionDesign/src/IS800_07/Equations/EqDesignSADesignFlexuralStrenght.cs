/*
 * Multiplies f_y by W_pl and divides by gamma_m to give a bending moment, optionally applies a
 * multiplier, and logs the working when equation logging is on. The arithmetic always happens
 * before the logging check. The plain overload passes 1.0, so WriteToLog can choose the template
 * without the factor.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;
    using General.Data;
    
    public class EqDesignSADesignFlexuralStrenght : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double f_y, double W_pl, double gamma_m, double Result)
        {
	        if (MustApplyTimesFactor(TimesFactor))
	        {
                // The result is formatted as a bending moment, while the inputs use stress and
                // section-modulus formats, so each logged unit follows that value's DataType.
                AddEquationToLog("{6} = {7} * (({8}*{9})/{10}) = {7} * (({11}*{12})/{13}) = {5}{14}{5}", 
		        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(225),
				        TimesFactor.ToSmartString(DataType.utDouble),
				        Nomenclature.DisplayName(134), Nomenclature.DisplayName(363), Nomenclature.DisplayName(147),
				        f_y.ToSmartString(DataType.utStressSmall, "{2}[", "]{2}"),
				        W_pl.ToSmartString(DataType.utSectionModulus, "{2}[", "]{2}"), gamma_m.ToSmartString(DataType.utDouble),
				        Result.ToSmartString(DataType.utBendingMoment, "{2}[", "]{2}")
                        }, "", EQuationPriority.Medium);
	        }
	        else
	        {
                AddEquationToLog("{6} = ({7}*{8})/{9} = ({10}*{11})/{12} = {5}{13}{5}", 
		        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(225),
				        Nomenclature.DisplayName(134), Nomenclature.DisplayName(363), Nomenclature.DisplayName(147),
				        f_y.ToSmartString(DataType.utStressSmall, "{2}[", "]{2}"),
				        W_pl.ToSmartString(DataType.utSectionModulus, "{2}[", "]{2}"), gamma_m.ToSmartString(DataType.utDouble),
				        Result.ToSmartString(DataType.utBendingMoment, "{2}[", "]{2}")
                        }, "", EQuationPriority.Medium);
	        }
        }
        
        public static double Calc(double TimesFactor, double f_y, double W_pl, double gamma_m)
        {
            // Example: f_y 250, W_pl 20000 and gamma_m 1.1 give 5,000,000/1.1, about 4,545,455. A
            // TimesFactor of 0.5 halves that to about 2,272,727.
            double _Result = TimesFactor * ((f_y * W_pl) / gamma_m);
	        if (EqEquation.IsLogginActive())
		        WriteToLog(TimesFactor, f_y, W_pl, gamma_m, _Result);
	        return _Result;
        }
        public static double Calc(double f_y, double W_pl, double gamma_m)
        {
            // Keep this in step with the factored overload and with both log templates.
            double _Result = (f_y * W_pl) / gamma_m;
	        if (EqEquation.IsLogginActive())
		        WriteToLog(1.0, f_y, W_pl, gamma_m, _Result);
	        return _Result;
        }


    }
}
