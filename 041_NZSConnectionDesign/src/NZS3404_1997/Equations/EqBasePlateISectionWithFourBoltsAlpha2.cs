/*
 * Takes the smallest of three alpha values, optionally scaled by a times factor, and writes the
 * working to the equation log when logging is on. Both Calc overloads compute the result first and
 * then call WriteToLog, which picks one of two templates. The three inputs are shown under symbol
 * entries 21, 22 and 23, the same entries the Alphac, Alphad and Alphae equations use for their
 * results, and this result is shown under entry 18.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBasePlateISectionWithFourBoltsAlpha2 : EqEquation
    {
        /// <summary>
        /// Placeholders {0} to {5} are filled by the six marker strings at the front of the array,
        /// so every later index is shifted by six. The symbol names come before the numeric values
        /// and in the same order, so both lists must change together.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double alpha_c, double alpha_d, double alpha_e, double Result)
        {

            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // With a factor, {7} holds the factor, and the symbols and values sit one index
                // higher than in the plain template below.
                EqEquation.AddEquationToLog(@"{6} = {7} * (min({8}, {9}, {10})) = {7} * (min({11}, {12}, {13})) = {5}{14}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureBasePlate.DisplayName(18),
                    TimesFactor.ToSmartString(DataType.NoDecNoSep),
                    NomenclatureBasePlate.DisplayName(21),
                    NomenclatureBasePlate.DisplayName(22),
                    NomenclatureBasePlate.DisplayName(23),
                    alpha_c.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    alpha_d.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    alpha_e.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.NoDecNoSep) },
                    "ASI DG7 Sec 10.1",
                    EQuationPriority.Medium);

            }
            else
            {
                EqEquation.AddEquationToLog(@"{6} = min({7}, {8}, {9}) = min({10}, {11}, {12}) = {5}{13}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureBasePlate.DisplayName(18),
                    NomenclatureBasePlate.DisplayName(21),
                    NomenclatureBasePlate.DisplayName(22),
                    NomenclatureBasePlate.DisplayName(23),
                    alpha_c.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    alpha_d.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    alpha_e.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.NoDecNoSep) },
                    "ASI DG7 Sec 10.1",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Evaluates equations with the times factor
        /// </summary>
        public static double Calc(double TimesFactor, double alpha_c, double alpha_d, double alpha_e)
        {
            // Example: factor 2 with alphas 1.4, 0.9 and 1.2 takes the minimum 0.9 and gives 1.8.
            double Result = TimesFactor * (MathEx.Min(alpha_c, alpha_d, alpha_e));
            // Logging runs after the result is fixed, so it never changes the returned value.
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, alpha_c, alpha_d, alpha_e, Result);
            }


            return Result;
        }

        /// <summary>
        /// Evaluates equations
        /// </summary>
        public static double Calc(double alpha_c, double alpha_d, double alpha_e)
        {
            double Result = MathEx.Min(alpha_c, alpha_d, alpha_e);
            if (EqEquation.IsLogginActive())
            {
                // Passes 1 as the factor, so the logged result equals the unscaled minimum;
                // MustApplyTimesFactor decides which template is used.
                WriteToLog(1, alpha_c, alpha_d, alpha_e, Result);
            }

            return Result;
        }

    } // end of class
} // end of namespace
