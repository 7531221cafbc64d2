/*
 * Tests whether a slenderness value lambda_s is at most 82 and logs the outcome while logging is
 * active.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqWebLambda_sLimit1 : EqEquation
    {
        private static void WriteToLog(double lambda_s, bool Result)
        {
            AddEquationToLog("{6} = {7}<=82 = {8}<=82 = {5}{9}{5}",
                new string[] {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        NomenclatureMembers.DisplayName(NomenclatureMembers.Elambda_slimit1),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.Elambda_s),
                    lambda_s.ToSmartString(DataType.Double),
                    Result.ToString()
                }, "Cl. 5.2.3", EQuationPriority.High);
        }

        /// <summary>
        /// The bound has MathEx.ZERO added. A value of 82 returns true, while 82.5 returns false
        /// and falls to EqWebLambda_sLimit2; NaN returns false here and in both other limit tests.
        /// </summary>
        public static bool Calc(double lambda_s)
        {
            bool result = lambda_s <= 82.0 + MathEx.ZERO;
            if (IsLogginActive())
            {
                WriteToLog(lambda_s, result);
            }
            return (result);
        }
    }
}
