/*
 * Adds b_1_noCrippling and t_1, then subtracts t_a plus r_a, to get a length. It optionally
 * applies a multiplier to the whole expression and logs the working at low priority when equation
 * logging is active. The computed value is returned unchanged whether or not logging runs.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;
    using General.Data;
    
    public class EqDesignSALengthEndBearingToRoot : EqEquation
    {
        /// <summary>
        /// This equation takes one more input than most of the others here, so placeholders run
        /// from {6} to {15} in the template without the factor and up to {16} in the template with
        /// it.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_1_noCrippling, double t_1, double t_a, double r_a, double Result)
        {
	        if (MustApplyTimesFactor(TimesFactor))
	        {
                // Keep the Nomenclature.DisplayName entries in the same order as the parameters
                // they label, because the template positions tie each symbol to its value.
                AddEquationToLog("{6} = {7} * ({8} + {9} - ({10} + {11})) = {7} * ({12} + {13} - ({14} + {15})) = {5}{16}{5}", 
		        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(38),
				        TimesFactor.ToSmartString(DataType.utDouble), Nomenclature.DisplayName(36), Nomenclature.DisplayName(295),
				        Nomenclature.DisplayName(296), Nomenclature.DisplayName(278), b_1_noCrippling.ToSmartString(DataType.utDistance2, "{2}[", "]{2}"),
				        t_1.ToSmartString(DataType.utDistance2, "{2}[", "]{2}"), t_a.ToSmartString(DataType.utDistance2, "{2}[", "]{2}"),
				        r_a.ToSmartString(DataType.utDistance2, "{2}[", "]{2}"), Result.ToSmartString(DataType.utDistance2, "{2}[", "]{2}")
                        }, "", EQuationPriority.Low);
	        }
	        else
	        {
                AddEquationToLog("{6} = {7} + {8} - ({9} + {10}) = {11} + {12} - ({13} + {14}) = {5}{15}{5}", 
		        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(38),
				        Nomenclature.DisplayName(36), Nomenclature.DisplayName(295), Nomenclature.DisplayName(296),
				        Nomenclature.DisplayName(278), b_1_noCrippling.ToSmartString(DataType.utDistance2, "{2}[", "]{2}"),
				        t_1.ToSmartString(DataType.utDistance2, "{2}[", "]{2}"), t_a.ToSmartString(DataType.utDistance2, "{2}[", "]{2}"),
				        r_a.ToSmartString(DataType.utDistance2, "{2}[", "]{2}"), Result.ToSmartString(DataType.utDistance2, "{2}[", "]{2}")
                        }, "", EQuationPriority.Low);
	        }
        }
        
        public static double Calc(double TimesFactor, double b_1_noCrippling, double t_1, double t_a, double r_a)
        {
            // Example: b_1_noCrippling 50, t_1 10, t_a 8 and r_a 6 give 60 - 14 = 46. No lower
            // bound is applied, so when t_a plus r_a is larger than the first two terms combined,
            // the length is negative.
            double _Result = TimesFactor * (b_1_noCrippling + t_1 - (t_a + r_a));
	        if (EqEquation.IsLogginActive())
		        WriteToLog(TimesFactor, b_1_noCrippling, t_1, t_a, r_a, _Result);
	        return _Result;
        }
        public static double Calc(double b_1_noCrippling, double t_1, double t_a, double r_a)
        {
            // Same expression as the factored overload, with 1.0 passed to the log.
            double _Result = b_1_noCrippling + t_1 - (t_a + r_a);
	        if (EqEquation.IsLogginActive())
		        WriteToLog(1.0, b_1_noCrippling, t_1, t_a, r_a, _Result);
	        return _Result;
        }


    }
}
