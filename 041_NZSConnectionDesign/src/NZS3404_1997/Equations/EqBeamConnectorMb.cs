/*
 * Computes a connector moment, logged as M_b, as a force V_bUFM times an eccentricity e_load,
 * optionally scaled by a factor. Each Calc overload computes the product and returns it. When
 * logging is active, the overload first hands the inputs and result to WriteToLog, which writes
 * one of two equation templates. The force is formatted as a force, the eccentricity as a length
 * and the result as a moment. Calls share no state.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBeamConnectorMb : EqEquation
    {
        #region Log


        /// <summary>
        /// Array slots 6 to 9 hold display names (and the factor in the factored case), followed by
        /// the formatted force, length and moment; template indices refer to these positions, so
        /// both change together.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_bUFM, double e_load, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.eM_b),
                TimesFactor.ToSmartString(DataType.None),
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.eV_b),
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.ee_load),
                V_bUFM.ToSmartString(DataType.Force, "{2}[", "]{2}"), e_load.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }
                    , Priority: EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.eM_b),
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.eV_b),
                NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.ENumBracingLoads.ee_load),
                V_bUFM.ToSmartString(DataType.Force, "{2}[", "]{2}"), e_load.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }
                    , Priority: EQuationPriority.High);
        }

        #endregion

        #region Calcs

        /// <summary>
        /// Calculates connector moment in the beam to column connection [N.mm]
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="V_bUFM"></param>
        /// <param name="e_load"></param>
        /// <returns></returns>
        public static Double Calc(double TimesFactor, double V_bUFM, double e_load)
        {
            // Example: V_bUFM=50000 N, e_load=120 mm, factor 1 gives 6000000 N.mm. The sign of the
            // moment follows the signs of the inputs, so a negative eccentricity yields a negative
            // moment.
            var result = TimesFactor * (V_bUFM * e_load);
            if (IsLogginActive())
                WriteToLog(TimesFactor, V_bUFM, e_load, result);
            return result;
        }

        /// <summary>
        /// Calculates connector moment in the beam to column connection [N.mm]
        /// </summary>
        /// <param name="V_bUFM"></param>
        /// <param name="e_load"></param>
        /// <returns></returns>
        public static Double Calc(double V_bUFM, double e_load)
        {
            // Same product without a factor; WriteToLog receives 1 and MustApplyTimesFactor picks
            // the template.
            var result = V_bUFM * e_load;
            if (IsLogginActive())
                WriteToLog(1, V_bUFM, e_load, result);
            return result;
        }

        #endregion
    }
}
