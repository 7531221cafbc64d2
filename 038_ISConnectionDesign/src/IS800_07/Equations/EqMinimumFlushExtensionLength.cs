/*
 * Computes a minimum flush extension length as the sum of t_p and s, optionally scaled, and writes
 * the step to the equation log with an empty reference string. Both Calc overloads share
 * WriteToLog, which prints the symbolic sum, the values substituted in millimetres and the result.
 * The two-argument overload passes a factor of 1.
 */
using ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqMinimumFlushExtensionLength : EqEquation
    {
        static void WriteToLog(double TimesFactor, double t_p, double s, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{" + Nomenclature.Index_L_flush_min + "} = {$" + TimesFactor.ToSmartString() + "} * (" + Nomenclature.Index_t_p + " + " + Nomenclature.Index_s + ") = {$" + TimesFactor.ToSmartString() + "} * (" + t_p.ToSmartString(eUnitType.mm) + " + " + s.ToSmartString(eUnitType.mm) + ") = {{" + Result.ToSmartString(eUnitType.mm) + "}}",
                                                    "");
            }
            else
            {
                AddEquationToLog("{" + Nomenclature.Index_L_flush_min + "} = " + Nomenclature.Index_t_p + " + " + Nomenclature.Index_s + " = " + t_p.ToSmartString(eUnitType.mm) + " + " + s.ToSmartString(eUnitType.mm) + " = {{" + Result.ToSmartString(eUnitType.mm) + "}}",
                                                    "");
            }
        }

        ///<summary>Calculates equation value</summary>
        public static double Calc(double TimesFactor, double t_p, double s)
        {
			// Example: t_p = 15 and s = 8 give 23. With a factor of 1.2 the result is 27.6,
			// because the factor scales the whole sum and not just one term.
			double Result =
				TimesFactor *
                (t_p + s);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_p, s, Result);
            }

			return Result;
        }
        ///<summary>Calculates equation value and returns it</summary>
        public static double Calc(double t_p, double s)
        {
			double Result =
                (t_p + s);

            if (IsLogginActive())
            {
                WriteToLog(1, t_p, s, Result);
            }

			return Result;
        }
        
    }
}
