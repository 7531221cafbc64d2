/*
 * Divides a shear value by a partial safety factor, optionally scales the quotient by a
 * multiplier, and logs the working when equation logging is active. Both overloads share
 * WriteToLog, and the one without a multiplier passes 1.0.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;
    using General.Data;
    
    public class EqDesignPlasticShearGrossSection : EqEquation
    {
        /// <summary>
        /// Positions 0–5 of the array hold the same fixed tokens in every equation. Symbol names
        /// follow from position 6, then the formatted values, with the result last.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_ng, double gamma_m0, double Result)
        {
	        if (MustApplyTimesFactor(TimesFactor))
	        {
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", 
		        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(333),
				        TimesFactor.ToSmartString(DataType.utDouble), Nomenclature.DisplayName(349), Nomenclature.DisplayName(148),
				        V_ng.ToSmartString(DataType.utForce, "{2}[", "]{2}"), gamma_m0.ToSmartString(DataType.utDouble),
				        Result.ToSmartString(DataType.utForce, "{2}[", "]{2}")
                        }, "Cl. 8.4", EQuationPriority.High);
	        }
	        else
	        {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", 
		        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(333),
				        Nomenclature.DisplayName(349), Nomenclature.DisplayName(148), V_ng.ToSmartString(DataType.utForce, "{2}[", "]{2}"),
				        gamma_m0.ToSmartString(DataType.utDouble), Result.ToSmartString(DataType.utForce, "{2}[", "]{2}")
                        }, "Cl. 8.4", EQuationPriority.High);
	        }
        }
        
        public static double Calc(double TimesFactor, double V_ng, double gamma_m0)
        {
            // Example: V_ng 300 and gamma_m0 1.1 give about 272.7, and a TimesFactor of 2 doubles
            // the whole quotient to 545.5. A zero gamma_m0 gives infinity rather than an
            // exception.
            double _Result = TimesFactor * (V_ng / gamma_m0);
	        if (EqEquation.IsLogginActive())
		        WriteToLog(TimesFactor, V_ng, gamma_m0, _Result);
	        return _Result;
        }
        public static double Calc(double V_ng, double gamma_m0)
        {
            double _Result = V_ng / gamma_m0;
	        if (EqEquation.IsLogginActive())
		        WriteToLog(1.0, V_ng, gamma_m0, _Result);
	        return _Result;
        }


    }
}
