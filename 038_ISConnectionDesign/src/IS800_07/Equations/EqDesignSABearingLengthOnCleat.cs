/*
 * Subtracts t_f and r_bBottom from b_noCrippling to get a length, optionally applies a multiplier
 * to the whole difference, and logs the working at low priority when equation logging is active.
 * Both Calc overloads compute first and log second, and both go through one WriteToLog that
 * chooses its template by the factor.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;
    using General.Data;
    
    public class EqDesignSABearingLengthOnCleat : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double b_noCrippling, double t_f, double r_bBottom, double Result)
        {
	        if (MustApplyTimesFactor(TimesFactor))
	        {
                // Every value here, including the result, is formatted as utDistance2, so the log
                // shows the inputs and the output in the same length unit.
                AddEquationToLog("{6} = {7} * ({8} - ({9} + {10})) = {7} * ({11} - ({12} + {13})) = {5}{14}{5}", 
		        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(36),
				        TimesFactor.ToSmartString(DataType.utDouble), Nomenclature.DisplayName(47), Nomenclature.DisplayName(306),
				        Nomenclature.DisplayName(280), b_noCrippling.ToSmartString(DataType.utDistance2, "{2}[", "]{2}"), t_f.ToSmartString(DataType.utDistance2, "{2}[", "]{2}"),
				        r_bBottom.ToSmartString(DataType.utDistance2, "{2}[", "]{2}"), Result.ToSmartString(DataType.utDistance2, "{2}[", "]{2}")
                        }, "", EQuationPriority.Low);
	        }
	        else
	        {
                AddEquationToLog("{6} = {7} - ({8} + {9}) = {10} - ({11} + {12}) = {5}{13}{5}", 
		        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(36),
				        Nomenclature.DisplayName(47), Nomenclature.DisplayName(306), Nomenclature.DisplayName(280),
				        b_noCrippling.ToSmartString(DataType.utDistance2, "{2}[", "]{2}"), t_f.ToSmartString(DataType.utDistance2, "{2}[", "]{2}"),
				        r_bBottom.ToSmartString(DataType.utDistance2, "{2}[", "]{2}"), Result.ToSmartString(DataType.utDistance2, "{2}[", "]{2}")
                        }, "", EQuationPriority.Low);
	        }
        }
        
        public static double Calc(double TimesFactor, double b_noCrippling, double t_f, double r_bBottom)
        {
            // Example: b_noCrippling 50, t_f 10 and r_bBottom 8 give 50 - 18 = 32. Nothing clamps
            // the result, so when t_f plus r_bBottom exceeds b_noCrippling the length comes back
            // negative, and callers must check for that.
            double _Result = TimesFactor * (b_noCrippling - (t_f + r_bBottom));
	        if (EqEquation.IsLogginActive())
		        WriteToLog(TimesFactor, b_noCrippling, t_f, r_bBottom, _Result);
	        return _Result;
        }
        public static double Calc(double b_noCrippling, double t_f, double r_bBottom)
        {
            // Same expression as the factored overload, with 1.0 passed to the log so the factor
            // is not shown.
            double _Result = b_noCrippling - (t_f + r_bBottom);
	        if (EqEquation.IsLogginActive())
		        WriteToLog(1.0, b_noCrippling, t_f, r_bBottom, _Result);
	        return _Result;
        }


    }
}
