/*
 * Returns a given cantilever length as the base-plate dimension perpendicular to the moment,
 * either unchanged or multiplied by a factor. Each Calc overload sets the value, then, when
 * logging is active, passes it to WriteToLog. WriteToLog writes one of two equation lines, both
 * naming the same perpendicular-cantilever symbol on each side.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Defines the <see cref="EqCantDimPerpMoment" />
    /// </summary>
    public class EqCantDimPerpMoment : EqEquation
    {
        #region Methods

        /// <summary>
        /// The WriteToLog
        /// </summary>
        /// <param name="TimesFactor">The TimesFactor<see cref="double"/></param>
        /// <param name="n_cantilever">The n_cantilever<see cref="double"/></param>
        /// <param name="Result">The Result<see cref="double"/></param>
        private static void WriteToLog(double TimesFactor, double n_cantilever, double Result)
        {
            // MustApplyTimesFactor decides whether the line shows the multiplier at {7} or only
            // the symbol and result.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The same symbol fills both {6} and {8}, so the line reads symbol = factor *
                // (symbol) = factor * (value) = result. The value at {9} is the input
                // n_cantilever, and {10} is the product.
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                                 new string[]
                                 {
                                     "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                     NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.Moment_Capacity_Perpindicular_Cantilever),
                                     TimesFactor.ToSmartString(DataType.Unitless),
                                     NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.Moment_Capacity_Perpindicular_Cantilever),
                                     n_cantilever.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                 }, "p. 4-153", EQuationPriority.Low);
            }
            else
            {
                // Array index 8 holds the input value and 9 holds the result, and this line prints
                // the symbol twice followed by the result at {9}.
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                                 new string[]
                                 {
                                     "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                     NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.Moment_Capacity_Perpindicular_Cantilever),
                                     NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.Moment_Capacity_Perpindicular_Cantilever),
                                     n_cantilever.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                 }, "p. 4-153", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Calculates the base plate cantilever dimension perpendicular to the moment.
        /// </summary>
        /// <param name="TimesFactor">Factor by which to multiply the result.</param>
        /// <param name="n_cantilever">Cantilever dimension [Length].</param>
        /// <returns>Cantilever dimension [Length]</returns>
        public static double Calc(double TimesFactor, double n_cantilever)
        {
            // With n_cantilever = 60 and TimesFactor 1.5, the result is 90. A factor of 1 returns
            // the input unchanged.
            double result = TimesFactor * n_cantilever;

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, n_cantilever, result);
            }

            return result;
        }

        /// <summary>
        /// Calculates the base plate cantilever dimension perpendicular to the moment.
        /// </summary>
        /// <param name="n_cantilever">Cantilever dimension [Length].</param>
        /// <returns>Cantilever dimension [Length]</returns>
        public static double Calc(double n_cantilever)
        {
            // With no factor the input passes straight through, so the result always equals
            // n_cantilever.
            double result = n_cantilever;

            if (IsLogginActive())
            {
                // 1.0 fills the factor slot so WriteToLog can use MustApplyTimesFactor to choose
                // the plain template.
                WriteToLog(1.0, n_cantilever, result);
            }

            return result;
        }

        #endregion
    }
}
