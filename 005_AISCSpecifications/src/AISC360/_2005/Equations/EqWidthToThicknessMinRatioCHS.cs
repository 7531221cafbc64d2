using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Legacy AISC, 2005, HSS Welding Provisions and Commentary; Width-to-
    /// thickness Ratio Minimum for (diameter)/(thickness) of CHS Bracing/Branch 
    /// Member
    /// <para/>
    /// Section: "Table B4.1a" in &lt;Specifications &gt; Fourteenth Edition <para/>
    /// Formula number: 21 
    /// </summary>
    public class EqWidthToThicknessMinRatioCHS : EqEquation
    {
        /// <summary>
        /// The limit has no inputs, so only the factor and the result are logged. The name is {6},
        /// after the six fixed markers.
        /// </summary>
        private static void WriteToLog(double TimesFactor,  double Result)
        {
            // With a factor, the result is {8}. The unfactored template below prints the constant
            // 8.0 and takes no result, so changing the constant means editing both templates and
            // Calc.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (8.0) = {7} * (8.0) = {5}{8}{5}", new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureHSSMitredKnee.DisplayName(
                        EquationNomenclatureHSSMitredKnee.Symbol.DiameterThicknessRatioCHSBraceBranch),
                    TimesFactor.ToSmartString(),
                    Result.ToSmartString() },
                    18,
                    Priority: EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 8.0", new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureHSSMitredKnee.DisplayName(
                        EquationNomenclatureHSSMitredKnee.Symbol.DiameterThicknessRatioCHSBraceBranch) }, 
                    18,
                    Priority: EQuationPriority.Low);
            }
        }
        /// <summary>
        /// Calculate Width-to-thickness Ratio Minimum for 
        ///     (diameter)/(thickness) of CHS Bracing/Branch Member.
        /// <para/>
        /// Section: "Table B4.1a" in &lt;Specifications &gt; Fourteenth Edition <para/>
        /// Formula number: 21 
        /// </summary>
        /// <param name="TimesFactor">Factor as multiplicand.</param>
        /// <returns>Result of the equation as double.</returns>
        public static double Calc(double TimesFactor)
        {
            // Example: a factor of 1.25 gives 10.0. A factor of zero gives zero, and a negative
            // factor gives a negative limit.
            double Result = TimesFactor * 8.0;

            // Logging
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor,  Result);
            }

            return Result;
        }

        /// <summary>
        /// Calculate Width-to-thickness Ratio Minimum for 
        ///     (diameter)/(thickness) of CHS Bracing/Branch Member.
        /// <para/>
        /// Section: "Table B4.1a" in &lt;Specifications &gt; Fourteenth Edition <para/>
        /// Formula number: 21 
        /// </summary>
        /// <returns>Result of the equation as double.</returns>
        public static double Calc()
        {
            // Must match the 8.0 written into both log templates.
            double Result = 8.0;

            // Logging
            if (IsLogginActive())
            {
                // Passes 1 so the shared logging routine is used.
                WriteToLog(1,  Result);
            }

            return Result;
        }
    }
}
