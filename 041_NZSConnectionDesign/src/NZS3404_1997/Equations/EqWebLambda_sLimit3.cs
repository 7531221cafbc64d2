/*
 * Tests whether lambda_s exceeds 130, the top band above EqWebLambda_sLimit1 and
 * EqWebLambda_sLimit2, and logs the outcome while logging is active.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqWebLambda_sLimit3 : EqEquation
    {
        private static void WriteToLog(double lambda_s, bool Result)
        {
            AddEquationToLog("{6} = {7}>130 = {8}>130 = {5}{9}{5}",
                new string[] {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName(NomenclatureMembers.Elambda_slimit3),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.Elambda_s),
                    lambda_s.ToSmartString(DataType.Double),
                    Result.ToString()
                }, "Cl. 5.2.5.3", EQuationPriority.High);
        }

        /// <summary>
        /// Strict comparison against 130 plus MathEx.ZERO: 130 returns false and is counted by
        /// EqWebLambda_sLimit2, 131 returns true, and an infinite slenderness also returns true.
        /// </summary>
        public static bool Calc(double lambda_s)
        {
            bool result = lambda_s > 130.0 + MathEx.ZERO;
            if (IsLogginActive())
            {
                WriteToLog(lambda_s, result);
            }
            return (result);
        }
    }
}
