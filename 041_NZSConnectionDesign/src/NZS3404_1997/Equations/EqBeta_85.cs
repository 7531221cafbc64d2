/*
 * Returns the constant 0.85, optionally scaled by a multiplier, and can log it under its symbol.
 * Both Calc overloads compute the value before checking IsLogginActive. The overload without a
 * multiplier passes 1.0 to WriteToLog, and MustApplyTimesFactor chooses between a template showing
 * the multiplier and the product, and a plain template showing only the constant.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// β - 0.85 (EN 10210-1)
    /// [Ref.: DG25 Sec. 4.11.4], [Ref.: 5.8.3.3 (3000213.9.9)]
    /// </summary>
    public class EqBeta_85 : EqEquation
    {
        /// <summary>
        /// The plain template prints only the symbol and the literal 0.85. Result is not placed in
        /// that array, so the logged line shows the constant, not the computed value.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factored template passes Result as the entry after the multiplier, which
                // fills {8}. For example, TimesFactor 2 logs 2 · 0.85 and a result of 1.7.
                AddEquationToLog("{6} = {7} * (0.85) = {7} * (0.85) = {5}{8}{5}",
                                new string[]
                                {
                                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                        NomenclatureTubular.DisplayName(31), // 6
                                        TimesFactor.ToSmartString(DataType.FACTOR ), // 7
                                        Result.ToSmartString(DataType.FACTOR),
                                },
                                "ASI DG25 Sec. 4.11.4", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(@"{6} = 0.85",
                                new string[]
                                {
                                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                        NomenclatureTubular.DisplayName(31), // 6
                                },
                                "ASI DG25 Sec. 4.11.4", EQuationPriority.Low);
            }
        }   // WriteToLog()

        /// <summary>
        /// Example: TimesFactor 2 returns 1.7, and TimesFactor 0 returns 0.
        /// </summary>
        public static double Calc(double TimesFactor)
        {
            double Result = TimesFactor * (0.85);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, Result);
            }

            return Result;
        }   // Calc()

        /// <summary>
        /// Always returns 0.85.
        /// </summary>
        public static double Calc()
        {   // const factor of 1.0 when Times-Factor is not needed.
            double Result = (0.85);

            if (IsLogginActive())
            {                           // Save code to not enter WriteToLog in vain
                WriteToLog(1.0, Result);
            }

            return Result;
        }   // Calc()
    }
}
