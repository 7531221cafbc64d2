/*
 * Computes the shear lag factor as 1 − x_ecc/l, optionally scaled by a TimesFactor, with no
 * condition to test first. Both overloads compute the value and then, if IsLogginActive reports
 * true, hand the inputs and result to WriteToLog, which writes either the factored or the plain
 * form of the equation.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// eq 8. Shear lag factor Case 2 Table D3.1
    /// </summary>

    public class EqShearLagCaseII : EqEquation
    {
        #region Private

        /// <summary>
        /// The eccentricity is displayed under the xeccBP symbol while the parameter is named
        /// x_ecc; the two lengths are formatted as DataType.Length, but the result is formatted
        /// with no DataType.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double x_ecc, double l, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1 - {8}/{9}) = {7} * (1 - {10}/{11}) = {5}{12}{5}",
                       new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.U),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.xeccBP),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.l),
                        x_ecc.ToSmartString(DataType.Length, "{2}[", "]{2}"), l.ToSmartString(DataType.Length, "{2}[", "]{2}"),Result.ToSmartString()
                       }, "Table D3.1");
            }
            else
            {

                AddEquationToLog("{6} = 1 - {7}/{8} = 1 - {9}/{10} = {5}{11}{5}",
                       new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.U),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.xeccBP),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.l),
                        x_ecc.ToSmartString(DataType.Length, "{2}[", "]{2}"), l.ToSmartString(DataType.Length, "{2}[", "]{2}"),Result.ToSmartString()

                       }, "Table D3.1");

            }
        }
        #endregion

        /// <summary>
        /// Calc with TimesFactor, no condition checking
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="x_ecc"></param>
        /// <param name="l"></param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double x_ecc, double l)
        {
            // Example: x_ecc = 1, l = 4 gives 1 − 0.25 = 0.75, and TimesFactor = 0.9 makes it
            // 0.675. An l of 0 yields an infinite or NaN value under double division rather than
            // an exception, and an x_ecc greater than l gives a negative factor.
            double Result = TimesFactor * (1.0 - x_ecc / l);

            if (IsLogginActive())
                WriteToLog(TimesFactor, x_ecc, l, Result);

            return Result;
        }

        /// <summary>
        /// Calc with TimesFactor of 1.0, no condition checking
        /// </summary>
        /// <param name="x_ecc"></param>
        /// <param name="l"></param>
        /// <returns></returns>
        public static double Calc(double x_ecc, double l)
        {
            // Equal to the factored overload with TimesFactor = 1.0.
            double Result = 1.0 - x_ecc / l;

            if (IsLogginActive())
                WriteToLog(1.0, x_ecc, l, Result);  

            return Result;
        }
    }
}
