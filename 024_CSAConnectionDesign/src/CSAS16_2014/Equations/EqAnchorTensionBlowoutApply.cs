/*
 * Tests whether side-face blowout needs checking, true when the embedment depth h_ef exceeds 2.5
 * times the edge distance c_a1. Calc evaluates the comparison and, when logging is active,
 * WriteToLog records it under Cl. D.6.4.1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Steel design -  Checks whether the side-face blowout resistance applies,
    /// i.e. whether the effective embedment depth exceeds 2.5 times the edge distance (Clause D.6.4.1).
    /// </summary>
    public class EqAnchorTensionBlowoutApply : EqEquation
    {
        #region write procedures

        /// <summary>
        /// Logs the comparison symbolically, then with values, then the boolean outcome.
        /// </summary>
        private static void WriteToLog(double h_ef, double c_a1, bool Result)
        {
            AddEquationToLog("{6} = {7}>2.5*{8} = {9}>2.5*{10} = {5}{11}{5}", new[]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureAnchors.DisplayName(68),
                NomenclatureAnchors.DisplayName(30),
                NomenclatureAnchors.DisplayName(9),
                h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                c_a1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToString()
            }, "Cl. D.6.4.1", EQuationPriority.Low);
        }

        #endregion

        #region public methods

        public static bool Calc(double h_ef, double c_a1)
        {
            // Adding MathEx.ZERO makes the test strictly greater with tolerance, so equality
            // counts as false. For example, c_a1 100 mm sets the threshold at 250 mm: h_ef 250
            // gives false and h_ef 260 gives true.
            var result = h_ef > (2.5 * c_a1) + MathEx.ZERO;

            if (IsLogginActive()) WriteToLog(h_ef, c_a1, result);

            return result;
        }

        #endregion
    }
}
