/*
 * Computes a width ratio by dividing one HSS branch width by another, optionally scaled by a
 * multiplier, and returns it. When logging is active, it also records the equation with its
 * symbols and substituted numbers under Table K3.2A. Both Calc overloads share the private
 * WriteToLog; the two-argument form passes a multiplier of 1.0 so one logging routine serves both.
 * The returned ratio is the kind of value the minimum-distance equation in this namespace takes as
 * its ratio input.
 */
using General.Core;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// <para>User Instructions:</para>
    /// <list type="bullet">
    ///     <item>This equation implements RectangularHSSBetaRatio.</item>
    /// </list>
    /// </summary>
    public class EqRectangularHSSBetaRatio : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double B_b, double B_HSS, double Result)
        {
            // Chooses between a log line that shows the multiplier and one that omits it. In both
            // templates the first six array entries fill fixed markers, so symbol names start at
            // index 6 and the numeric values follow them.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EtaMax), TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.HSSBranchOutOfPlaneWidth),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.HSSBranchInPlaneWidth),
                    B_b.ToSmartString(), B_HSS.ToSmartString(), Result.ToSmartString() },
                    "Table K3.2A", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EtaMax),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.HSSBranchOutOfPlaneWidth),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.HSSBranchInPlaneWidth),
                    B_b.ToSmartString(), B_HSS.ToSmartString(), Result.ToSmartString() },
                    "Table K3.2A", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// <para>Calculates the rectangular hss beta ratio from inputs. The result will be multiplied by the times factor.</para>/// </summary>
        /// <param name="TimesFactor">This factor multiplies the calculation.</param>
        /// <param name="B_b">The HSS branch out of plane width in the plane perpendicular to the run of the rectangular HSS main member.</param>
        /// <param name="B_HSS">The HSS branch in plane width parallel to the run of the rectangular HSS main member.</param>
        public static double Calc(double TimesFactor, double B_b, double B_HSS)
        {
            // Example: TimesFactor 2, B_b 4 and B_HSS 8 give 2 * 0.5 = 1.0. A zero B_HSS is not
            // guarded, so double division yields infinity or NaN rather than throwing.
            double result = TimesFactor * (B_b / B_HSS);
            // The log is written after the result is computed, so the logged value is exactly the
            // one returned.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, B_b, B_HSS, result);
            }
            return result;
        }

        /// <summary>
        /// <para>Calculates the rectangular hss beta ratio from inputs.</para>/// </summary>
        /// <param name="B_b">The HSS branch out of plane width in the plane perpendicular to the run of the rectangular HSS main member.</param>
        /// <param name="B_HSS">The HSS branch in plane width parallel to the run of the rectangular HSS main member.</param>
        public static double Calc(double B_b, double B_HSS)
        {
            // Example: B_b 4 and B_HSS 8 give 0.5. The division is as unguarded as in the scaled
            // overload.
            double result = B_b / B_HSS;
            if (IsLogginActive())
            {
                // Passing 1.0 reuses the shared logger, which picks its template from the
                // multiplier value.
                WriteToLog(1.0, B_b, B_HSS, result);
            }
            return result;
        }
    }
}
