/*
 * Returns a fixed thickness of 12 × GlobalUnitSystem.Length.mm, optionally multiplied by a factor,
 * and logs it when logging is active. Calc computes the value first, so the factor branch of the
 * log shows the returned number.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBasePlateMinimumThickness : EqEquation
    {
        /// <summary>
        /// In the factor branch, both halves of the template show the literal 12 mm, with {2}
        /// around the unit, and the formatted result closes the line.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (12 {2}[mm]{2}) = {7} * (12 {2}[mm]{2}) = {5}{8}{5}",
                    new string[]
                        {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            NomenclatureBasePlate.DisplayName(126),
                            TimesFactor.ToSmartString(),
                            Result.ToSmartString(DataType.Length)
                        },
                    Reference: "DG7 Sec 4.2");
            }
            else
            {
                // This branch prints only the fixed expression; the computed result is not among
                // its arguments, so the log line carries no formatted value.
                EqEquation.AddEquationToLog("{6} = 12 {2}[mm]{2}",
                    new string[]
                        {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            NomenclatureBasePlate.DisplayName(126)
                        },
                    Reference: "DG7 Sec 4.2");
            }
        }

        public static double Calc(double TimesFactor)
        {
            // Example: a factor of 1.5 gives 18 × GlobalUnitSystem.Length.mm.
            var result = TimesFactor * (12 * GlobalUnitSystem.Length.mm);

            if (IsLogginActive())
                WriteToLog(TimesFactor, result);

            return result;
        }

        /// <summary>
        /// Takes no inputs; it passes 1 as the factor so WriteToLog still decides which template to
        /// use.
        /// </summary>
        public static double Calc()
        {
            var result = 12 * GlobalUnitSystem.Length.mm;

            if (IsLogginActive())
                WriteToLog(1, result);

            return result;
        }
    }
}
