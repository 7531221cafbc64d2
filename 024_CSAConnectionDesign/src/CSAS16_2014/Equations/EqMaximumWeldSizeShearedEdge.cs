using MathExtensions;
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Class for an object of type EqMaximumWeldSizeShearedEdge.
    /// </summary>
    public class EqMaximumWeldSizeShearedEdge : EqEquation
    {
        #region Logging

        /// <summary>
        /// Method for writing the condition the be fullfilled to the log string.
        /// </summary>
        /// <param name="t"> The thickness of the member. </param>
        /// <param name="Result"> Result of condition. True if larger or False if smaller or equal to 6mm. </param>
        private static void WriteConditionToLog(double t, bool Result)
        {
            // The first six items fill the markup slots {0} to {5}, then the name goes to {6}, the
            // formatted t to {7} and the bool to {8}. The order must follow these indices.
            AddEquationToLog("{6}>6 {2}[mm]{2}{3} ® {3}{7}>6 {2}[mm]{2}{3} ® {3}{5}{8}{5}",
               new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureWelds.DisplayName(1), t.ToSmartString(DataType.Distance, "{2}[", "]{2}"), System.Convert.ToString(Result) }, "", EQuationPriority.High);
        }

        /// <summary>
        /// Method for writing the CalcTrue calculations performed in this EqMaximumWeldSizeShearedEdge to the log string.
        /// </summary>
        /// <param name="TimesFactor"> The TimesFactor of the calculation. </param>
        /// <param name="t"> The t property from an object of type ConnectedDetail. </param>
        /// <param name="Result"> The result from the calculation. </param>
        private static void WriteCalcTrueToLog(double TimesFactor, double t, double Result)
        {
            // Only the printed form depends on the factor, because Result already includes it.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} - 2 {2}[mm]{2}) = {7} * ({9} - 2 {2}[mm]{2}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureWelds.DisplayName(3), TimesFactor.ToSmartString(DataType.Integer), NomenclatureWelds.DisplayName(1), t.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "HSC p. 6-186", EQuationPriority.High);
            }
            else
            {
               AddEquationToLog("{6} = {7} - 2 {2}[mm]{2} = {8} - 2 {2}[mm]{2} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureWelds.DisplayName(3), NomenclatureWelds.DisplayName(1), t.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "HSC p. 6-186", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Method for writing the CalcFalse calculations performed in this EqMaximumWeldSizeShearedEdge to the log string.
        /// </summary>
        /// <param name="TimesFactor"> The TimesFactor of the calculation. </param>
        /// <param name="t"> The t property from an object of type ConnectedDetail. </param>
        /// <param name="Result"> The result from the calculation. </param>
        private static void WriteCalcFalseToLog(double TimesFactor, double t, double Result)
        {           
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureWelds.DisplayName(3), TimesFactor.ToSmartString(DataType.Integer), NomenclatureWelds.DisplayName(1), t.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "HSC p. 6-186", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureWelds.DisplayName(3), NomenclatureWelds.DisplayName(1), t.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "HSC p. 6-186", EQuationPriority.High);
            }
        }
        #endregion Logging

        #region Equation
        /// <summary>
        /// Method for calculating the condition.
        /// </summary>
        /// <param name="t"> The t property from an object of type ConnectedDetail. </param>
        /// <returns>The variable bool result.</returns>
        public static bool Condition(double t)
        {
            // A t of exactly 6 mm, or within MathEx.ZERO above it, returns false. Condition only
            // reports which rule applies, and callers pick CalcTrue when it is true and CalcFalse
            // otherwise.
            var Result = t > 6 * GlobalUnitSystem.Length.mm + MathEx.ZERO;

            if (IsLogginActive()) WriteConditionToLog(t, Result);

            return Result;
        }

        /// <summary>
        /// Method for calculating the equation CalcTrue. This overload allways uses a TimesFactor value of 1
        /// </summary>
        /// <param name="t"> The t property from an object of type ConnectedDetail. </param>
        /// <returns>The variable Result.</returns>
        public static double CalcTrue(double t)
        {
            // Example: t = 10 mm gives 8 mm. The 2 mm deduction goes through
            // GlobalUnitSystem.Length.mm, so t must be in the internal length unit. When Condition
            // holds, t exceeds 6 mm, so this result exceeds 4 mm.
            var Result = t - 2 * GlobalUnitSystem.Length.mm;

            // Logging with a factor of 1 makes the working show the unfactored form.
            if (IsLogginActive()) WriteCalcTrueToLog(1, t, Result);

            return Result;
        }

        /// <summary>
        /// Method for calculating the equation CalcTrue.
        /// </summary>
        /// <param name="TimesFactor"> The TimesFactor of the calculation. </param>
        /// <param name="t"> The t property from an object of type ConnectedDetail. </param>
        /// <returns>The variable Result.</returns>
        public static double CalcTrue(double TimesFactor, double t)
        {
            // TimesFactor scales the whole difference, not just t. A factor of 2 with t = 10 mm
            // gives 2*(10 - 2) = 16 mm.
            var Result = TimesFactor * (t - 2 * GlobalUnitSystem.Length.mm);

            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, t, Result);

            return Result;
        }

        /// <summary>
        /// Method for calculating the equation CalcFalse. This overload allways uses a TimesFactor value of 1
        /// </summary>
        /// <param name="t"> The t property from an object of type ConnectedDetail. </param>
        /// <returns>The variable Result.</returns>
        public static double CalcFalse(double t)
        {
            // For t of 6 mm or less the result is the thickness itself, so t = 5 mm gives 5 mm.
            var Result = t;

            if (IsLogginActive()) WriteCalcFalseToLog(1, t, Result);

            return Result;
        }

        /// <summary>
        /// Method for calculating the equation CalcFalse.
        /// </summary>
        /// <param name="TimesFactor"> The TimesFactor of the calculation. </param>
        /// <param name="t"> The t property from an object of type ConnectedDetail. </param>
        /// <returns>The variable Result.</returns>
        public static double CalcFalse(double TimesFactor, double t)
        {
            // Unlike CalcTrue, nothing is deducted here. A factor of 2 with t = 5 mm gives 10 mm.
            var Result = TimesFactor * t;

            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, t, Result);

            return Result;
        }
        #endregion Equation
    }
}
