/*
 * Divides f_y by gamma_m0 to get a stress, optionally scales it, and logs the substituted formula
 * at low priority when equation logging is active. The plain overload passes 1.0, so the log
 * leaves the factor out.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;
    using General.Data;
    
    public class EqDesignSAMemberBearingStress : EqEquation
    {
        /// <summary>
        /// The input f_y and the result share the stress format, so the numerator and the answer
        /// appear in the same unit in the log. gamma_m0 is printed as a plain number.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_y, double gamma_m0, double Result)
        {
	        if (MustApplyTimesFactor(TimesFactor))
	        {
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", 
		        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(118),
				        TimesFactor.ToSmartString(DataType.utDouble), Nomenclature.DisplayName(134), Nomenclature.DisplayName(148),
				        f_y.ToSmartString(DataType.utStressSmall, "{2}[", "]{2}"), gamma_m0.ToSmartString(DataType.utDouble), Result.ToSmartString(DataType.utStressSmall, "{2}[", "]{2}")
                        }, "", EQuationPriority.Low);
	        }
	        else
	        {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", 
		        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(118),
				        Nomenclature.DisplayName(134), Nomenclature.DisplayName(148), f_y.ToSmartString(DataType.utStressSmall, "{2}[", "]{2}"),
				        gamma_m0.ToSmartString(DataType.utDouble), Result.ToSmartString(DataType.utStressSmall, "{2}[", "]{2}")
                        }, "", EQuationPriority.Low);
	        }
        }
        
        public static double Calc(double TimesFactor, double f_y, double gamma_m0)
        {
            // Example: f_y 250 and gamma_m0 1.1 give about 227.3, and a TimesFactor of 0.9 scales
            // that to about 204.5. A zero gamma_m0 yields infinity.
            double _Result = TimesFactor * (f_y / gamma_m0);
	        if (EqEquation.IsLogginActive())
		        WriteToLog(TimesFactor, f_y, gamma_m0, _Result);
	        return _Result;
        }
        /// <summary>
        /// This is a separate copy of f_y / gamma_m0, so it must be changed together with the
        /// factored overload.
        /// </summary>
        public static double Calc(double f_y, double gamma_m0)
        {
            double _Result = f_y / gamma_m0;
	        if (EqEquation.IsLogginActive())
		        WriteToLog(1.0, f_y, gamma_m0, _Result);
	        return _Result;
        }


    }
}
