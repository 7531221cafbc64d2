/*
 * Computes a dimensionless slenderness value from three plate dimensions and, when equation
 * logging is on, records the formula with its symbols and substituted values. Each Calc overload
 * does the arithmetic first and only then checks for logging, so the returned value never depends
 * on whether logging is active.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using ConnectionDesignFramework.Design;
    using System;
    using General.Core;
    using General.Data;
    
    public class EqDesignFinPlateLTBSlenderness : EqEquation
    {
        /// <summary>
        /// Builds the log entry. The formula in the template strings is written separately from the
        /// arithmetic in Calc, so a change to one must be copied to the other.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double z_p, double h_p, double t_p, double Result)
        {
	        // MustApplyTimesFactor picks the template that shows the factor. The other template
	        // leaves the factor out, which moves every later placeholder index down by one.
	        if (MustApplyTimesFactor(TimesFactor))
	        {
                AddEquationToLog("{6} = {7} * (2.8/86.8*(({8}*{9})/(1.5*{10}{1}2{1})){1}0.5{1}) = {7} * (2.8/86.8*(({11}*{12})/(1.5*{13}{1}2{1})){1}0.5{1}) = {5}{14}{5}", 
		        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",  
				        Nomenclature.DisplayName(211), TimesFactor.ToSmartString(DataType.utDouble), Nomenclature.DisplayName(371),
				        Nomenclature.DisplayName(156), Nomenclature.DisplayName(318), z_p.ToSmartString(DataType.utDistance2, "{2}[", "]{2}"),
				        h_p.ToSmartString(DataType.utDistance2, "{2}[", "]{2}"), t_p.ToSmartString(DataType.utDistance2, "{2}[", "]{2}"), Result.ToSmartString(DataType.utDouble)
                        }, "SCI P358 p.119", EQuationPriority.Medium);
	        }
	        else
	        {
                AddEquationToLog("{6} = 2.8/86.8*(({7}*{8})/(1.5*{9}{1}2{1})){1}0.5{1} = 2.8/86.8*(({10}*{11})/(1.5*{12}{1}2{1})){1}0.5{1} = {5}{13}{5}", 
		        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(211),
				        Nomenclature.DisplayName(371),
				        Nomenclature.DisplayName(156), Nomenclature.DisplayName(318), z_p.ToSmartString(DataType.utDistance2, "{2}[", "]{2}"),
				        h_p.ToSmartString(DataType.utDistance2, "{2}[", "]{2}"), t_p.ToSmartString(DataType.utDistance2, "{2}[", "]{2}"), Result.ToSmartString(DataType.utDouble)
                        }, "SCI P358 p.119", EQuationPriority.Medium);
	        }
        }
        
        public static double Calc(double TimesFactor, double z_p, double h_p, double t_p)
        {
            // The constant equals the 2.8/86.8 shown in the logged formula. Example: z_p 100, h_p
            // 200 and t_p 10 give 20000/150 = 133.33, whose square root is 11.547, for a result of
            // about 0.372. A zero t_p divides by zero and returns infinity or NaN rather than
            // throwing.
            double _Result = TimesFactor * ( 0.03225806451612903 * Math.Pow((z_p * h_p) / (1.5 * Math.Pow(t_p, 2)), 0.5));
	        if (EqEquation.IsLogginActive())
		        WriteToLog(TimesFactor, z_p, h_p, t_p, _Result);
	        return _Result;
        }
        public static double Calc(double z_p, double h_p, double t_p)
        {
            // Keep this expression identical to the factored overload, because nothing ties the
            // two together.
            double _Result = 0.03225806451612903 * Math.Pow((z_p * h_p) / (1.5 * Math.Pow(t_p, 2)), 0.5);
	        if (EqEquation.IsLogginActive())
		        WriteToLog(1.0, z_p, h_p, t_p, _Result);
	        return _Result;
        }


    }
}
