using MathExtensions;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Class for an object of type EqMaximumWeldSizeRolledEdge.
    /// </summary>
    public class EqMaximumWeldSizeRolledEdge : EqEquation
    {
        #region Logging
        /// <summary>
        /// Method for writing the calculations performed in this EqMaximumWeldSizeRolledEdge to the log string.
        /// </summary>
        /// <param name="TimesFactor"> The TimesFactor of the calculation. </param>
        /// <param name="t"> The t property from an object of type ConnectedDetail. </param>
        /// <param name="Result"> The result from the calculation. </param>
        private static void WriteToLog(double TimesFactor, double t, double Result)
        {
            // The factored form prints TimesFactor on both sides so the working agrees with
            // Result, which already includes it.
            if (MustApplyTimesFactor(TimesFactor))
            {
                 AddEquationToLog("{6} = {7} * (0.75*{8}) = {7} * (0.75*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureWelds.DisplayName(3), TimesFactor.ToSmartString(DataType.Integer), NomenclatureWelds.DisplayName(1), t.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "HSC p. 6-186", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 0.75*{7} = 0.75*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureWelds.DisplayName(3), NomenclatureWelds.DisplayName(1), t.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "HSC p. 6-186", EQuationPriority.High);
            }
        }
        #endregion Logging

        #region Equation
        /// <summary>
        /// Method for calculating the equation.
        /// </summary>
        /// <param name="TimesFactor"> The TimesFactor of the calculation. </param>
        /// <param name="t"> The t property from an object of type ConnectedDetail. </param>
        /// <returns>The variable Result.</returns>
        public static double Calc(double TimesFactor, double t)
        {
            // Example: t = 12 mm gives 0.75*12 = 9 mm, then times TimesFactor. No unit conversion
            // is applied, so the result carries the unit of t.
            var Result = TimesFactor * (0.75 * t);

            if (IsLogginActive()) WriteToLog(TimesFactor, t, Result);

            return Result;
        }

        /// <summary>
        /// Method for calculating the equation. This overload allways uses a TimesFactor value of 1
        /// </summary>
        /// <param name="t"> The t property from an object of type ConnectedDetail. </param>
        /// <returns>The variable Result.</returns>
        public static double Calc(double t)
        {
            // This matches the factored overload with TimesFactor = 1.
            var Result = 0.75 * t;

            // Passing 1 to WriteToLog keeps the log matching this unfactored overload.
            if (IsLogginActive()) WriteToLog(1, t, Result);

            return Result;
        }
        #endregion Equation
    }
}
