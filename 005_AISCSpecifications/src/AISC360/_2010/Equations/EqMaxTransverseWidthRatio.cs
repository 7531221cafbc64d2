/*
 * Supplies the upper bound of 1.0 on the transverse width ratio from Table K1.2A, optionally
 * multiplied by a factor, and logs it at High priority when logging is on.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2010.Equations
{
    public class EqMaxTransverseWidthRatio : EqEquation
    {
        /// <summary>
        /// The factored template shows the factor times 1.0 and the product. The plain template
        /// states only the value 1.0.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1.0) = {7} * (1.0) = {5}{8}{5}",
                                                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_oHSS_max),
                                                               DoubleExtension.ToSmartString(TimesFactor),
                                                               DoubleExtension.ToSmartString(Result),},
                                                    "Table K1.2A", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 1.0",
                                                       new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_oHSS_max)},
                                                    "Table K1.2A", EQuationPriority.High);
        }

        /// <summary>
        /// Since the constant is 1.0, the result is just the factor, e.g. 0.95 returns 0.95.
        /// </summary>
        public static double Calc(double TimesFactor)
        {
            // ******
            double Result = TimesFactor * 1.0;
            // ******

            if (IsLogginActive())
                WriteToLog(TimesFactor, Result);

            return Result;
        }

        /// <summary>
        /// Returns 1.0 and logs with factor 1.0, leaving the choice of template to
        /// MustApplyTimesFactor.
        /// </summary>
        public static double Calc()
        {
            // ******
            double Result = 1.0;
            // ******

            if (IsLogginActive())
                WriteToLog(1.0, Result);

            return Result;
        }
    }
}
