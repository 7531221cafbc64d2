/*
 * Computes a maximum transverse stiffener width as 20 × t_q × epsilon, optionally scaled by a
 * caller factor, and writes the step to the equation log with the same clause label as the
 * compression stiffener width. Calc evaluates the product before logging, so the printed result
 * matches the returned value. The two-argument overload reports a factor of 1.
 */
using ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqMaximumTransverseStiffenerWidth : EqEquation
    {
        /// <summary>
        /// t_q and the result are printed in millimetres and epsilon without a unit, and
        /// MustApplyTimesFactor decides whether the factor appears in the line.
        /// </summary>
        static void WriteToLog(double TimesFactor, double t_q, double epsilon, double Result)
        {
            //Section 8.7.1.2
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{" + Nomenclature.Index_b_s_t_max + "} = {$" + TimesFactor.ToSmartString() + "} * (20*{" + Nomenclature.Index_t_q + "}*{" + Nomenclature.Index_epsilon + "}) = {$" + TimesFactor.ToSmartString() + "} * (20*{" + t_q.ToSmartString(eUnitType.mm) + "}*{" + epsilon.ToSmartString() + "}) = {{" + Result.ToSmartString(eUnitType.mm) + "}}",
                                                    "Cl. 8.7.1.2");
            }
            else
            {
                AddEquationToLog("{" + Nomenclature.Index_b_s_t_max + "} = 20*{" + Nomenclature.Index_t_q + "}*{" + Nomenclature.Index_epsilon + "} = 20*{" + t_q.ToSmartString(eUnitType.mm) + "}*{" + epsilon.ToSmartString() + "} = {{" + Result.ToSmartString(eUnitType.mm) + "}}",
                                                    "Cl. 8.7.1.2");
            }
        }

        ///<summary>Calculates equation value</summary>
        public static double Calc(double TimesFactor, double t_q, double epsilon)
        {
			// Example: t_q = 12 and epsilon = 1 give 240, and a zero thickness gives a zero width.
			double Result =
				TimesFactor *
                (20.0 * t_q * epsilon);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_q, epsilon, Result);
            }

			return Result;
        }
        ///<summary>Calculates equation value and returns it</summary>
        public static double Calc(double t_q, double epsilon)
        {
			double Result =
                (20.0 * t_q * epsilon);

            if (IsLogginActive())
            {
                WriteToLog(1, t_q, epsilon, Result);
            }

			return Result;
        }
        
    }
}
