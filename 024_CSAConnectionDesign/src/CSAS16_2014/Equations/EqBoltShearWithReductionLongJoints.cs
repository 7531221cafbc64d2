using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Defines the <see cref="EqBoltShearWithReductionLongJoints" />
    /// </summary>
    public class EqBoltShearWithReductionLongJoints : EqEquation
    {
        #region Methods

        /// <summary>
        /// The WriteToLog
        /// </summary>
        /// <param name="TimesFactor">The TimesFactor<see cref="double"/></param>
        /// <param name="V_r">The V_r<see cref="double"/></param>
        /// <param name="LongJointsReductionFactor">The LongJointsReductionFactor<see cref="double"/></param>
        /// <param name="Result">The Result<see cref="double"/></param>
        private static void WriteToLog(double TimesFactor, double V_r, double LongJointsReductionFactor, double Result)
        {
            // The shear strength is printed as a force and the reduction factor as unitless, under
            // the eta symbol. The templates have no numeric constant, so only the product form
            // must match Calc.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} is the factor, symbols are {8} and {9}, their values {10} and {11}, and the
                // result is {12}.
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                                 new string[]
                                 {
                                     "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.V_rl),
                                     TimesFactor.ToSmartString(DataType.Unitless),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.V_rb),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.eta),
                                     V_r.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                     LongJointsReductionFactor.ToSmartString(DataType.Unitless),
                                     Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                 }, "Cl. 13.12.1.2", EQuationPriority.Low);
            }
            else
            {
                // The unscaled template has no factor entry, so symbols sit at {7} and {8}, values
                // at {9} and {10}, and the result at {11}.
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                                 new string[]
                                 {
                                     "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.V_rl),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.V_rb),
                                     NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.eta),
                                     V_r.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                     LongJointsReductionFactor.ToSmartString(DataType.Unitless),
                                     Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                 }, "Cl. 13.12.1.2", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Test the equation for the bolt shear strength reduced for long joints.
        /// </summary>
        /// <param name="TimesFactor">Factor by which to multiply the capacity.</param>
        /// <param name="V_r">Shear strength </param>
        /// <param name="LongJointsReductionFactor">Reduction factor for bolts in long joints [-]</param>
        /// <returns>Reduced Shear Capacity [Force].</returns>
        public static double Calc(double TimesFactor, double V_r, double LongJointsReductionFactor)
        {
            // Example: V_r = 497.4 kN and a reduction factor of 0.85 give 422.8 kN. A reduction
            // factor of 1.0 leaves V_r unchanged. Nothing here limits the reduction factor to at
            // most 1, so larger values raise the strength.
            double result = TimesFactor * (V_r * LongJointsReductionFactor);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, V_r, LongJointsReductionFactor, result);
            }

            return result;
        }

        /// <summary>
        /// Test the equation for the bolt shear strength reduced for long joints.
        /// </summary>
        /// <param name="V_r">Shear strength </param>
        /// <param name="LongJointsReductionFactor">Reduction factor for bolts in long joints [-]</param>
        /// <returns>Reduced Shear Capacity [Force].</returns>
        public static double Calc(double V_r, double LongJointsReductionFactor)
        {
            // This is the same product as the scaled overload at a factor of 1.
            double result = V_r * LongJointsReductionFactor;

            if (IsLogginActive())
            {
                // 1.0 is passed because this result was not scaled.
                WriteToLog(1.0, V_r, LongJointsReductionFactor, result);
            }

            return result;
        }

        #endregion
    }
}
