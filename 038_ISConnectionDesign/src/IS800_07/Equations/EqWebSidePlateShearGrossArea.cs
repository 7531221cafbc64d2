/*
 * Multiplies h_p by t to get an area, optionally scales it, and logs the formula with its values
 * when equation logging is on. The area is computed before the logging check. Both overloads go
 * through one WriteToLog, and the plain overload passes 1.0.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;
    using General.Data;
    
    public class EqWebSidePlateShearGrossArea : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double h_p, double t, double Result)
        {
	        if (MustApplyTimesFactor(TimesFactor))
	        {
                // The lengths are formatted with utDistance2 and the result with utArea, so the
                // logged product shows the change of unit.
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", 
		        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(24),
				        TimesFactor.ToSmartString(DataType.utDouble), Nomenclature.DisplayName(156), Nomenclature.DisplayName(294),
				        h_p.ToSmartString(DataType.utDistance2, "{2}[", "]{2}"), t.ToSmartString(DataType.utDistance2, "{2}[", "]{2}"),
				        Result.ToSmartString(DataType.utArea, "{2}[", "]{2}")
                        }, "Cl. 8.4.1", EQuationPriority.Medium);
	        }
	        else
	        {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", 
		        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(24),
				        Nomenclature.DisplayName(156), Nomenclature.DisplayName(294), h_p.ToSmartString(DataType.utDistance2, "{2}[", "]{2}"),
				        t.ToSmartString(DataType.utDistance2, "{2}[", "]{2}"), Result.ToSmartString(DataType.utArea, "{2}[", "]{2}")
                        }, "Cl. 8.4.1", EQuationPriority.Medium);
	        }
        }
        
        public static double Calc(double TimesFactor, double h_p, double t)
        {
            // Example: h_p 200 and t 8 give 1600, and a TimesFactor of 2 makes the area 3200. Zero
            // or negative inputs pass straight through, since nothing checks them.
            double _Result = TimesFactor * (h_p * t);
	        if (EqEquation.IsLogginActive())
		        WriteToLog(TimesFactor, h_p, t, _Result);
	        return _Result;
        }
        public static double Calc(double h_p, double t)
        {
            double _Result = h_p * t;
	        if (EqEquation.IsLogginActive())
		        WriteToLog(1.0, h_p, t, _Result);
	        return _Result;
        }


    }
}
