/*
 * Returns the fixed value 0.3, optionally multiplied by a factor, and records it in the equation
 * log when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public  class EqWidthDepthRatioMin : EqEquation
    {
        /// <summary>
        /// The plain layout prints only the constant and omits the result string, so its array ends
        /// at entry 6. The factored layout adds the factor at {7} and the result at {8}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.3) = {7} * (0.3) = {5}{8}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.Itext52), TimesFactor.ToSmartString(), Result.ToSmartString()}, "ASI DG25 Table 3.1", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 0.3", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.Itext52)}, "ASI DG25 Table 3.1", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor)
        {
            // For example, a factor of 2 gives 0.6; a factor of 10 gives 3.0.
            double Result = TimesFactor * (0.3);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, Result);
            }
            return Result;
        }

        public static double Calc()
        {
            double Result = (0.3);
            if (IsLogginActive())
            {
                // Logs with a factor of 1 and returns 0.3 unchanged.
                WriteToLog(1, Result);
            }
            return Result;
        }


	}
}
