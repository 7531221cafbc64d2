/*
 * Computes a maximum bolted grip length as eight times d, optionally scaled, and records it in the
 * equation log with the clause label given in WriteToLog. The single-argument Calc is the unscaled
 * form and reports a factor of 1 to the log.
 */
using ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqMaximumBoltedGripLength : EqEquation
    {
        /// <summary>
        /// Both branches print d and the result with the millimetre unit type.
        /// </summary>
        static void WriteToLog(double TimesFactor, double d, double Result)
        {
            //10.3.3.2
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{" + Nomenclature.Index_L_grip_max + "} = {$" + TimesFactor.ToSmartString() + "} * (8.0*{" + Nomenclature.Index_d + "}) = {$" + TimesFactor.ToSmartString() + "} * (8.0*{" + d.ToSmartString(eUnitType.mm) + "}) = {{" + Result.ToSmartString(eUnitType.mm) + "}}",
                                                    "Cl. 10.3.3.2");
            }
            else
            {
                AddEquationToLog("{" + Nomenclature.Index_L_grip_max + "} = 8.0*{" + Nomenclature.Index_d + "} = 8.0*{" + d.ToSmartString(eUnitType.mm) + "} = {{" + Result.ToSmartString(eUnitType.mm) + "}}",
                                                    "Cl. 10.3.3.2");
            }
        }

        ///<summary>Calculates equation value</summary>
        public static double Calc(double TimesFactor, double d)
        {
			// Example: d = 20 gives 8 × 20 = 160 in the same length unit as d, and a factor of 0.5
			// makes it 80.
			double Result =
				TimesFactor *
                (8.0 * d);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d, Result);
            }

			return Result;
        }
        ///<summary>Calculates equation value and returns it</summary>
        public static double Calc(double d)
        {
			double Result =
                (8.0 * d);

            if (IsLogginActive())
            {
                WriteToLog(1, d, Result);
            }

			return Result;
        }
        
    }
}
