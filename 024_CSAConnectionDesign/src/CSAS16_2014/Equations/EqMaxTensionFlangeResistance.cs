using MathExtensions;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Class for an object of type EqMaxTensionFlangeResistance.
    /// </summary>
    public class EqMaxTensionFlangeResistance : EqEquation
    {
        #region Logging

        /// <summary>
        /// Method for writing the calculations performed in this EqMaxTensionFlangeResistance to the log string.
        /// </summary>
        /// <param name="T_r"> The T_r property from an object of type Forces. </param>
        /// <param name="M_f"> The M_f property from an object of type EffectiveProperties. </param>
        /// <param name="d_b"> The d_b property from an object of type EffectiveProperties. </param>
        /// <param name="Result"> The result from the calculation. </param>
        private static void WriteToLog(double T_r, double M_f, double d_b, bool Result)
        {
            // This only records the outcome, and the result does not depend on whether logging is
            // active.
            AddEquationToLog("{6} = {7}<{8}/{9} = {10}<{11}/{12} = {5}{13}{5}",
               new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(20), NomenclatureStiffeners.DisplayName(42), NomenclatureStiffeners.DisplayName(27), NomenclatureStiffeners.DisplayName(11), T_r.ToSmartString(DataType.Force, "{2}[", "]{2}"), M_f.ToSmartString(DataType.Force, "{2}[", "]{2}"), d_b.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToString() }, "Cl. 21.3 (b)(i)", EQuationPriority.High);
        }
        #endregion Logging

        #region Equation
        /// <summary>
        /// Method for calculating the equation.
        /// </summary>
        /// <param name="T_r"> The T_r property from an object of type Forces. </param>
        /// <param name="M_f"> The M_f property from an object of type EffectiveProperties. </param>
        /// <param name="d_b"> The d_b property from an object of type EffectiveProperties. </param>
        /// <returns>The variable bool result.</returns>
        public static bool Calc(double T_r, double M_f, double d_b)
        {
            // T_r must be below M_f/d_b by more than MathEx.ZERO. For example, M_f = 400 kN·m and
            // d_b = 0.5 m give 800 kN. A d_b of zero gives infinity, which is true for finite T_r,
            // or NaN when M_f is also zero, which is false.
            var Result = T_r < M_f / d_b - MathEx.ZERO;

            if (IsLogginActive()) WriteToLog(T_r, M_f, d_b, Result);

            return Result;
        }
        #endregion Equation
    }
}
