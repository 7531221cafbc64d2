using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// eq 7. Placeholder for discrete cases with jump discontinuities
    /// 
    /// Case 1 for shear lag factor
    /// Table D3.1* (see footnote b)
    /// 
    /// Footnote b.For HSS --for Round HSS use Case 10 in addition to these provisions (see also the User Note in Section D3.3). 
    /// For PTS use Case 9 in addition to these provisions (see also the User Note in Section D3.3).For Rectangular HSS, see Section D3.3.
    /// 
    /// </summary>

    public class EqShearLagCaseI : EqEquation
    {
        #region Private

        /// <summary>
        /// U is dimensionless, so the result prints as a bare number with no unit token. The
        /// constant "(1)" has no symbolic values, which is why {7} appears twice.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}",
                       new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.U),
                        TimesFactor.ToSmartString(),
                        Result.ToSmartString()
                       }, "Table D3.1");
            }
            else
            {

                AddEquationToLog("{6} = 1",
                       new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.U)

                       }, "Table D3.1");

            }
        }
        #endregion

        /// <summary>
        /// Calc with TimesFactor not checking condition
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <returns></returns>
        public static double Calc(double TimesFactor)
        {
            // Case 1 of Table D3.1 fixes U at 1, so the result always equals TimesFactor.
            double Result = TimesFactor * 1.0;

            if (IsLogginActive())
                WriteToLog(TimesFactor, Result);
            return Result;
        }

        /// <summary>
        /// Calc with TimesFactor of 1.0 without checking condition
        /// </summary>
        /// <returns></returns>
        public static double Calc()
        {
            // Unscaled U of 1. The logged text "= 1" is hard-coded and must change with this
            // literal.
            double Result = 1.0;

            if (IsLogginActive())
                WriteToLog(1.0, Result);
            return Result;
        }
    }
}
