/*
 * Computes a length as TimesFactor·(π·m_x + w) and, when logging is active, writes the expression
 * with names and values to the equation log. The two-argument Calc forwards with a factor of 1.0,
 * keeping the formula in one place. m_x is shown under the DistoExtremBolt display name and w
 * under ConseBolDis, and the result is returned whether or not it was logged.
 */
using System;

using ConnectionDesignFramework.Design;
using MathExtensions;
using ConnectionDesignFramework;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Static only; its logging helpers are inherited through EqEquation.
    /// </summary>
    public class EqCircularGroupYielding : EqEquation
    {
        #region Methods
        
        #region Local
        /// <summary>
        /// Formats one entry from the inputs and the computed result; the six fixed tokens lead the
        /// array, so placeholders from {6} onward carry the result symbol, names and values.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double m_x, double w, double Result)
        {
            // Only the factor template shows TimesFactor, at {7}, which moves later placeholders
            // up by one.
            if (MustApplyTimesFactor(TimesFactor) == true)
            {
                // {8} and {9} are the names for m_x and w, {10} and {11} their values and {12} the
                // result, shown with the EccPtSPC display name at {6}.
                AddEquationToLog("{6} = {7} * (π*{8} + {9}) = {7} * (π*{10} + {11}) = {5}{12}{5}",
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
                                                                    NomenclatureMEP.DisplayName(NomenclatureMEP.MEPNomenclature.ConseBolDis),
                                                                    m_x.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
                                                                    w.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
                                                                    Result.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}")
                                                                },
                                                                "[EC3-8] Table 6.6",
                                                                EQuationPriority.Medium);
            }
            else
            {
                // Without the factor the names are {7} and {8}, the values {9} and {10}, and the
                // result {11}.
                AddEquationToLog("{6} = π*{7} + {8} = π*{9} + {10} = {5}{11}{5}",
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
                                                                    NomenclatureMEP.DisplayName(NomenclatureMEP.MEPNomenclature.ConseBolDis),
                                                                    m_x.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
                                                                    w.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
                                                                    Result.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}")
                                                                },
                                                                "[EC3-8] Table 6.6",
                                                                EQuationPriority.Medium);
            }
        }
        #endregion
        
        #region Overloads
        /// <summary>
        /// Multiplies m_x by Math.PI, adds w, then scales. Example: m_x = 35, w = 80 gives π·35 ≈
        /// 109.96 plus 80 ≈ 189.96 with a factor of 1. No input is checked.
        /// </summary>
        public static double Calc(double TimesFactor, double m_x, double w)
        {
            //[EC3-8] Table 6.6
            double resultI6 = TimesFactor * (Math.PI * m_x + w);
            // Logging runs after the calculation so the entry carries the returned value.
            if (IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, m_x, w, resultI6);
            }
            return resultI6;
        }
        /// <summary>
        /// Passes 1.0 as the factor, so the result is π·m_x + w.
        /// </summary>
        public static double Calc(double m_x, double w)
        {
            return Calc(1.0, m_x, w);
        }
        #endregion
        #endregion
    }
}
