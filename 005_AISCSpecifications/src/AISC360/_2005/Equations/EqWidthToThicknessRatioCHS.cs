using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Legacy AISC, 2005, HSS Welding Provisions and Commentary; Width-to-
    /// thickness Ratio for (diameter)/(thickness) of CHS Branch Member
    /// <para/>
    /// Section: "Table B4.1a" in &lt;Specifications &gt; Fourteenth Edition <para/>
    /// Formula number: 15 
    /// </summary>
    public class EqWidthToThicknessRatioCHS : EqEquation
    {
        /// <summary>
        /// Logs names, values and result. Arguments {0} to {5} are fixed markers, so the ratio's
        /// name is {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double D, double t, double Result)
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
                        EquationNomenclatureHSSMitredKnee.Symbol.OutsideMemberDiameter),
                    EquationNomenclatureHSSMitredKnee.DisplayName(
                        EquationNomenclatureHSSMitredKnee.Symbol.DesignWallThicknessofMember),
                    D.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() },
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
                        EquationNomenclatureHSSMitredKnee.Symbol.OutsideMemberDiameter),
                    EquationNomenclatureHSSMitredKnee.DisplayName(
                        EquationNomenclatureHSSMitredKnee.Symbol.DesignWallThicknessofMember),
                    D.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() },
                    18,
                    Priority: EQuationPriority.Low);
            }
        }
        /// <summary>
        /// Calculate Width-to-thickness Ratio for (diameter)/(thickness) of CHS 
        ///     Branch Member.
        /// <para/>
        /// Section: "Table B4.1a" in &lt;Specifications &gt; Fourteenth Edition <para/>
        /// Formula number: 15 
        /// </summary>
        /// <param name="TimesFactor">Factor as multiplicand.</param>
        /// <param name="D">Outside member diameter [in].</param>
        /// <param name="t">Design wall thickness of member [in].</param>
        /// <returns>Result of the equation as double.</returns>
        public static double Calc(double TimesFactor,double D, double t)
        {
            // A zero t gives infinity, or NaN if D is also zero. No exception is thrown. Example:
            // D = 6.625, t = 0.25 and a factor of 2 give 2 * 26.5 = 53.
            double Result = TimesFactor * (D / t);

            // Logging
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, D, t, Result);
            }

            return Result;
        }

        /// <summary>
        /// Calculate Width-to-thickness Ratio for (diameter)/(thickness) of CHS 
        ///     Branch Member.
        /// <para/>
        /// Section: "Table B4.1a" in &lt;Specifications &gt; Fourteenth Edition <para/>
        /// Formula number: 15 
        /// </summary>
        /// <param name="D">Outside member diameter [in].</param>
        /// <param name="t">Design wall thickness of member [in].</param>
        /// <returns>Result of the equation as double.</returns>
        public static double Calc(double D, double t)
        {
            // Example: D = 6.625 in and t = 0.25 in give 26.5. Both lengths must share one unit.
            double Result = D / t;

            // Logging
            if (IsLogginActive())
            {
                // Passes 1 so the shared logging routine is used.
                WriteToLog(1, D, t, Result);
            }

            return Result;
        }
    }
}
