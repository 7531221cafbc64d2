/*
 * Computes a moment as the force V_bUFM times the eccentricity e_load, optionally scaled by a
 * times factor, and logs the formula with bracing-load symbols. V_bUFM is logged under the same
 * symbol that EqBeamConnectorVb logs as its output, so that component can feed this equation. The
 * result is formatted with the Moment data type, while the inputs use force and length.
 */
using System.Windows;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBeamConnectorMb : EqEquation
    {

        /// <summary>
        /// Follows the same two-template pattern as the other equations: the factored form when
        /// MustApplyTimesFactor accepts the factor, otherwise the plain product.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_bUFM, double e_load, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBracingLoads.DisplayName(22),
                    TimesFactor.ToSmartString(DataType.Double),
                    NomenclatureBracingLoads.DisplayName(34),
                    NomenclatureBracingLoads.DisplayName(9),
                    V_bUFM.ToSmartString(DataType.ForceDimless, "{2}[", "]{2}"),
                    e_load.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
                    1, EQuationPriority.High);

                return;
            }

            AddEquationToLog(
                "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                new[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureBracingLoads.DisplayName(22), 
                NomenclatureBracingLoads.DisplayName(34), NomenclatureBracingLoads.DisplayName(9),
                V_bUFM.ToSmartString(DataType.ForceDimless, "{2}[", "]{2}"),
                e_load.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, 
                1, EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double V_bUFM, double e_load)
        {
            // Example: V_bUFM = 150 and e_load = 0.2 give 30, and doubling the eccentricity
            // doubles the moment. A zero eccentricity gives zero moment, and the sign follows the
            // product of the inputs.
            var dReturn = TimesFactor * (V_bUFM * e_load);

            if (IsLogginActive())
                WriteToLog(TimesFactor, V_bUFM, e_load, dReturn);

            return dReturn;
        }

        /// <summary>
        /// Unscaled variant that forwards 1.0 as the factor.
        /// </summary>
        public static double Calc(double V_bUFM, double e_load)
        {
            var dReturn = V_bUFM * e_load;

            if (IsLogginActive())
                WriteToLog(1.0, V_bUFM, e_load, dReturn);

            return dReturn;
        }
    }
}
