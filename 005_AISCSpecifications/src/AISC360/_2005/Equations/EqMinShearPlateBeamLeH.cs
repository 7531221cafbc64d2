using General.Core;
using MathExtensions;
using Bentley.Structural;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// The end distance measured from the beam copes shall be
    /// twice the depth of the copes.
    /// </summary>
    public class EqMinShearPlateBeamLeH : EqEquation
    {
        /// <summary>
        /// Writes the equation to the log.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor,
            double d,
            double Result)
        {
            // Check whether to apply a times factor.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Write the equation.
                AddEquationToLog(
                    "{6} = {7} * (2*{8})" +
                    " = {7} * (2*{9})" +
                    " = {5}{10}{5}",
                    new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(378),
                        TimesFactor.ToSmartString(DataType.None),
                        EquationNomenclatureAISC360.DisplayName(138),
                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "p. 10-102",
                    EQuationPriority.Low);
            }
            else
            {
                // Write the equation.
                AddEquationToLog(
                    "{6} = 2*{7}" +
                    " = 2*{8}" +
                    " = {5}{9}{5}",
                    new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(378),
                        EquationNomenclatureAISC360.DisplayName(138),
                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "p. 10-102",
                    EQuationPriority.Low);
            }
        }

        /// <returns>
        /// Returns the double shear plate beam le_h.
        /// </returns>
        public static double Calc(
            double TimesFactor,
            double d)
        {
            // Initialize the result.
            double Result = TimesFactor * (2.0 * d);

            // Check whether logging is active.
            if (EqEquation.IsLogginActive() == true)
            {
                // Write the equation to the log.
                WriteToLog(
                    TimesFactor,
                    d,
                    Result);
            }

            // Return the result.
            return Result;
        }

        /// <returns>
        /// Returns the double shear plate beam le_h.
        /// </returns>
        public static double Calc(
            double d)
        {
            // Initialize the result.
            double Result = 2.0 * d;

            // Check whether logging is active.
            if (EqEquation.IsLogginActive() == true)
            {
                // Write the equation to the log.
                WriteToLog(
                    1.0,
                    d,
                    Result);
            }

            // Return the result.
            return Result;
        }
    }
}
