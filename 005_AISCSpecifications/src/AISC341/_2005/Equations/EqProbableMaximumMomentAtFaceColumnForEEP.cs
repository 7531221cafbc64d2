/*
 * Adds the product of a shear and a distance to a base moment, can scale the sum by a factor, and
 * logs the working under AISC 358 Eq. 6.9-2 while logging is active. The result is labelled with
 * display index 443, the same index EqProbableMaximumMomentAtFaceColumn uses for its result, so
 * both results print under one symbol.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2005.Equations
{
    public class EqProbableMaximumMomentAtFaceColumnForEEP : EqEquation
    {
        /// <summary>
        /// Uses the same two-branch layout as the other equations: symbols fill slots 6 to 10 and
        /// values fill the numeric half. The result is wrapped between two copies of the slot 5
        /// token.
        /// </summary>
        static void WriteToLog(Double TimesFactor, Double M_pe, Double V_u, Double S_h, Double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + {9}*{10}) = {7} * ({11} + {12}*{13}) = {5}{14}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(443), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(454),
                    EquationNomenclatureAISC360.DisplayName(771), EquationNomenclatureAISC360.DisplayName(667),
                    M_pe.ToSmartString(DataType.Moment, "{2}[", "]{2}"), V_u.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    S_h.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "AISC 358 Eq. 6.9-2", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7} + {8}*{9} = {10} + {11}*{12} = {5}{13}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(443), EquationNomenclatureAISC360.DisplayName(454),
                    EquationNomenclatureAISC360.DisplayName(771), EquationNomenclatureAISC360.DisplayName(667),
                    M_pe.ToSmartString(DataType.Moment, "{2}[", "]{2}"), V_u.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    S_h.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "AISC 358 Eq. 6.9-2", EQuationPriority.High);
            }
        }

        public static Double Calc(Double TimesFactor, Double M_pe, Double V_u, Double S_h)
        {
            // For example, M_pe 8000, V_u 40 and S_h 10 give 8000 + 400 = 8400. A factor of 1.2
            // scales the whole sum to 10080, not only M_pe.
            Double Result = TimesFactor * (M_pe + V_u * S_h);
            if (IsLogginActive()) WriteToLog(TimesFactor, M_pe, V_u, S_h, Result);
            return Result;
        }

        public static Double Calc(Double M_pe, Double V_u, Double S_h)
        {
            // Zero or negative inputs are not checked, so a negative V_u lowers the moment below
            // M_pe.
            Double Result = M_pe + V_u * S_h;
            if (IsLogginActive()) WriteToLog(1, M_pe, V_u, S_h, Result);
            return Result;
        }
    }
}
