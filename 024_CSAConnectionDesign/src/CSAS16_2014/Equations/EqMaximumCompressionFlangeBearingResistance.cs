using MathExtensions;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Class for an object of type EqMaximumCompressionFlangeBearingResistance.
    /// </summary>
    public class EqMaximumCompressionFlangeBearingResistance : EqEquation
    {
        #region Logging

        /// <summary>
        /// Method for writing the calculations performed in this EqMaximumCompressionFlangeBearingResistance to the log string.
        /// </summary>
        /// <param name="B_r"> The B_r property from an object of type Forces. </param>
        /// <param name="M_f"> The M_f property from an object of type EffectiveProperties. </param>
        /// <param name="d_b"> The d_b property from an object of type EffectiveProperties. </param>
        /// <param name="Result"> The result from the calculation. </param>
        private static void WriteToLog(double B_r, double M_f, double d_b, bool Result)
        {
            // This only records the outcome, and the returned value is the same whether logging is
            // on or off.
            AddEquationToLog("{6} = {7}<{8}/{9} = {10}<{11}/{12} = {5}{13}{5}",
               new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(7), NomenclatureStiffeners.DisplayName(5), NomenclatureStiffeners.DisplayName(27), NomenclatureStiffeners.DisplayName(11), B_r.ToSmartString(DataType.Force, "{2}[", "]{2}"), M_f.ToSmartString(DataType.Force, "{2}[", "]{2}"), d_b.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToString() }, "Cl. 21.3 (a)", EQuationPriority.High);
        }
        #endregion Logging

        #region Equation
        /// <summary>
        /// Method for calculating the equation.
        /// </summary>
        /// <param name="B_r"> The B_r property from an object of type Forces. </param>
        /// <param name="M_f"> The M_f property from an object of type EffectiveProperties. </param>
        /// <param name="d_b"> The d_b property from an object of type EffectiveProperties. </param>
        /// <returns>The variable bool result.</returns>
        public static bool Calc(double B_r, double M_f, double d_b)
        {
            // B_r must fall short of M_f/d_b by more than MathEx.ZERO to pass. A d_b of zero gives
            // infinity, which is true for any finite B_r, or NaN when M_f is also zero, which is
            // false.
            var Result = B_r < M_f / d_b - MathEx.ZERO;

            if (IsLogginActive()) WriteToLog(B_r, M_f, d_b, Result);

            return Result;
        }
        #endregion Equation
    }
}
