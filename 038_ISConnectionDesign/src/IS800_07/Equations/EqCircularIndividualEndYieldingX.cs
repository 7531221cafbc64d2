/*
 * Computes a length as TimesFactor·(π·m + 2·e_1) and, when logging is active, writes the
 * expression with names and values to the equation log. The two-argument Calc forwards with a
 * factor of 1.0, so the formula lives only in the three-argument method. m is shown under the
 * LongEndDistoFreeEndDir name and e_1 under EndDist_e1, and the value is returned whether or not
 * it was logged.
 */
using System;

using ConnectionDesignFramework.Design;
using MathExtensions;
using ConnectionDesignFramework;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Static only; IsLogginActive and MustApplyTimesFactor come through EqEquation.
    /// </summary>
    public class EqCircularIndividualEndYieldingX : EqEquation
    {
        #region Methods
        
        #region Local
        /// <summary>
        /// Formats one entry from the inputs and the already computed result, after the six fixed
        /// tokens every template here starts with.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double m, double e_1, double Result)
        {
            // Only the factor template shows TimesFactor, at {7}, shifting the later placeholders
            // by one.
            if (MustApplyTimesFactor(TimesFactor) == true)
            {
                // {6} is the EccPtSPC name used as the result symbol, {8} and {9} the names for m
                // and e_1, {10} and {11} their values and {12} the result.
                AddEquationToLog("{6} = {7} * (π*{8} + 2.0*{9}) = {7} * (π*{10} + 2.0*{11}) = {5}{12}{5}",
                                                                new string[]
                                                                {
                                                                    "~*s~",
                                                                    "~*S~",
                                                                    "~Unit1~",
                                                                    "~symbol~",
                                                                    "~*I~",
                                                                    "~*B~",
                                                                    NomenclatureMEP.DisplayName(NomenclatureMEP.MEPNomenclature.EccPtSPC),
                                                                    TimesFactor.ToSmartString(DataType.EffectPass),
                                                                    NomenclatureMEP.DisplayName(NomenclatureMEP.MEPNomenclature.LongEndDistoFreeEndDir),
                                                                    NomenclatureMEP.DisplayName(NomenclatureMEP.MEPNomenclature.EndDist_e1),
                                                                    m.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
                                                                    e_1.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
                                                                    Result.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}")
                                                                },
                                                                "[EC3-8] Table 6.4, 6.5",
                                                                EQuationPriority.Medium);
            }
            else
            {
                // Without the factor the names are {7} and {8}, the values {9} and {10}, and the
                // result {11}.
                AddEquationToLog("{6} = π*{7} + 2.0*{8} = π*{9} + 2.0*{10} = {5}{11}{5}",
                                                                new string[]
                                                                {
                                                                    "~*s~",
                                                                    "~*S~",
                                                                    "~Unit1~",
                                                                    "~symbol~",
                                                                    "~*I~",
                                                                    "~*B~",
                                                                    NomenclatureMEP.DisplayName(NomenclatureMEP.MEPNomenclature.EccPtSPC),
                                                                    NomenclatureMEP.DisplayName(NomenclatureMEP.MEPNomenclature.LongEndDistoFreeEndDir),
                                                                    NomenclatureMEP.DisplayName(NomenclatureMEP.MEPNomenclature.EndDist_e1),
                                                                    m.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
                                                                    e_1.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
                                                                    Result.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}")
                                                                },
                                                                "[EC3-8] Table 6.4, 6.5",
                                                                EQuationPriority.Medium);
            }
        }
        #endregion

        #region Overloads
        /// <summary>
        /// Adds π·m to twice e_1 and scales the sum. Example: m = 30, e_1 = 40 gives π·30 ≈ 94.25
        /// plus 80 ≈ 174.25; with TimesFactor = 2 it is ≈ 348.50. No input is checked.
        /// </summary>
        public static double Calc(double TimesFactor, double m, double e_1)
        {
            //[EC3-8] Table 6.4, 6.5
            double resultI3 = TimesFactor * (Math.PI * m + 2.0 * e_1);
            // The entry is written after the value is computed, so it records exactly what is
            // returned.
            if (IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, m, e_1, resultI3);
            }
            return resultI3;
        }
        /// <summary>
        /// Passes 1.0 as the factor, so the result is π·m + 2·e_1.
        /// </summary>
        public static double Calc(double m, double e_1)
        {
            return Calc(1.0, m, e_1);
        }
        #endregion
        #endregion
    }
}
