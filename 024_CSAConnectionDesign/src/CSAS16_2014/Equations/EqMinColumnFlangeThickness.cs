/*
 * Computes a length as one sixth of b_b, optionally multiplied by TimesFactor. When logging is
 * active, it writes the substituted division to the equation log inherited from EqEquation under
 * the Cl. 2.4.6.1.1 label. Unlike the other equations here, it logs with High priority rather than
 * Medium. Both Calc overloads compute before logging, and the class holds no state.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using static Bentley.Structural.Units.GlobalUnitSystem;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqMinColumnFlangeThickness : EqEquation
    {        
        /// <summary>
        /// The input and the result are both formatted as lengths, so the logged result carries
        /// b_b's unit. The unfactored template omits the factor entry, and its indices shift down
        /// by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6}" + 
                    " = {7} * ({8}" + 
                    "/6) = {7} * ({9}" +
                    "/6) = {5}{10}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(36), TimesFactor.ToSmartString(), NomenclatureStiffeners.DisplayName(1), b_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                "Cl. 2.4.6.1.1", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6}" +
                    " = {7}" +
                    "/6 = {8}" +
                    "/6 = {5}{9}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(36), NomenclatureStiffeners.DisplayName(1), b_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                "Cl. 2.4.6.1.1", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double b_b)
        {
            // Dividing a double by 6 rounds nothing. For example, b_b of 300 mm gives 50 mm, and a
            // factor of 1.1 gives 55 mm. A negative b_b passes straight through as a negative
            // length.
            double Result = TimesFactor *
                (
                    b_b / 6
                );
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_b, Result);
            return Result;
        }
        /// <summary>
        /// Unfactored form. It logs with a factor of 1, so MustApplyTimesFactor decides whether it
        /// is shown.
        /// </summary>
        public static double Calc(double b_b)
        {
            double Result =
                    b_b / 6;
            if (IsLogginActive())
                WriteToLog(1, b_b, Result);
            return Result;
        }
    }
}
