/*
 * Computes a length from b_sc + 5·t_i + 5·t_fc + d_5, optionally scaled by a multiplier, and can
 * record the formula in the equation log with both its symbols and its values. Each public Calc
 * overload evaluates the expression first. Only when IsLogginActive reports true does it pass the
 * inputs and the finished result to the private WriteToLog, so logging never changes the returned
 * value. The overload without a multiplier passes 1.0 to WriteToLog. MustApplyTimesFactor then
 * decides which of the two log templates is written.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// m_s - Additional length (Distance) along the BEP on cross section assumed to be effective in load spreading
    /// [Ref.: DG12 p.49], [Ref.: 6.9.4 b) (ACRS115469)]
    /// </summary>
    public class EqBEPDispersionDistance : EqEquation
    {
        /// <summary>
        /// Builds one of two log lines. In both templates the first six array entries fill {0} to
        /// {5}, and the symbol names and values follow at the positions numbered in the trailing
        /// comments. Adding or removing an entry therefore shifts every later index, and the
        /// template string must be renumbered to match.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_sc, double t_i, double t_fc, double d_5, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factored template prints the multiplier {7} before both the symbolic bracket
                // and the numeric bracket. It places the result {16} between two copies of the
                // sixth token {5}.
                AddEquationToLog("{6} = {7} * ({8} + 5.0*{9} + 5.0*{10} + {11}) = {7} * ({12} + 5.0*{13} + 5.0*{14} + {15}) = {5}{16}{5}",
                                new string[]
                                {
                                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureStiffeners.DisplayName(18),           // 6
                                    TimesFactor.ToSmartString(DataType.FACTOR ),    // 7
                                    NomenclatureStiffeners.DisplayName(25),           // 8
                                    NomenclatureStiffeners.DisplayName(150),           // 9
                                    NomenclatureStiffeners.DisplayName(142),           // 10
                                    NomenclatureStiffeners.DisplayName(41),           // 11
                                    b_sc.ToSmartString(DataType.GENERAL, "{2}[", "]{2}"),   //12
                                    t_i.ToSmartString(DataType.GENERAL, "{2}[", "]{2}"),   // 13
                                    t_fc.ToSmartString(DataType.GENERAL, "{2}[", "]{2}"),   // 14
                                    d_5.ToSmartString(DataType.GENERAL, "{2}[", "]{2}"),   // 15
                                    Result.ToSmartString(DataType.GENERAL, "{2}[", "]{2}")   // 16
                                },
                                "ASI DG12 p. 49", EQuationPriority.Low);
            }
            else
            {
                // The unfactored template has the same expression without the multiplier, so every
                // index after {6} is one lower than in the factored template.
                AddEquationToLog("{6} = {7} + 5.0*{8} + 5.0*{9} + {10} = {11} + 5.0*{12} + 5.0*{13} + {14} = {5}{15}{5}",
                                new string[]
                                {
                                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureStiffeners.DisplayName(18),           // 6
                                    NomenclatureStiffeners.DisplayName(25),           // 7
                                    NomenclatureStiffeners.DisplayName(150),           // 8
                                    NomenclatureStiffeners.DisplayName(142),           // 9
                                    NomenclatureStiffeners.DisplayName(41),           // 10
                                    b_sc.ToSmartString(DataType.GENERAL, "{2}[", "]{2}"),   // 11
                                    t_i.ToSmartString(DataType.GENERAL, "{2}[", "]{2}"),   // 12
                                    t_fc.ToSmartString(DataType.GENERAL, "{2}[", "]{2}"),   // 13
                                    d_5.ToSmartString(DataType.GENERAL, "{2}[", "]{2}"),   // 14
                                    Result.ToSmartString(DataType.GENERAL, "{2}[", "]{2}")   // 15
                                },
                                "ASI DG12 p. 49", EQuationPriority.Low);
            }
        }   // WriteToLog()

        /// <summary>
        /// Example: b_sc = 10, t_i = 12, t_fc = 16 and d_5 = 8 give 10 + 60 + 80 + 8 = 158, and
        /// with TimesFactor 0.5 the result is 79. No input is checked, so zero or negative values
        /// go straight into the sum.
        /// </summary>
        public static double Calc(double TimesFactor, double b_sc, double t_i, double t_fc, double d_5)
        {
            double Result = TimesFactor * (b_sc + 5.0 * t_i + 5.0 * t_fc + d_5);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_sc, t_i, t_fc, d_5, Result);
            }

            return Result;
        }   // Calc()

        /// <summary>
        /// The same sum without a multiplier; for the inputs above it returns 158.
        /// </summary>
        public static double Calc(double b_sc, double t_i, double t_fc, double d_5)
        {   // const factor of 1.0 when Times-Factor is not needed.
            double Result = b_sc + 5.0 * t_i + 5.0 * t_fc + d_5;

            if (IsLogginActive())
            {                           // Save code to not enter WriteToLog in vain
                // Passing 1.0 makes the logged call match the unscaled result this overload
                // returns.
                WriteToLog(1.0, b_sc, t_i, t_fc, d_5, Result);
            }

            return Result;
        }   // Calc()
    }
}
