/*
 * Returns the smaller of two edge distances, e_c and e_p, optionally scaled, and records the step
 * with the NomenclatureMEP symbols and the figure label passed to AddEquationToLog. The comparison
 * is done by MathEx.Min, which the log prints as Min(...). WriteToLog picks the factored or the
 * plain line through MustApplyTimesFactor.
 */
using System.Linq;

using ConnectionDesignFramework.Design;

using MathExtensions;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqMinimumEdge : EqEquation
    {
        static void WriteToLog(double TimesFactor, double e_c, double e_p, double Result)
        {
            //Figure 6.8
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{" + NomenclatureMEP.Index_e_min + "} = {$" + TimesFactor.ToSmartString() + "} * (Min(" + NomenclatureMEP.Index_e_c_max + ", " + NomenclatureMEP.Index_e_p_max + ")) = {$" + TimesFactor.ToSmartString() + "} * (Min(" + e_c.ToSmartString(eUnitType.mm) + ", " + e_p.ToSmartString(eUnitType.mm) + ")) = {{" + Result.ToSmartString(eUnitType.mm) + "}}",
                                    "[EC3-8] Figure 6.8", 2);
            }
            else
            {
                AddEquationToLog("{" + NomenclatureMEP.Index_e_min + "} = Min(" + NomenclatureMEP.Index_e_c_max + ", " + NomenclatureMEP.Index_e_p_max + ") = Min(" + e_c.ToSmartString(eUnitType.mm) + ", " + e_p.ToSmartString(eUnitType.mm) + ") = {{" + Result.ToSmartString(eUnitType.mm) + "}}",
                                    "[EC3-8] Figure 6.8", 2);
            }
        }

        ///<summary>Calculates equation value</summary>
        public static double Calc(double TimesFactor, double e_c, double e_p)
        {
			// Example: e_c = 40 and e_p = 35 give 35. With a factor of 2 the result is 70, because
			// the factor multiplies the chosen value after the comparison.
			double Result =
				TimesFactor *
                MathEx.Min(e_c, e_p);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, e_c, e_p, Result);
            }

			return Result;
        }
        ///<summary>Calculates equation value and returns it</summary>
        public static double Calc(double e_c, double e_p)
        {
			// In this unscaled overload the result is whatever MathEx.Min returns, and the log
			// receives 1 as the factor.
			double Result =
                MathEx.Min(e_c, e_p);

            if (IsLogginActive())
            {
                WriteToLog(1, e_c, e_p, Result);
            }

			return Result;
        }
        
    }
}
