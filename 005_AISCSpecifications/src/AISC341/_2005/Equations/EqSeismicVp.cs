/*
 * Computes a shear as twice a moment divided by the distance between hinges, plus a further shear
 * V_g. It can scale the total by a factor and logs it at medium priority under FEMA-350 p. 3-8
 * while logging is active. Both Calc overloads compute the value before any logging.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2005.Equations
{
    public class EqSeismicVp : EqEquation
    {
        /// <summary>
        /// In the template, 2*{8}/{9} + {10} mirrors the precedence used in Calc: the division
        /// happens before V_g is added.
        /// </summary>
        static void WriteToLog(Double TimesFactor, Double M_pr, Double L_betweenhinges, Double V_g, Double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2*{8}/{9} + {10}) = {7} * (2*{11}/{12} + {13}) = {5}{14}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(766), TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(459), EquationNomenclatureAISC360.DisplayName(365), 
                    EquationNomenclatureAISC360.DisplayName(762),
                    M_pr.ToSmartString(DataType.Moment, "{2}[", "]{2}"), L_betweenhinges.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    V_g.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "FEMA-350 p. 3-8", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 2*{7}/{8} + {9} = 2*{10}/{11} + {12} = {5}{13}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(766), EquationNomenclatureAISC360.DisplayName(459),
                    EquationNomenclatureAISC360.DisplayName(365),
                    EquationNomenclatureAISC360.DisplayName(762),
                    M_pr.ToSmartString(DataType.Moment, "{2}[", "]{2}"), L_betweenhinges.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    V_g.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "FEMA-350 p. 3-8", EQuationPriority.Medium);
            }
        }

        public static Double Calc(Double TimesFactor, Double M_pr, Double L_betweenhinges, Double V_g)
        {
            // Evaluated as ((2 * M_pr) / L_betweenhinges) + V_g, then scaled. For example, M_pr
            // 10000, L_betweenhinges 250 and V_g 20 give 80 + 20 = 100, and a factor of 1.25 gives
            // 125. A zero distance gives infinity.
            Double Result = TimesFactor * (2 * M_pr / L_betweenhinges + V_g);
            if (IsLogginActive()) WriteToLog(TimesFactor, M_pr, L_betweenhinges, V_g, Result);
            return Result;
        }

        public static Double Calc(Double M_pr, Double L_betweenhinges, Double V_g)
        {
            // Without the factor, V_g is still added after the division. The log receives 1 as the
            // factor.
            Double Result = 2 * M_pr / L_betweenhinges + V_g;
            if (IsLogginActive()) WriteToLog(1, M_pr, L_betweenhinges, V_g, Result);
            return Result;
        }
    }
}
