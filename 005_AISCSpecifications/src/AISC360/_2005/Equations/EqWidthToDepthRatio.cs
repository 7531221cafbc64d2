using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Width-to-depth Ratio
    /// <para/>
    /// Section: "Table B4.1a" in &lt;Specifications &gt; Fourteenth Edition <para/>
    /// Formula number: 12 
    /// </summary>
    public class EqWidthToDepthRatio : EqEquation
    {
        /// <summary>
        /// Logs the ratio as names, then values, then the result. Arguments {0} to {5} are fixed
        /// markers, so the ratio's name is {6}. Keep the factored and unfactored index lists in
        /// step when editing either one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double B, double H, double Result)
        {
            // Only the factored template shows the factor, at {7}, which pushes the names and
            // values up by one index.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureHSSMitredKnee.DisplayName(
                        EquationNomenclatureHSSMitredKnee.Symbol.MemberWidthtoDepthRatio),
                    TimesFactor.ToSmartString(), EquationNomenclatureHSSMitredKnee.DisplayName(
                        EquationNomenclatureHSSMitredKnee.Symbol.FlatWidthPerpendicularExcludingCorner),
                    EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.MemberDepthPerpendicular),
                    B.ToSmartString(DataType.Length, "{2}[", "]{2}"), H.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString() },
                    18,
                    Priority: EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureHSSMitredKnee.DisplayName(
                        EquationNomenclatureHSSMitredKnee.Symbol.MemberWidthtoDepthRatio),
                    EquationNomenclatureHSSMitredKnee.DisplayName(
                        EquationNomenclatureHSSMitredKnee.Symbol.FlatWidthPerpendicularExcludingCorner),
                    EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.MemberDepthPerpendicular),
                    B.ToSmartString(DataType.Length, "{2}[", "]{2}"), H.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString() },
                    18,
                    Priority: EQuationPriority.Low);
            }
        }
        /// <summary>
        /// Calculate Width-to-depth Ratio.
        /// <para/>
        /// Section: "Table B4.1a" in &lt;Specifications &gt; Fourteenth Edition <para/>
        /// Formula number: 12 
        /// </summary>
        /// <param name="TimesFactor">Factor as multiplicand.</param>
        /// <param name="B">Flat width perpendicular to plane of connection
        ///     [in].</param>
        /// <param name="H">Member depth perpendicular to plane of
        ///     connection [in].</param>
        /// <returns>Result of the equation as double.</returns>
        public static double Calc(double TimesFactor, double B, double H)
        {
            // A zero H gives infinity or NaN rather than an exception. Example: B = 6, H = 8 and a
            // factor of 1.5 give 1.5 * 0.75 = 1.125.
            double Result = TimesFactor * (B / H);
            
            // Logging
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, B, H, Result);
            }

            return Result;
        }

        /// <summary>
        /// Calculate Width-to-depth Ratio.
        /// <para/>
        /// Section: "Table B4.1a" in &lt;Specifications &gt; Fourteenth Edition <para/>
        /// Formula number: 12 
        /// </summary>
        /// <param name="B">Flat width perpendicular to plane of connection
        ///     [in].</param>
        /// <param name="H">Member depth perpendicular to plane of
        ///     connection [in].</param>
        /// <returns>Result of the equation as double.</returns>
        public static double Calc(double B, double H)
        {
            // Example: B = 6, H = 8 give 0.75. The result is dimensionless because both inputs are
            // lengths in one unit.
            double Result = B / H;

            // Logging
            if (IsLogginActive())
            {
                // Passes 1 as the factor so the unfactored overload goes through the same logging
                // routine.
                WriteToLog(1, B, H, Result);
            }

            return Result;
        }
    }
}
