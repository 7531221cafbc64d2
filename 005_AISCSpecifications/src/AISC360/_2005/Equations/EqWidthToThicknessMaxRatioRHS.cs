using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Legacy AISC, 2005, HSS Welding Provisions and Commentary; Width-to-
    /// thickness Ratio Maximum for (width)/(thickness) of RHS Branch Member
    /// <para/>
    /// Section: "Table B4.1a" in &lt;Specifications &gt; Fourteenth Edition <para/>
    /// Formula number: 13 
    /// </summary>
    public class EqWidthToThicknessMaxRatioRHS : EqEquation
    {
        /// <summary>
        /// Logs names, values and result. Arguments {0} to {5} are fixed markers and the limit's
        /// name is {6}. The 1.40 coefficient and the square root, written as 1/2 between {1}
        /// markers, are spelled out in the template text and must be edited together with Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double E, double F_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Factored template: the factor occupies {7}, so names and values sit one index
                // higher than in the template below.
                AddEquationToLog(
                    "{6} = {7} * (1.40*({8}/{9}){1}1/2{1}) = {7} * (1.40*({10}/{11}){1}1/2{1}) = {5}{12}{5}", new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureHSSMitredKnee.DisplayName(
                        EquationNomenclatureHSSMitredKnee.Symbol.WidthThicknessRatioRHS),
                    TimesFactor.ToSmartString(), EquationNomenclatureHSSMitredKnee.DisplayName(
                        EquationNomenclatureHSSMitredKnee.Symbol.ModulusofElasticityofSteel),
                    EquationNomenclatureHSSMitredKnee.DisplayName(
                        EquationNomenclatureHSSMitredKnee.Symbol.SpecifiedMinimumYieldStress),
                    E.ToSmartString(DataType.Stress, "{2}[", "]{2}"), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString() },
                    "Table B4.1a",
                    Priority: EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 1.40*({7}/{8}){1}1/2{1} = 1.40*({9}/{10}){1}1/2{1} = {5}{11}{5}", new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureHSSMitredKnee.DisplayName(
                        EquationNomenclatureHSSMitredKnee.Symbol.WidthThicknessRatioRHS),
                    EquationNomenclatureHSSMitredKnee.DisplayName(
                        EquationNomenclatureHSSMitredKnee.Symbol.ModulusofElasticityofSteel),
                    EquationNomenclatureHSSMitredKnee.DisplayName(
                        EquationNomenclatureHSSMitredKnee.Symbol.SpecifiedMinimumYieldStress),
                    E.ToSmartString(DataType.Stress, "{2}[", "]{2}"), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString() },
                    "Table B4.1a",
                    Priority: EQuationPriority.Low);
            }
        }
        /// <summary>
        /// Calculate Width-to-thickness Ratio Maximum for 
        ///     (width)/(thickness) of RHS Branch Member.
        /// <para/>
        /// Section: "Table B4.1a" in &lt;Specifications &gt; Fourteenth Edition <para/>
        /// Formula number: 13 
        /// </summary>
        /// <param name="TimesFactor">Factor as multiplicand.</param>
        /// <param name="E">Modulus of elasticity of steel [ksi].</param>
        /// <param name="F_y">Specified Minimum Yield Stress [ksi].</param>
        /// <returns>Result of the equation as double.</returns>
        public static double Calc(double TimesFactor,double E, double F_y)
        {
            // Math.Sqrt returns NaN if E / F_y is negative, and an F_y of zero gives infinity.
            // Example: E = 29000, F_y = 50 give 1.40 * sqrt(580) ≈ 1.40 * 24.08 ≈ 33.7 before the
            // factor.
            double Result = TimesFactor * (1.40 * Math.Sqrt(E / F_y));

            // Logging
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, E, F_y, Result);
            }

            return Result;
        }

        /// <summary>
        /// Calculate Width-to-thickness Ratio Maximum for 
        ///     (width)/(thickness) of RHS Branch Member.
        /// <para/>
        /// Section: "Table B4.1a" in &lt;Specifications &gt; Fourteenth Edition <para/>
        /// Formula number: 13 
        /// </summary>
        /// <param name="E">Modulus of elasticity of steel [ksi].</param>
        /// <param name="F_y">Specified Minimum Yield Stress [ksi].</param>
        /// <returns>Result of the equation as double.</returns>
        public static double Calc(double E, double F_y)
        {
            // Example: E = 29000 ksi and F_y = 50 ksi give 1.40 * sqrt(580) ≈ 33.7. Both stresses
            // must share one unit.
            double Result = 1.40 * Math.Sqrt(E / F_y);

            // Logging
            if (IsLogginActive())
            {
                // Passes 1 so the shared logging routine is used.
                WriteToLog(1, E, F_y, Result);
            }

            return Result;
        }
    }
}
