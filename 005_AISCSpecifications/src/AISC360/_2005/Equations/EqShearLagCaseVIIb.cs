/*
 * Returns the constant shear lag factor 0.7, optionally scaled by a TimesFactor, with no condition
 * method to select it; the value is logged through WriteToLog only when IsLogginActive reports
 * true.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// 
    /// eq 13. Shear lag factor  Case VIIb
    /// Table D3.1
    /// </summary>

    public class EqShearLagCaseVIIb : EqEquation
    {
        #region Private

        /// <summary>
        /// Both templates carry 0.7 as literal text, so the constant must be changed here as well
        /// as in the two Calc overloads.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.7) = {7} * (0.7) = {5}{8}{5}",
                       new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.U),
                        TimesFactor.ToSmartString(),Result.ToSmartString()
                       }, "Table D3.1");
            }
            else
            {

                AddEquationToLog("{6} = 0.7",
                       new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.U)

                       }, "Table D3.1");

            }
        }
        #endregion

        /// <summary>
        /// Calc with TimesFactor, no condition checking available
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <returns></returns>
        public static double Calc(double TimesFactor)
        {
            // Example: TimesFactor = 0.5 gives 0.35. The factor is not range-checked, so a
            // negative factor gives a negative result.
            double Result = TimesFactor * 0.7;

            if (IsLogginActive())
                WriteToLog(TimesFactor, Result);
            return Result;
        }

        /// <summary>
        /// Calc with TimesFactor of 1.0 no condition checking available
        /// </summary>
        /// <returns></returns>
        public static double Calc()
        {
            // Passes 1.0 as the factor to WriteToLog, so the same helper serves both overloads.
            double Result = 0.7 ;

            if (IsLogginActive())
                WriteToLog(1.0, Result);
            return Result;
        }


    }
}
