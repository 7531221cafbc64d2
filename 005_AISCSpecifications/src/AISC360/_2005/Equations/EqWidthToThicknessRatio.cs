using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Width-to-thickness Ratio
    /// <para/>
    /// Section: "DESIGN OF BRACKET TEES IN TENSION" in &lt;Part 15&gt; Eight Edition <para/>
    /// Formula number: (none) 
    /// </summary>
    public class EqWidthToThicknessRatio : EqEquation
    {
        /// <summary>
        /// Logs names, values and result. Arguments {0} to {5} are fixed markers, so the ratio's
        /// name is {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double B, double t, double Result)
        {
            // The factor takes {7} here, so names and values sit one index higher than in the
            // unfactored template.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureHSSMitredKnee.DisplayName(
                        EquationNomenclatureHSSMitredKnee.Symbol.WallWidthtoThicknessRatioRHS),
                    TimesFactor.ToSmartString(), EquationNomenclatureHSSMitredKnee.DisplayName(
                        EquationNomenclatureHSSMitredKnee.Symbol.FlatWidthPerpendicularExcludingCorner),
                    EquationNomenclatureHSSMitredKnee.DisplayName(
                        EquationNomenclatureHSSMitredKnee.Symbol.DesignWallThicknessofMember),
                    B.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() },
                    18,
                    Priority: EQuationPriority.Low);
            }
            else
            {
                // Same order of names and values without the factor. Keep both templates in step
                // with Calc.
                AddEquationToLog(
                    "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureHSSMitredKnee.DisplayName(
                        EquationNomenclatureHSSMitredKnee.Symbol.WallWidthtoThicknessRatioRHS),
                    EquationNomenclatureHSSMitredKnee.DisplayName(
                        EquationNomenclatureHSSMitredKnee.Symbol.FlatWidthPerpendicularExcludingCorner),
                    EquationNomenclatureHSSMitredKnee.DisplayName(
                        EquationNomenclatureHSSMitredKnee.Symbol.DesignWallThicknessofMember),
                    B.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() },
                    18,
                    Priority: EQuationPriority.Low);
            }
        }
        /// <summary>
        /// Calculate Width-to-thickness Ratio.
        /// <para/>
        /// Section: "DESIGN OF BRACKET TEES IN TENSION" in &lt;Part 15&gt; Eight Edition <para/>
        /// Formula number: (none) 
        /// </summary>
        /// <param name="TimesFactor">Factor as multiplicand.</param>
        /// <param name="B">Flat width perpendicular to plane of connection [in].</param>
        /// <param name="t">Design wall thickness of member [in].</param>
        /// <returns>Result of the equation as double.</returns>
        public static double Calc(double TimesFactor,double B, double t)
        {
            // A zero t gives infinity, or NaN if B is also zero. No exception is thrown. Example:
            // B = 6, t = 0.25 and a factor of 0.5 give 0.5 * 24 = 12.
            double Result = TimesFactor * (B / t);

            // Logging
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, B, t, Result);
            }

            return Result;
        }

        /// <summary>
        /// Calculate Width-to-thickness Ratio.
        /// <para/>
        /// Section: "DESIGN OF BRACKET TEES IN TENSION" in &lt;Part 15&gt; Eight Edition <para/>
        /// Formula number: (none) 
        /// </summary>
        /// <param name="B">Flat width perpendicular to plane of connection [in].</param>
        /// <param name="t">Design wall thickness of member [in].</param>
        /// <returns>Result of the equation as double.</returns>
        public static double Calc(double B, double t)
        {
            // Example: B = 6 in and t = 0.25 in give 24. Both lengths must share one unit.
            double Result = B / t;

            // Logging
            if (IsLogginActive())
            {
                // Passes 1 so the shared logging routine is used.
                WriteToLog(1, B, t, Result);
            }

            return Result;
        }
    }
}
