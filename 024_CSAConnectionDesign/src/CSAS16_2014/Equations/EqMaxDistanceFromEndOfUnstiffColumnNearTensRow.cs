using MathExtensions;
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Class for an object of type EqMaxDistanceFromEndOfUnstiffColumnNearTensRow.
    /// </summary>
    public class EqMaxDistanceFromEndOfUnstiffColumnNearTensRow : EqEquation
    {
        #region Logging

        /// <summary>
        /// Method for writing the calculations performed in this EqMaxDistanceFromEndOfUnstiffColumnNearTensRow to the log string.
        /// </summary>
        /// <param name="e"> The e property from an object of type Condition. </param>
        /// <param name="b_c"> The b_c property from an object of type ColumnSeries. </param>
        /// <param name="g"> The g property from an object of type GageForReferenceLineOfPointsInHole. </param>
        /// <param name="Result"> The result from the calculation. </param>
        private static void WriteToLog(double e, double b_c, double g, bool Result)
        {
            // The array fills the placeholders by index. Its first six items go to the markup
            // slots {0} to {5}, the names to {6} to {9}, and the values to {10} to {13}. Inserting
            // or reordering an item shifts every later placeholder.
            AddEquationToLog("{6} = {7}<({8}*{9}){1}1/2{1} = {10}<({11}*{12}){1}1/2{1} = {5}{13}{5}",
               new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(14), NomenclatureStiffeners.DisplayName(13), NomenclatureStiffeners.DisplayName(2), NomenclatureStiffeners.DisplayName(21), e.ToSmartString(DataType.Distance, "{2}[", "]{2}"), b_c.ToSmartString(DataType.Distance, "{2}[", "]{2}"), g.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToString() }, "Cl. 21.3", EQuationPriority.Medium);
        }
        #endregion Logging

        #region Equation
        /// <summary>
        /// Method for calculating the equation.
        /// </summary>
        /// <param name="e"> The e property from an object of type Condition. </param>
        /// <param name="b_c"> The b_c property from an object of type ColumnSeries. </param>
        /// <param name="g"> The g property from an object of type GageForReferenceLineOfPointsInHole. </param>
        /// <returns>The variable bool result.</returns>
        public static bool Calc(double e, double b_c, double g)
        {
            // The limit is the square root of b_c*g. With b_c = 250 mm and g = 100 mm it is about
            // 158.1 mm. e must fall short of it by more than MathEx.ZERO to pass, and a negative
            // product gives NaN, which returns false.
            var Result = e < Math.Sqrt(b_c * g) - MathEx.ZERO;

            if (IsLogginActive()) WriteToLog(e, b_c, g, Result);

            return Result;
        }
        #endregion Equation
    }
}
