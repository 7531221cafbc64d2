/*
 * Computes an interaction ratio as the truss ratio plus the square of the in-plane ratio plus the
 * out-of-plane ratio, optionally scaled by a factor. When logging is on, it writes the worked
 * formula to the equation log. Both Calc overloads evaluate the expression themselves and then
 * pass every input and the result to WriteToLog, which only formats text and never changes the
 * returned value.
 */
using System;
using System.CodeDom;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqGlobalInteractionRatioRoundMembers : EqEquation
    {
        #region Methods

        /// <summary>
        /// Template slots 0 to 5 are fixed formatting tokens shared by every template, so symbols
        /// and values start at slot 6. The first branch prints the factor in front of the bracket,
        /// while the second omits it and renumbers the remaining slots one lower.
        /// </summary>
        static void WriteToLog(double TimesFactor, double R_truss, double R_mip, double R_mop, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} + ({9}){1}2{1} + {10}) = {7} * ({11} + ({12}){1}2{1} + {13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(187), TimesFactor.ToSmartString(), EquationNomenclatureAISC360Truss.DisplayName(133), EquationNomenclatureAISC360Truss.DisplayName(130), EquationNomenclatureAISC360Truss.DisplayName(131), R_truss.ToSmartString(), R_mip.ToSmartString(), R_mop.ToSmartString(), Result.ToSmartString() }, "", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7} + ({8}){1}2{1} + {9} = {10} + ({11}){1}2{1} + {12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(187), EquationNomenclatureAISC360Truss.DisplayName(133), EquationNomenclatureAISC360Truss.DisplayName(130), EquationNomenclatureAISC360Truss.DisplayName(131), R_truss.ToSmartString(), R_mip.ToSmartString(), R_mop.ToSmartString(), Result.ToSmartString() }, "", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double R_truss, double R_mip, double R_mop)
        {
            // Only the in-plane ratio is squared, so its sign does not matter. For example, a
            // factor of 2 with ratios 0.3, 0.5 and 0.1 gives 2 * (0.3 + 0.25 + 0.1) = 1.3, and an
            // in-plane ratio of -0.5 gives the same result.
            var RESULT = TimesFactor * (R_truss + Math.Pow(R_mip, 2) + R_mop);
            if (IsLogginActive())
                WriteToLog(TimesFactor, R_truss, R_mip, R_mop, RESULT);

            return RESULT;
        }

        public static double Calc(double R_truss, double R_mip, double R_mop)
        {
            var RESULT = R_truss + Math.Pow(R_mip, 2) + R_mop;
            if (IsLogginActive())
                WriteToLog(1.0, R_truss, R_mip, R_mop, RESULT);

            return RESULT;
        }
        #endregion

    }
}
