using MathExtensions;
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Class for an object of type EqMaxTensionFlangeBoltSpacing.
    /// </summary>
    public class EqMaxTensionFlangeBoltSpacing : EqEquation
    {
        #region Logging

        /// <summary>
        /// Method for writing the calculations performed in this EqMaxTensionFlangeBoltSpacing to the log string.
        /// </summary>
        /// <param name="c_b"> The c_b property from an object of type Condition. </param>
        /// <param name="b_c"> The b_c property from an object of type ColumnSeries. </param>
        /// <param name="g"> The g property from an object of type GageForReferenceLineOfPointsInHole. </param>
        /// <param name="Result"> The result from the calculation. </param>
        private static void WriteToLog(double c_b, double b_c, double g, bool Result)
        {
            // Items from index 6 map in order to the placeholders {6} to {13}. The last item is
            // the bool, printed as True or False.
            AddEquationToLog("{6} = {7}<2*({8}*{9}){1}1/2{1} = {10}<2*({11}*{12}){1}1/2{1} = {5}{13}{5}",
               new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(28), NomenclatureStiffeners.DisplayName(8), NomenclatureStiffeners.DisplayName(2), NomenclatureStiffeners.DisplayName(21), c_b.ToSmartString(DataType.Distance, "{2}[", "]{2}"), b_c.ToSmartString(DataType.Distance, "{2}[", "]{2}"), g.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToString() }, "Cl. 21.3", EQuationPriority.Medium);
        }
        #endregion Logging

        #region Equation
        /// <summary>
        /// Method for calculating the equation.
        /// </summary>
        /// <param name="c_b"> The c_b property from an object of type Condition. </param>
        /// <param name="b_c"> The b_c property from an object of type ColumnSeries. </param>
        /// <param name="g"> The g property from an object of type GageForReferenceLineOfPointsInHole. </param>
        /// <returns>The variable bool result.</returns>
        public static bool Calc(double c_b, double b_c, double g)
        {
            // The limit is twice the square root of b_c*g. With b_c = 250 mm and g = 100 mm it is
            // about 316.2 mm. c_b must fall short by more than MathEx.ZERO, and a negative product
            // gives NaN, which returns false.
            var Result = c_b < 2 * Math.Sqrt(b_c * g) - MathEx.ZERO;

            if (IsLogginActive()) WriteToLog(c_b, b_c, g, Result);

            return Result;
        }
        #endregion Equation
    }
}
