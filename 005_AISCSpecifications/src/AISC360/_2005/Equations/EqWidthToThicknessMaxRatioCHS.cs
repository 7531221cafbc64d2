using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Legacy AISC, 2005, HSS Welding Provisions and Commentary; Width-to-
    /// thickness Ratio Maximum for (diameter)/(thickness) of CHS Branch Member
    /// <para/>
    /// Section: "Table B4.1a" in &lt;Specifications &gt; Fourteenth Edition <para/>
    /// Formula number: 20 
    /// </summary>
    public class EqWidthToThicknessMaxRatioCHS : EqEquation
    {
        /// <summary>
        /// Logs the limit as names, values and result. Arguments {0} to {5} are fixed markers, so
        /// the limit's name is {6}. The 0.11 coefficient is written into the template text, so
        /// changing it only in Calc would leave the log showing a different formula.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double E, double F_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Factored template: the factor takes {7}, shifting the names and values up by one
                // index.
                AddEquationToLog(
                    "{6} = {7} * (0.11*{8}/{9}) = {7} * (0.11*{10}/{11}) = {5}{12}{5}", new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureHSSMitredKnee.DisplayName(
                        EquationNomenclatureHSSMitredKnee.Symbol.DiameterThicknessRatioCHS),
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
                    "{6} = 0.11*{7}/{8} = 0.11*{9}/{10} = {5}{11}{5}", new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureHSSMitredKnee.DisplayName(
                        EquationNomenclatureHSSMitredKnee.Symbol.DiameterThicknessRatioCHS),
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
        ///     (diameter)/(thickness) of CHS Branch Member.
        /// <para/>
        /// Section: "Table B4.1a" in &lt;Specifications &gt; Fourteenth Edition <para/>
        /// Formula number: 20 
        /// </summary>
        /// <param name="TimesFactor">Factor as multiplicand.</param>
        /// <param name="E">Modulus of elasticity of steel [ksi].</param>
        /// <param name="F_y">Specified Minimum Yield Stress [ksi].</param>
        /// <returns>Result of the equation as double.</returns>
        public static double Calc(double TimesFactor,double E, double F_y)
        {
            // E and F_y must be in the same stress unit for the ratio to be dimensionless. An F_y
            // of zero gives infinity. Example: E = 29000, F_y = 50 and a factor of 1 give 0.11 *
            // 580 = 63.8.
            double Result = TimesFactor * (0.11 * E / F_y);

            // Logging
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, E, F_y, Result);
            }

            return Result;
        }

        /// <summary>
        /// Calculate Width-to-thickness Ratio Maximum for 
        ///     (diameter)/(thickness) of CHS Branch Member.
        /// <para/>
        /// Section: "Table B4.1a" in &lt;Specifications &gt; Fourteenth Edition <para/>
        /// Formula number: 20 
        /// </summary>
        /// <param name="E">Modulus of elasticity of steel [ksi].</param>
        /// <param name="F_y">Specified Minimum Yield Stress [ksi].</param>
        /// <returns>Result of the equation as double.</returns>
        public static double Calc(double E, double F_y)
        {
            // Example: E = 29000 ksi and F_y = 50 ksi give 0.11 * 29000 / 50 = 63.8.
            double Result = 0.11 * E / F_y;

            // Logging
            if (IsLogginActive())
            {
                // Passes 1 so this overload logs through the shared routine.
                WriteToLog(1, E, F_y, Result);
            }

            return Result;
        }
    }
}
