/*
 * Divides a force V_df by the product of a stress f_p and a thickness t_w to give a length,
 * optionally scales it, and writes the substituted equation to the log when logging is active. The
 * unfactored overload reuses the same log routine with a factor of 1.0.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;
    using General.Data;
    
    public class EqDesignSACleatBearingLength : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double V_df, double f_p, double t_w, double Result)
        {
	        if (MustApplyTimesFactor(TimesFactor))
	        {
                // Each input is formatted with its own DataType (force, stress or thickness), and
                // the result is formatted as a distance.
                AddEquationToLog("{6} = {7} * ({8}/({9}*{10})) = {7} * ({11}/({12}*{13})) = {5}{14}{5}", 
		        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(47),
				        TimesFactor.ToSmartString(DataType.utDouble), Nomenclature.DisplayName(331), Nomenclature.DisplayName(118),
				        Nomenclature.DisplayName(323), V_df.ToSmartString(DataType.utForce, "{2}[", "]{2}"), f_p.ToSmartString(DataType.utStressSmall, "{2}[", "]{2}"), 
                        t_w.ToSmartString(DataType.utDistance2, "{2}[", "]{2}"), Result.ToSmartString(DataType.utDistance2, "{2}[", "]{2}")
                        }, "", EQuationPriority.Medium);
	        }
	        else
	        {
                AddEquationToLog("{6} = {7}/({8}*{9}) = {10}/({11}*{12}) = {5}{13}{5}", 
		        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(47),
				        Nomenclature.DisplayName(331), Nomenclature.DisplayName(118), Nomenclature.DisplayName(323),
				        V_df.ToSmartString(DataType.utForce, "{2}[", "]{2}"), f_p.ToSmartString(DataType.utStressSmall, "{2}[", "]{2}"), 
                        t_w.ToSmartString(DataType.utDistance2, "{2}[", "]{2}"),Result.ToSmartString(DataType.utDistance2, "{2}[", "]{2}")

                        }, "", EQuationPriority.Medium);
	        }
        }
        
        public static double Calc(double TimesFactor, double V_df, double f_p, double t_w)
        {
            // Example: V_df 100000, f_p 250 and t_w 8 give 100000/2000 = 50. Because this is
            // double arithmetic, a zero f_p or t_w produces infinity or NaN, not an exception.
            double _Result = TimesFactor * (V_df / (f_p * t_w));
	        if (EqEquation.IsLogginActive())
		        WriteToLog(TimesFactor, V_df, f_p, t_w, _Result);
	        return _Result;
        }
        public static double Calc(double V_df, double f_p, double t_w)
        {
            // This must stay the same as the factored formula above.
            double _Result = V_df / (f_p * t_w);
	        if (EqEquation.IsLogginActive())
		        WriteToLog(1.0, V_df, f_p, t_w, _Result);
	        return _Result;
        }


    }
}
