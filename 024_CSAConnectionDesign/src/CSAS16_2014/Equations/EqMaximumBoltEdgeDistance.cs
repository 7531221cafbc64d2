using MathExtensions;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Class for an object of type EqMaximumBoltEdgeDistance.
    /// </summary>
    public class EqMaximumBoltEdgeDistance : EqEquation
    {
        #region Logging

        /// <summary>
        /// Method for writing the calculations performed in this EqMaximumBoltEdgeDistance to the log string.
        /// </summary>
        /// <param name="TimesFactor"> The TimesFactor of the calculation. </param>
        /// <param name="t"> The t property from an object of type ConnectedDetail. </param>
        /// <param name="Result"> The result from the calculation. </param>
        private static void WriteToLog(double TimesFactor, double t, double Result)
        {
            // The factor only changes how the working is printed, because the Result passed in is
            // already scaled by it.
            if (MustApplyTimesFactor(TimesFactor))
            {
                 AddEquationToLog("{6} = {7} * (min(12*{8}, 150 {2}[mm]{2})) = {7} * (min(12*{9}, 150 {2}[mm]{2})) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBolts.DisplayName(29), TimesFactor.ToSmartString(DataType.Integer), NomenclatureBolts.DisplayName(41), t.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "Cl. 22.3.3", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = min(12*{7}, 150 {2}[mm]{2}) = min(12*{8}, 150 {2}[mm]{2}) = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBolts.DisplayName(29), NomenclatureBolts.DisplayName(41), t.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "Cl. 22.3.3", EQuationPriority.High);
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
            // The 150 mm cap goes through GlobalUnitSystem.Length.mm, so t must be in the same
            // internal length unit, while 12 is a plain ratio. With t = 10 mm the limit is 120 mm,
            // and from t = 12.5 mm upward the 150 mm cap governs.
            var Result = TimesFactor * MathEx.Min(12 * t, 150 * GlobalUnitSystem.Length.mm);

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
            var Result =  MathEx.Min(12 * t, 150 * GlobalUnitSystem.Length.mm);

            // Passing 1 keeps the logged working in line with this unfactored result.
            if (IsLogginActive()) WriteToLog(1, t, Result);

            return Result;
        }
        #endregion Equation
    }
}
