/*
 * Computes a base-plate cantilever length as half of what remains of the plate length N_bp after
 * subtracting 0.95 times the column depth, optionally scaled by a factor. Both Calc overloads
 * evaluate the same expression. Only when logging is active do they pass the inputs and the
 * finished result to WriteToLog, which picks one of two templates and appends a formatted equation
 * line. The log never feeds back into the returned value, so switching logging on or off leaves
 * results unchanged.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Defines the <see cref="EqCantDimParaMomHSSrInMajorAxis" />
    /// </summary>
    public class EqCantDimParaMomHSSrInMajorAxis : EqEquation
    {
        #region Methods

        /// <summary>
        /// The WriteToLog
        /// </summary>
        /// <param name="TimesFactor">The TimesFactor<see cref="double"/></param>
        /// <param name="N_bp">The N_bp<see cref="double"/></param>
        /// <param name="depth_c">The depth_c<see cref="double"/></param>
        /// <param name="Result">The Result<see cref="double"/></param>
        private static void WriteToLog(double TimesFactor, double N_bp, double depth_c, double Result)
        {
            // MustApplyTimesFactor picks the template. This branch shows the factor as {7} outside
            // the bracketed expression, and the other branch leaves it out entirely.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Placeholders index into the array below. {0}-{5} are fixed tokens, with {5}
                // around the result and {2} in the unit wrappers given to ToSmartString. {6} is
                // the result symbol, {8}-{9} the input symbols and {10}-{11} their values, so
                // array order and indices must change together.
                AddEquationToLog("{6} = {7} * (({8} - 0.95*{9})/2) = {7} * (({10} - 0.95*{11})/2) = {5}{12}{5}", 
                                 new string[]
                                 {
                                     "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                     NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.Moment_Capacity_Cantilever),
                                     TimesFactor.ToSmartString(DataType.Unitless),
                                     NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.N_bp),
                                     NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.depth_c),
                                     N_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     depth_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                 }, "AISC DG1 Sec 3.1.3", EQuationPriority.Low);
            }
            else
            {
                // Without the factor, every index after {6} moves down one: symbols at {7}-{8},
                // values at {9}-{10}, result at {11}.
                AddEquationToLog("{6} = ({7} - 0.95*{8})/2 = ({9} - 0.95*{10})/2 = {5}{11}{5}",
                                 new string[]
                                 {
                                     "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                     NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.Moment_Capacity_Cantilever),
                                     NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.N_bp),
                                     NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.depth_c),
                                     N_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     depth_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                 }, "AISC DG1 Sec 3.1.3", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Calculates the base plate cantilever dimension.
        /// </summary>
        /// <param name="TimesFactor">Factor by which to multiply the result.</param>
        /// <param name="N_bp">Base Plate Length [Length].</param>
        /// <param name="depth_c">Column Depth [Length]</param>
        /// <returns>Cantilever dimension [Length]</returns>
        public static double Calc(double TimesFactor, double N_bp, double depth_c)
        {
            // For N_bp = 400 and depth_c = 300 this gives (400 - 285) / 2 = 57.5, or 115 with
            // TimesFactor 2. Nothing clamps the value, so if 0.95*depth_c exceeds N_bp, as with
            // 300 against 250, the result is -17.5.
            double result = TimesFactor * ((N_bp - 0.95 * depth_c) / 2);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, N_bp, depth_c, result);
            }

            return result;
        }

        /// <summary>
        /// Calculates the base plate cantilever dimension.
        /// </summary>
        /// <param name="N_bp">Base Plate Length [Length].</param>
        /// <param name="depth_c">Column Depth [Length]</param>
        /// <returns>Cantilever dimension [Length]</returns>
        public static double Calc(double N_bp, double depth_c)
        {
            // This is the same expression without the multiplier, so a change to 0.95 or to the
            // halving must be made here, in the other overload and in both log templates.
            double result = (N_bp - 0.95 * depth_c) / 2;

            if (IsLogginActive())
            {
                // 1.0 is passed only to fill WriteToLog's factor argument; which template appears
                // is still decided by MustApplyTimesFactor.
                WriteToLog(1.0, N_bp, depth_c, result);
            }

            return result;
        }

        #endregion
    }
}
