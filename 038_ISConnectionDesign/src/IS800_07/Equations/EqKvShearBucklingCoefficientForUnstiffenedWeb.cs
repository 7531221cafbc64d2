/*
 * Returns the shear buckling coefficient constant 5.35, optionally scaled by a caller factor, and
 * logs it against the clause label passed to AddEquationToLog. Calc computes the value before
 * logging so WriteToLog can print it, and the parameterless overload reports a factor of 1.
 */
using ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqKvShearBucklingCoefficientForUnstiffenedWeb : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor chooses between the factored and the plain log line. The plain line
        /// prints only 5.35, so Result appears only in the factored form.
        /// </summary>
        static void WriteToLog(double TimesFactor, double Result)
        {
            //8.4.2.2 (a)-2
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{" + Nomenclature.Index_K_v + "} = {$" + TimesFactor.ToSmartString() + "} * (5.35) = {$" + TimesFactor.ToSmartString() + "} * (5.35) = {{" + Result.ToSmartString() + "}}",
                                                    "Cl. 8.4.2.2(a)",
									    2);
            }
            else
            {
                AddEquationToLog("{" + Nomenclature.Index_K_v + "} = {5.35}",
                                                    "Cl. 8.4.2.2(a)",
									    2);
            }
        }

        ///<summary>Calculates equation value</summary>
        public static double Calc(double TimesFactor)
        {
			double Result =
				TimesFactor *
                5.35;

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
                5.35;

            if (IsLogginActive())
            {
                WriteToLog(1, Result);
            }

			return Result;
        }
        
    }
}
