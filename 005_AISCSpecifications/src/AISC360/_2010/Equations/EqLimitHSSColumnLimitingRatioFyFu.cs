/*
 * Supplies the 0.80 limit for the ratio of yield to tensile strength under Tables K1.1A and K1.2A,
 * optionally scaled by a factor. It is logged only when logging is active, and the parameterless
 * Calc logs with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2010.Equations
{
    /// <summary>
    /// Equation limits ratio of specified minimum yield stress to specified minimum tensile strength
    /// </summary>
    public class EqLimitHSSColumnLimitingRatioFyFu : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Result)
        {
            // Only a factor accepted by MustApplyTimesFactor appears in the log, together with the
            // result; otherwise the log holds just the constant 0.80.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                string Equation = @"{6} = {7} * (0.80) = {7} * (0.80) = {5}{8}{5}";


                AddEquationToLog(Equation, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(657),
                TimesFactor.ToSmartString(),  // {7}
                Result.ToSmartString() },
                "Tables K1.1A, K1.2A", EQuationPriority.Medium);

            }
            else
            {
                string Equation = @"{6} = 0.80";

                AddEquationToLog(Equation, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(657) },
                "Tables K1.1A, K1.2A", EQuationPriority.Medium);

            }
        }


        /// <summary>
        /// Check the limit
        /// </summary>
        public static double Calc(double TimesFactor)
        {
            // The ratio is dimensionless, so unlike the 52 ksi limit no unit conversion is
            // applied; e.g. TimesFactor 0.9 gives 0.72.
            double Result = TimesFactor * 0.80;

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, Result);

            }

            return Result;
        }


        /// <summary>
        /// Check the limit
        /// </summary>
        public static double Calc()
        {
            double Result = 0.80;

            if (IsLogginActive())
            {
                WriteToLog(1, Result);

            }

            return Result;
        }

    }
}
