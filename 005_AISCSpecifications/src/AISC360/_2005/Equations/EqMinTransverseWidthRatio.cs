using General.Core;
using MathExtensions;
using Bentley.Structural;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Calculates the minimum transverse width of stiffener to beam flange
    /// width for a branch member connection without an HSS chord.
    /// </summary>
    public class EqMinTransverseWidthRatio : EqEquation
    {
        /// <summary>
        /// Writes the equation to the log.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor,
            double Result)
        {
            // Check whether to apply a times factor.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Write the equation.
                AddEquationToLog(
                    "{6} = {7} * (0.25)" +
                    " = {7} * (0.25)" +
                    " = {5}{8}{5}",
                    new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(791),
                        TimesFactor.ToSmartString(DataType.None),
                        Result.ToSmartString(DataType.None)
                    },
                    "Sec. K1.3");
            }
            else
            {
                // Write the equation.
                AddEquationToLog(
                    "{6} = 0.25",
                    new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(791)
                    },
                    "Sec. K1.3");
            }
        }

        /// <returns>
        /// Returns the double minimum flange width ratio ksub1.
        /// </returns>
        public static double Calc(
            double TimesFactor)
        {
            // Initialize the result.
            double Result = TimesFactor * 0.25;

            // Check whether logging is active.
            if (EqEquation.IsLogginActive() == true)
            {
                // Write the equation to the log.
                WriteToLog(
                    TimesFactor,
                    Result);
            }

            // Return the result.
            return Result;
        }

        /// <returns>
        /// Returns the double minimum flange width ratio ksub1.
        /// </returns>
        public static double Calc()
        {
            // Initialize the result.
            double Result = 0.25;

            // Check whether logging is active.
            if (EqEquation.IsLogginActive() == true)
            {
                // Write the equation to the log.
                WriteToLog(
                    1.0,
                    Result);
            }

            // Return the result.
            return Result;
        }
    }
}
