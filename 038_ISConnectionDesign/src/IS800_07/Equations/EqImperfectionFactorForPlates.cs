/*
 * Supplies the constant 0.49, optionally scaled by a caller factor, and records the step in the
 * equation log when logging is active. Both Calc overloads compute the value first and then hand
 * it to WriteToLog, which picks one of two log lines by asking MustApplyTimesFactor about the
 * factor.
 */
using ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqImperfectionFactorForPlates : EqEquation
    {
        /// <summary>
        /// The factored line repeats the same scaled expression twice before the result, while the
        /// plain line shows only the constant and never prints Result.
        /// </summary>
        static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{" + Nomenclature.Index_Alpha_pl + "} = {$" + TimesFactor.ToSmartString() + "} * (0.49) = {$" + TimesFactor.ToSmartString() + "} * (0.49) = {{" + Result.ToSmartString() + "}}",
                                                    "");
            }
            else
            {
                AddEquationToLog("{" + Nomenclature.Index_Alpha_pl + "} = {0.49}",
                                                    "");
            }
        }

        ///<summary>Calculates equation value</summary>
        public static double Calc(double TimesFactor)
        {
			double Result =
				TimesFactor *
                0.49;

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, Result);
            }

			return Result;
        }
        ///<summary>Calculates equation value and returns it</summary>
        public static double Calc()
        {
			double Result =
                0.49;

            if (IsLogginActive())
            {
                WriteToLog(1, Result);
            }

			return Result;
        }
        
    }
}
