/*
 * Computes a base-plate cantilever length from plate length N_bp and column width b as (N_bp -
 * 0.95*b)/2, optionally scaled by a factor. Each Calc overload computes its value first, then, if
 * logging is active, gives the inputs and result to WriteToLog for a formatted equation line. The
 * log is written after the value is fixed and does not alter it.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Defines the <see cref="EqCantDimParaMomHSSrInMinorAxis" />
    /// </summary>
    public class EqCantDimParaMomHSSrInMinorAxis : EqEquation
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
            // The factored branch shows the multiplier at {7} outside the brackets. The other
            // branch leaves it out, so its later indices shift down by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index order follows the array: tokens {0}-{5}, result symbol {6}, factor {7},
                // symbols of N_bp and b at {8}-{9}, their values at {10}-{11}, and the result at
                // {12}, wrapped by token {5}.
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
                                     NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.b),
                                     N_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                 }, "AISC DG1 Sec 3.1.3", EQuationPriority.Low);
            }
            else
            {
                // Here symbols sit at {7}-{8}, values at {9}-{10} and the result at {11}, matching
                // the shorter array.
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
                                     NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.b),
                                     N_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                 }, "AISC DG1 Sec 3.1.3", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Calculates the base plate cantilever dimension.
        /// </summary>
        /// <param name="TimesFactor">Factor by which to multiply the result.</param>
        /// <param name="N_bp">Base Plate Length [Length].</param>
        /// <param name="b">Column width [Length]</param>
        /// <returns>Cantilever dimension [Length]</returns>
        public static double Calc(double TimesFactor, double N_bp, double b)
        {
            // For N_bp = 350 and b = 200, 0.95*200 = 190, so (350 - 190) / 2 = 80. With
            // TimesFactor 0.5 this becomes 40. If b is large enough that 0.95*b exceeds N_bp, the
            // value comes out negative unchanged.
            double result = TimesFactor * ((N_bp - 0.95 * b) / 2);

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
        /// <param name="b">Column width [Length]</param>
        /// <returns>Cantilever dimension [Length]</returns>
        public static double Calc(double N_bp, double b)
        {
            // This must keep the same 0.95 and halving as the factored overload and both
            // templates, or the log and the value disagree.
            double result = (N_bp - 0.95 * b) / 2;

            if (IsLogginActive())
            {
                // Passes 1.0 to fill the factor slot of WriteToLog, which uses
                // MustApplyTimesFactor to choose the template.
                WriteToLog(1.0, N_bp, b, result);
            }

            return result;
        }

        #endregion
    }
}
