/*
 * Computes a leg gross area as the product of w_s and t, optionally scaled, and writes the
 * calculation to the equation log using the bracing symbols. Both Calc overloads share WriteToLog,
 * which chooses its format through MustApplyTimesFactor, and the two-argument overload passes 1 as
 * the factor.
 */
using ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqLegGrossArea : EqEquation
    {
        /// <summary>
        /// Both inputs and the result are formatted with the millimetre unit type, and an empty
        /// reference string is passed.
        /// </summary>
        static void WriteToLog(double TimesFactor, double w_s, double t, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{" + NomenclatureBracing.Symbol_Ag + "} = {$" + TimesFactor.ToSmartString() + "} * ({" + NomenclatureBracing.Symbol_b_s + "}*{" + NomenclatureBracing.Symbol_t + "}) = {$" + TimesFactor.ToSmartString() + "} * ({" + w_s.ToSmartString(eUnitType.mm) + "}*{" + t.ToSmartString(eUnitType.mm) + "}) = {{" + Result.ToSmartString(eUnitType.mm) + "}}",
                                                    "",
									    2);
            }
            else
            {
                AddEquationToLog("{" + NomenclatureBracing.Symbol_Ag + "} = {" + NomenclatureBracing.Symbol_b_s + "}*{" + NomenclatureBracing.Symbol_t + "} = {" + w_s.ToSmartString(eUnitType.mm) + "}*{" + t.ToSmartString(eUnitType.mm) + "} = {{" + Result.ToSmartString(eUnitType.mm) + "}}",
                                                    "",
									    2);
            }
        }

        ///<summary>Calculates equation value</summary>
        public static double Calc(double TimesFactor, double w_s, double t)
        {
			// Example: w_s = 60 and t = 8 with a factor of 2 give 2 × 480 = 960. A zero or
			// negative input passes straight through to the result without a check.
			double Result =
				TimesFactor *
                (w_s * t);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, w_s, t, Result);
            }

			return Result;
        }
        ///<summary>Calculates equation value and returns it</summary>
        public static double Calc(double w_s, double t)
        {
			double Result =
                (w_s * t);

            if (IsLogginActive())
            {
                WriteToLog(1, w_s, t, Result);
            }

			return Result;
        }
        
    }
}
