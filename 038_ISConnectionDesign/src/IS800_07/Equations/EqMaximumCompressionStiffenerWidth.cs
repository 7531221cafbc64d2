/*
 * Computes a maximum compression stiffener width as 20 × t_s × epsilon, optionally scaled, and
 * logs the step against the clause label given in WriteToLog. Each Calc computes the product first
 * and then, if logging is active, hands the inputs and the result to WriteToLog.
 */
using ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqMaximumCompressionStiffenerWidth : EqEquation
    {
        /// <summary>
        /// The factored branch wraps the whole product in the factor. In both branches epsilon is
        /// printed without a unit, while t_s and the result use millimetres.
        /// </summary>
        static void WriteToLog(double TimesFactor, double t_s, double epsilon, double Result)
        {
            //Section 8.7.1.2
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{" + Nomenclature.Index_b_s_comp_max + "} = {$" + TimesFactor.ToSmartString() + "} * (20.0*{" + Nomenclature.Index_t_s + "}*{" + Nomenclature.Index_epsilon_ + "}) = {$" + TimesFactor.ToSmartString() + "} * (20.0*{" + t_s.ToSmartString(eUnitType.mm) + "}*{" + epsilon.ToSmartString() + "}) = {{" + Result.ToSmartString(eUnitType.mm) + "}}",
                                                    "Cl. 8.7.1.2");
            }
            else
            {
                AddEquationToLog("{" + Nomenclature.Index_b_s_comp_max + "} = 20.0*{" + Nomenclature.Index_t_s + "}*{" + Nomenclature.Index_epsilon_ + "} = 20.0*{" + t_s.ToSmartString(eUnitType.mm) + "}*{" + epsilon.ToSmartString() + "} = {{" + Result.ToSmartString(eUnitType.mm) + "}}",
                                                    "Cl. 8.7.1.2");
            }
        }

        ///<summary>Calculates equation value</summary>
        public static double Calc(double TimesFactor, double t_s, double epsilon)
        {
			// Example: t_s = 10 and epsilon = 0.92 give 20 × 10 × 0.92 = 184, and a factor of 2
			// would double this to 368.
			double Result =
				TimesFactor *
                (20.0 * t_s * epsilon);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_s, epsilon, Result);
            }

			return Result;
        }
        ///<summary>Calculates equation value and returns it</summary>
        public static double Calc(double t_s, double epsilon)
        {
			double Result =
                (20.0 * t_s * epsilon);

            if (IsLogginActive())
            {
                WriteToLog(1, t_s, epsilon, Result);
            }

			return Result;
        }
        
    }
}
