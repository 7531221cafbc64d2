/*
 * Supplies the lower bound of 0.25 on the transverse width ratio from Table K1.2A, optionally
 * multiplied by a factor, and logs it at High priority when logging is on.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2010.Equations
{
    public class EqMinTransverseWidthRatio : EqEquation
    {
        /// <summary>
        /// The factored template shows the factor times 0.25 and the product. The plain template
        /// states only the value 0.25.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.25) = {7} * (0.25) = {5}{8}{5}",
                                                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_rHSS),
                                                               DoubleExtension.ToSmartString(TimesFactor),
                                                               DoubleExtension.ToSmartString(Result),},
                                                    "Table K1.2A", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 0.25",
                                                       new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_rHSS)},
                                                    "Table K1.2A", EQuationPriority.High);
        }

        /// <summary>
        /// Example: factor 2 gives 0.5, and factor 0 gives 0, since nothing checks the range.
        /// </summary>
        public static double Calc(double TimesFactor)
        {
            // ******
            double Result = TimesFactor * 0.25;
            // ******

            if (IsLogginActive())
                WriteToLog(TimesFactor, Result);

            return Result;
        }

        /// <summary>
        /// Returns 0.25 and logs with factor 1.0, leaving the choice of template to
        /// MustApplyTimesFactor.
        /// </summary>
        public static double Calc()
        {
            // ******
            double Result = 0.25;
            // ******

            if (IsLogginActive())
                WriteToLog(1.0, Result);

            return Result;
        }
    }
}
