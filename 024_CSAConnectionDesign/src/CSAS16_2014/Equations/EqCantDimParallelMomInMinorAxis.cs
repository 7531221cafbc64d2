/*
 * Computes a base-plate cantilever length from plate length N_bp and flange width b as (N_bp -
 * 0.8*b)/2, optionally multiplied by a factor. The two Calc overloads share that expression, and
 * when logging is active each passes inputs and result to WriteToLog. WriteToLog chooses a
 * factored or plain template and records the line under the reference "p. 4-153" with low
 * priority.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Defines the <see cref="EqCantDimParallelMomInMinorAxis" />
    /// </summary>
    public class EqCantDimParallelMomInMinorAxis : EqEquation
    {
        #region Methods

        /// <summary>
        /// The WriteToLog
        /// </summary>
        /// <param name="TimesFactor">The TimesFactor<see cref="double"/></param>
        /// <param name="N_bp">The N_bp<see cref="double"/></param>
        /// <param name="b">The b<see cref="double"/></param>
        /// <param name="Result">The Result<see cref="double"/></param>
        private static void WriteToLog(double TimesFactor, double N_bp, double b, double Result)
        {
            // This branch keeps the factor visible at {7}. The plain branch omits it and shifts
            // every later index down by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The 0.8 coefficient is written into both templates as literal text, so it must
                // match the constant in both Calc overloads. Value placeholders {10}-{11} map to
                // N_bp and b, and {12} maps to the result.
                AddEquationToLog("{6} = {7} * (({8} - 0.8*{9})/2) = {7} * (({10} - 0.8*{11})/2) = {5}{12}{5}",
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
                                     NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.b),
                                     N_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                 } , "p. 4-153", EQuationPriority.Low);
            }
            else
            {
                // The plain template reads symbols at {7}-{8}, values at {9}-{10} and the result
                // at {11}.
                AddEquationToLog("{6} = ({7} - 0.8*{8})/2 = ({9} - 0.8*{10})/2 = {5}{11}{5}",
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
                                     NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.b),
                                     N_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                 } , "p. 4-153", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Calculates the base plate cantilever dimension.
        /// </summary>
        /// <param name="TimesFactor">Factor by which to multiply the result.</param>
        /// <param name="N_bp">Base Plate Length [Length].</param>
        /// <param name="b">Flange width [Length]</param>
        /// <returns>Cantilever dimension [Length]</returns>
        public static double Calc(double TimesFactor, double N_bp, double b)
        {
            // For N_bp = 350 and b = 250, 0.8*250 = 200 and (350 - 200) / 2 = 75, or 150 with
            // TimesFactor 2. A width with 0.8*b above N_bp yields a negative value that is
            // returned as is.
            double result = TimesFactor * ((N_bp - 0.8 * b ) / 2);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, N_bp, b, result);
            }

            return result;
        }

        /// <summary>
        /// Calculates the base plate cantilever dimension.
        /// </summary>
        /// <param name="N_bp">Base Plate Length [Length].</param>
        /// <param name="b">Flange width [Length]</param>
        /// <returns>Cantilever dimension [Length]</returns>
        public static double Calc(double N_bp, double b)
        {
            // This matches the factored formula with the multiplier removed.
            double result = (N_bp - 0.8 * b) / 2;

            if (IsLogginActive())
            {
                // The 1.0 only fills WriteToLog's factor parameter; MustApplyTimesFactor decides
                // which template is written.
                WriteToLog(1.0, N_bp, b, result);
            }

            return result;
        }

        #endregion
    }
}
