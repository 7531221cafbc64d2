/*
 * Computes a minimum distance from a branch width and a width ratio as the width times the square
 * root of one minus the ratio, optionally scaled by a multiplier. Each Calc overload evaluates the
 * formula first. Only when logging is active does it hand the inputs and result to the private
 * WriteToLog. That routine writes the symbolic form and the substituted numbers under Table K3.2A
 * at low priority. The two-argument overload passes 1.0 as the multiplier, so both overloads share
 * one logging routine.
 */
using General.Core;
using ConnectionDesignFramework;
using AISCSpecifications.AISC360._2016;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// <para>User Instructions:</para>
    /// <list type="bullet">
    ///     <item>This equation implements MinimumDistanceOfBranchPlateToEndOfRectangularHSSMainMemberEq.</item>
    /// </list>
    /// </summary>
    public class EqRectangularHSSWithBranchPlateMinimumDistanceToEnd : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double B_HSS, double beta_HSS, double Result)
        {
            // The scaled template wraps the whole product in the multiplier. Both templates write
            // the square root as a power of 1/2 between {1} markers, and both place the symbol
            // names ahead of the numeric values.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*(1 - {9}){1}1/2{1}) = {7} * ({10}*(1 - {11}){1}1/2{1}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.HSSBranchMinDisttoEndofHSSMember), TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.HSSBranchInPlaneWidth), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EtaMax),
                    B_HSS.ToSmartString(), beta_HSS.ToSmartString(), Result.ToSmartString() },
                    "Table K3.2A", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}*(1 - {8}){1}1/2{1} = {9}*(1 - {10}){1}1/2{1} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.HSSBranchMinDisttoEndofHSSMember),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.HSSBranchInPlaneWidth),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EtaMax),
                    B_HSS.ToSmartString(), beta_HSS.ToSmartString(),
                    Result.ToSmartString() },
                    "Table K3.2A", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Calculated the MinimumDistanceOfBranchPlateToEndOfRectangularHSSMainMemberEq from inputs. The result will be multipled by the Times factor.
        /// </summary>
        /// <param name="TimesFactor">This factor multiplies the calculation.</param>
        /// <param name="B_HSS">The HSS branch in plane width parallel to the run of the rectangular HSS main member.</param>
        /// <param name="beta_HSS">The HSS branch width ratio, since the branch is rectangular, this is obtained from <see cref="EqRectangularHSSBetaRatio"/></param>
        public static double Calc(double TimesFactor, double B_HSS, double beta_HSS)
        {
            // Example: B_HSS 10, beta_HSS 0.36 and TimesFactor 1.5 give 1.5 * 10 * 0.8 = 12. A
            // ratio of exactly 1 gives 0. A ratio above 1 makes Math.Sqrt return NaN, which is
            // returned and logged without an exception.
            double result = TimesFactor * (B_HSS * System.Math.Sqrt(1.0 - beta_HSS));
            if (IsLogginActive())
            {
                // Logging follows the calculation, so the recorded result matches the returned one
                // even when it is NaN.
                WriteToLog(TimesFactor, B_HSS, beta_HSS, result);
            }
            return result;
        }

        /// <summary>
        /// Calculated the MinimumDistanceOfBranchPlateToEndOfRectangularHSSMainMemberEq from inputs.
        /// </summary>
        /// <param name="B_HSS">The HSS branch in plane width parallel to the run of the rectangular HSS main member.</param>
        /// <param name="beta_HSS">The HSS branch width ratio, since the branch is rectangular, this is obtained from <see cref="EqRectangularHSSBetaRatio"/></param>
        public static double Calc(double B_HSS, double beta_HSS)
        {
            // Example: B_HSS 10 and beta_HSS 0.36 give 10 * sqrt(0.64) = 8. The same NaN outcome
            // applies when beta_HSS exceeds 1.
            double result = B_HSS * System.Math.Sqrt(1.0 - beta_HSS);
            if (IsLogginActive())
            {
                // Passing 1.0 lets the shared logger pick its layout from the multiplier value.
                WriteToLog(1.0, B_HSS, beta_HSS, result);
            }
            return result;
        }
    }
}
