/*
 * Returns the fixed value 3.0, optionally multiplied by a factor, and records it in the equation
 * log when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public  class EqWidthDepthRatioMax : EqEquation
    {
        /// <summary>
        /// The plain layout prints only the constant and never the result string, so its array
        /// stops at entry 6. The factored layout adds the factor at {7} and the result at {8}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (3.0) = {7} * (3.0) = {5}{8}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.Itext51), TimesFactor.ToSmartString(), Result.ToSmartString()}, "ASI DG25 Table 3.1", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 3.0", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.Itext51)}, "ASI DG25 Table 3.1", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor)
        {
            // For example, a factor of 2 gives 6.0; a factor of 0 gives 0.
            double Result = TimesFactor * (3.0);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, Result);
            }
            return Result;
        }

        public static double Calc()
        {
            double Result = (3.0);
            if (IsLogginActive())
            {
                // Logs with a factor of 1 and returns 3.0 unchanged.
                WriteToLog(1, Result);
            }
            return Result;
        }


	}
}
