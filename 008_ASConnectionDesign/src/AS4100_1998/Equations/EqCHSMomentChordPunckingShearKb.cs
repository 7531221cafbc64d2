/*
 * Computes the factor k_b = (1 + 3·sin θ_1)/(4·sin θ_1), optionally multiplied by a factor, and
 * writes the working to the equation log when logging is on. Both Calc overloads evaluate the same
 * expression. The overload without a factor passes 1 to WriteToLog, where MustApplyTimesFactor
 * chooses which of the two templates is printed.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;
using System.Xml.Serialization;
using Bentley.GeometryNET;
using System.Data.SqlClient;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqCHSMomentChordPunckingShearKb : EqEquation
    {        
        /// <summary>
        /// Each template prints the symbolic form, then the same form with θ_1's value filled in,
        /// then the result. The six fixed tokens fill placeholders {0} to {5}, so the named entries
        /// start at {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double theta_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * ((1 + 3*SinDeg({8}))/(4*SinDeg({8}))) = {7} * ((1 + 3*SinDeg({9}))/(4*SinDeg({9}))) = {5}{10}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(107), TimesFactor.ToSmartString(), Nomenclature.DisplayName(185), theta_1.ToSmartString(), Result.ToSmartString() }, "ASI DG25 Sec. 4.11.11", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(@"{6} = (1 + 3*SinDeg({7}))/(4*SinDeg({7})) = (1 + 3*SinDeg({8}))/(4*SinDeg({8})) = {5}{9}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(107), Nomenclature.DisplayName(185), theta_1.ToSmartString(), Result.ToSmartString() }, "ASI DG25 Sec. 4.11.11", EQuationPriority.Low);                
            }
        }

        public static double Calc(double TimesFactor, double theta_1)
        {
            // With a sine of 0.5, k_b = (1 + 1.5)/2 = 1.25; with a sine of 1, k_b = 4/4 = 1. A
            // zero sine gives infinity, not an exception.
            var k_b = TimesFactor * ((1 + 3*MathEx.SinDeg(theta_1))/(4*MathEx.SinDeg(theta_1)));

            var w = IsLogginActive();
            if (w)
                WriteToLog(TimesFactor, theta_1, k_b);

            return k_b;
        }

        public static double Calc(double theta_1)
        {
            var k_b = ((1 + 3 * MathEx.SinDeg(theta_1)) / (4 * MathEx.SinDeg(theta_1)));

            var w = IsLogginActive();
            if (w)
                WriteToLog(1, theta_1, k_b);

            return k_b;
        }
    }
}
