/*
 * Returns a fixed minimum depth of 150 mm in the global length unit, optionally scaled by a
 * factor. When logging is active it records that value. Neither Calc overload takes a geometric
 * input, so the result depends only on the factor.
 */
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBearingPadMinimumDepth : EqEquation
    {
        /// <summary>
        /// Only seven array entries are passed in the plain branch, so its template can use slots
        /// {0} to {6} only. That is why it shows the 150 mm constant without a separate formatted
        /// result. The scaled branch adds the factor and result as {7} and {8}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (150 {2}[mm]{2}) = {7} * (150 {2}[mm]{2}) = {5}{8}{5}",
                    new string[] {"~*s~", 
                            "~*S~", 
                            "~Unit1~", 
                            "~symbol~", 
                            "~*I~", 
                            "~*B~", 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.DepthMinimum), 
                            TimesFactor.ToSmartString(DataType.DimensionlessCoefficientDecimals), 
                            Result.ToSmartString(DataType.DimensionLength, "{2}[", "]{2}") },
                    "DG6 Part D Sec. D1",
                    EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 150 {2}[mm]{2}",
                    new string[] {"~*s~", 
                            "~*S~", 
                            "~Unit1~", 
                            "~symbol~", 
                            "~*I~", 
                            "~*B~", 
                            NomenclatureBearingPad.DisplayName((int)NomenclatureBearingPad.Symbol.DepthMinimum) },
                    "DG6 Part D Sec. D1",
                    EQuationPriority.Low);
            }
        }

        #region Methods

        public static double Calc(double TimesFactor)
        {
            // Example: a factor of 1.0 gives 150 mm, and 0.8 gives 120 mm.
            double Result = TimesFactor * (150 * GlobalUnitSystem.Length.mm);

            if (IsLogginActive())
                WriteToLog(TimesFactor, Result);

            return Result;
        }

        /// <summary>
        /// Unscaled form. It always returns 150 mm and logs with a factor of 1.
        /// </summary>
        public static double Calc()
        {
            double Result = 150 * GlobalUnitSystem.Length.mm;

            if (IsLogginActive())
                WriteToLog(1, Result);

            return Result;
        }

        #endregion
    }
}
