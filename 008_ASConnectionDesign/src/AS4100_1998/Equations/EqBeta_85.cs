/*
 * Returns the constant 0.85 for β, optionally multiplied by a factor from the caller. When logging
 * is active, it also records the step in the shared equation log.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBeta_85 : EqEquation
    {
        #region Equation

        /// <summary>
        /// DG25 Sec. 4.11.4
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            // MustApplyTimesFactor decides which template is used. The first template shows the
            // factor {7} times 0.85 and ends in the result {8}. The second shows only the bare
            // constant. Both label the left side with slot {6}, which is the β display name.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.85) = {7} * (0.85) = {5}{8}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureTubular.DisplayName(EmProperty.β), TimesFactor.ToSmartString(), Result.ToSmartString() },
                    "DG25 Sec. 4.11.4", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 0.85",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureTubular.DisplayName(EmProperty.β) },
                    "DG25 Sec. 4.11.4", EQuationPriority.High);
            }
        }

        /// <summary>
        /// DG25 Sec. 4.11.4
        /// </summary>
        /// <returns>EqEquationResult = TimesFactor * (0.85)</returns>
        public static double Calc(double TimesFactor)
        {
            double Result = TimesFactor * (0.85);
            // The result is computed before logging, so the log and the caller see the same value.
            // For example, TimesFactor 0.9 gives 0.9 * 0.85 = 0.765.
            if (IsLogginActive()) WriteToLog(TimesFactor, Result);
            return Result;
        }

        /// <summary>
        /// DG25 Sec. 4.11.4 short version
        /// </summary>
        /// <returns>EqEquationResult = 0.85</returns>
        public static double Calc()
        {
            double Result = 0.85;
            // Passes 1 as the factor so WriteToLog still has a value to choose its template with.
            if (IsLogginActive()) WriteToLog(1, Result);
            return Result;
        }
        #endregion
    }
}
