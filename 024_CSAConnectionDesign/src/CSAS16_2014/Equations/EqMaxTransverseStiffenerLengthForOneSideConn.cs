using MathExtensions;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Class for an object of type EqMaxTransverseStiffenerLengthForOneSideConn.
    /// </summary>
    public class EqMaxTransverseStiffenerLengthForOneSideConn : EqEquation
    {
        #region Logging

        /// <summary>
        /// Method for writing the calculations performed in this EqMaxTransverseStiffenerLengthForOneSideConn to the log string.
        /// </summary>
        /// <param name="TimesFactor"> The TimesFactor of the calculation. </param>
        /// <param name="d_c"> The d_c property from an object of type RecomendedPracticeRecommendation. </param>
        /// <param name="Result"> The result from the calculation. </param>
        private static void WriteToLog(double TimesFactor, double d_c, double Result)
        {
            // The factor only affects how the working is printed, because Result already includes
            // it.
            if (MustApplyTimesFactor(TimesFactor))
            {
                 AddEquationToLog("{6} = {7} * ({8}/2.0) = {7} * ({9}/2.0) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(26), TimesFactor.ToSmartString(DataType.Integer), NomenclatureStiffeners.DisplayName(12), d_c.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "Cl. 21.3", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}/2.0 = {8}/2.0 = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(26), NomenclatureStiffeners.DisplayName(12), d_c.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "Cl. 21.3", EQuationPriority.High);
            }
        }
        #endregion Logging

        #region Equation
        /// <summary>
        /// Method for calculating the equation.
        /// </summary>
        /// <param name="TimesFactor"> The TimesFactor of the calculation. </param>
        /// <param name="d_c"> The d_c property from an object of type RecomendedPracticeRecommendation. </param>
        /// <returns>The variable Result.</returns>
        public static double Calc(double TimesFactor, double d_c)
        {
            // This is half of d_c, scaled by TimesFactor. d_c = 360 mm gives 180 mm, and a factor
            // of 2 gives 360 mm. No unit conversion is applied, so the result carries the unit of
            // d_c.
            var Result = TimesFactor * (d_c / 2.0);

            if (IsLogginActive()) WriteToLog(TimesFactor, d_c, Result);

            return Result;
        }

        /// <summary>
        /// Method for calculating the equation. This overload allways uses a TimesFactor value of 1
        /// </summary>
        /// <param name="d_c"> The d_c property from an object of type RecomendedPracticeRecommendation. </param>
        /// <returns>The variable Result.</returns>
        public static double Calc(double d_c)
        {
            // This matches the factored overload with TimesFactor = 1.
            var Result = d_c / 2.0;

            // Passing 1 keeps the log consistent with this unfactored value.
            if (IsLogginActive()) WriteToLog(1, d_c, Result);

            return Result;
        }
        #endregion Equation
    }
}
