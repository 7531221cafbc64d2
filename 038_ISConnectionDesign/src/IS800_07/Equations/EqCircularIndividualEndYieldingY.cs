/*
 * Computes a length as TimesFactor·(π·m_x + 2·e_x) and, when logging is active, writes the
 * expression with names and values to the equation log. The two-argument Calc forwards with a
 * factor of 1.0, so only one method holds the formula. m_x is shown under the DistoExtremBolt name
 * and e_x under EndDist_e2, and the value is returned whether or not it was logged.
 */
using System;

using ConnectionDesignFramework.Design;
using MathExtensions;
using ConnectionDesignFramework;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Static only; the logging helpers it uses are inherited through EqEquation.
    /// </summary>
    public class EqCircularIndividualEndYieldingY : EqEquation
    {
        #region Methods
        
        #region Local
        /// <summary>
        /// Formats one entry from the inputs and the computed result; the six fixed tokens come
        /// first, so the result symbol, names and values begin at {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double m_x, double e_x, double Result)
        {
            // Only the factor template places TimesFactor at {7}, so its later placeholders are
            // one higher than in the else branch.
            if (MustApplyTimesFactor(TimesFactor) == true)
            {
                // {8} and {9} are the names for m_x and e_x, {10} and {11} their values and {12}
                // the result, with EccPtSPC as the symbol at {6}.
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
                                                                    NomenclatureMEP.DisplayName(NomenclatureMEP.MEPNomenclature.DistoExtremBolt),
                                                                    NomenclatureMEP.DisplayName(NomenclatureMEP.MEPNomenclature.EndDist_e2),
                                                                    m_x.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
                                                                    e_x.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
                                                                    Result.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}")
                                                                },
                                                                "[EC3-8] Table 6.6",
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
                                                                    NomenclatureMEP.DisplayName(NomenclatureMEP.MEPNomenclature.DistoExtremBolt),
                                                                    NomenclatureMEP.DisplayName(NomenclatureMEP.MEPNomenclature.EndDist_e2),
                                                                    m_x.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
                                                                    e_x.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
                                                                    Result.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}")
                                                                },
                                                                "[EC3-8] Table 6.6",
                                                                EQuationPriority.Medium);
            }
        }
        #endregion
        
        #region Overloads
        /// <summary>
        /// Same arithmetic shape as the X variant but with m_x and e_x. Example: m_x = 35, e_x = 45
        /// gives π·35 ≈ 109.96 plus 90 ≈ 199.96 with a factor of 1. No input is checked.
        /// </summary>
        public static double Calc(double TimesFactor, double m_x, double e_x)
        {
            //[EC3-8] Table 6.6
            double resultI7 = TimesFactor * (Math.PI * m_x + 2.0 * e_x);
            // Logging follows the calculation, so the entry matches the returned value.
            if (IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, m_x, e_x, resultI7);
            }
            return resultI7;
        }
        /// <summary>
        /// Passes 1.0 as the factor, so the result is π·m_x + 2·e_x.
        /// </summary>
        public static double Calc(double m_x, double e_x)
        {
            return Calc(1.0, m_x, e_x);
        }
        #endregion
        #endregion
    }
}
