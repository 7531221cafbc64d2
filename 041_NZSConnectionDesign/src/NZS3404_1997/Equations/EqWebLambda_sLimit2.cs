/*
 * Tests whether lambda_s lies above 82 and at most 130, the middle band between
 * EqWebLambda_sLimit1 and EqWebLambda_sLimit3, and logs the outcome while logging is active.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqWebLambda_sLimit2 : EqEquation
    {
        private static void WriteToLog(double lambda_s, bool Result)
        {
            AddEquationToLog("{6} = ({7}<=130) and ({7}>82) = ({8}<=130) and ({8}>82) = {5}{9}{5}",
                new string[] {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        NomenclatureMembers.DisplayName(NomenclatureMembers.Elambda_slimit2),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.Elambda_s),
                    lambda_s.ToSmartString(DataType.Double),
                    Result.ToString()
                }, "Cl. 5.2", EQuationPriority.High);
        }

        /// <summary>
        /// Both bounds carry the same MathEx.ZERO offset as the other two limit tests, so each
        /// non-NaN value lands in exactly one of the three bands: 82 is false here, 100 and 130 are
        /// true, and 131 is false.
        /// </summary>
        public static bool Calc(double lambda_s)
        {
            bool result = lambda_s <= 130.0 + MathEx.ZERO && lambda_s > 82.0 + MathEx.ZERO;
            if (IsLogginActive())
            {
                WriteToLog(lambda_s, result);
            }
            return (result);
        }
    }
}
