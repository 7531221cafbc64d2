/*
 * Derives a minimum edge distance as the smaller of e_min and 1.25 × m, optionally scaled, and
 * logs it with the table label passed to AddEquationToLog. The e_min input uses the same
 * NomenclatureMEP.Index_e_min symbol that EqMinimumEdge logs as its result. Calc computes before
 * logging so WriteToLog can print the substituted values and the result.
 */
using System.Linq;

using ConnectionDesignFramework.Design;

using MathExtensions;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqMinimumEdgeDistance : EqEquation
    {
        /// <summary>
        /// The 1.25 multiplier is printed literally in both branches, beside the substituted m.
        /// </summary>
        static void WriteToLog(double TimesFactor, double e_min, double m, double Result)
        {
            //Table 6.2
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{" + NomenclatureMEP.Index_e_1_min_edge + "} = {$" + TimesFactor.ToSmartString() + "} * (Min(" + NomenclatureMEP.Index_e_min + ", 1.25*{" + NomenclatureMEP.Index_m + "})) = {$" + TimesFactor.ToSmartString() + "} * (Min(" + e_min.ToSmartString(eUnitType.mm) + ", 1.25*{" + m.ToSmartString(eUnitType.mm) + "})) = {{" + Result.ToSmartString(eUnitType.mm) + "}}",
                                                    "[EC3-8] Table 6.2", 2);
            }
            else
            {
                AddEquationToLog("{" + NomenclatureMEP.Index_e_1_min_edge + "} = Min(" + NomenclatureMEP.Index_e_min + ", 1.25*{" + NomenclatureMEP.Index_m + "}) = Min(" + e_min.ToSmartString(eUnitType.mm) + ", 1.25*{" + m.ToSmartString(eUnitType.mm) + "}) = {{" + Result.ToSmartString(eUnitType.mm) + "}}",
                                                    "[EC3-8] Table 6.2", 2);
            }
        }

        ///<summary>Calculates equation value</summary>
        public static double Calc(double TimesFactor, double e_min, double m)
        {
			// Example: e_min = 35 and m = 30 compare 35 with 1.25 × 30 = 37.5 and give 35. With m
			// = 24 the bound of 30 is smaller and is returned instead.
			double Result =
				TimesFactor *
                MathEx.Min(e_min, (1.25 * m));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, e_min, m, Result);
            }

			return Result;
        }
        ///<summary>Calculates equation value and returns it</summary>
        public static double Calc(double e_min, double m)
        {
			double Result =
                MathEx.Min(e_min, (1.25 * m));

            if (IsLogginActive())
            {
                WriteToLog(1, e_min, m, Result);
            }

			return Result;
        }
        
    }
}
