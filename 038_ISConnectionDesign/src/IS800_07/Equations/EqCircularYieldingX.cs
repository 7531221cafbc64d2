/*
 * Computes a length as TimesFactor·2·π·m and, when logging is active, writes the expression with
 * the name and value of m to the equation log. The one-argument Calc forwards with a factor of
 * 1.0, keeping the formula in a single method, and the value is returned whether or not it was
 * logged.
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
    public class EqCircularYieldingX : EqEquation
    {
        #region Methods
        
        #region Local
        /// <summary>
        /// Formats one entry from m and the computed result; after the six fixed tokens, {6} is the
        /// EccPtSPC name used as the result symbol.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double m, double Result)
        {
            // Only the factor template shows TimesFactor, at {7}, so its later placeholders are
            // one higher than in the else branch.
            if (MustApplyTimesFactor(TimesFactor) == true)
            {
                // {8} is the LongEndDistoFreeEndDir name for m, {9} its value and {10} the result;
                // π stays a symbol in the text.
                AddEquationToLog("{6} = {7} * (2.0*π*{8}) = {7} * (2.0*π*{9}) = {5}{10}{5}",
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
                                                                    m.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
                                                                    Result.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}")
                                                                },
                                                                "[EC3-8] Tables 6.4, 6.5, 6.6",
                                                                EQuationPriority.Medium);
            }
            else
            {
                // Without the factor the name is {7}, the value {8} and the result {9}.
                AddEquationToLog("{6} = 2.0*π*{7} = 2.0*π*{8} = {5}{9}{5}",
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
                                                                    m.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
                                                                    Result.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}")
                                                                },
                                                                "[EC3-8] Tables 6.4, 6.5, 6.6",
                                                                EQuationPriority.Medium);
            }

        }
        #endregion
        
        #region Overloads
        /// <summary>
        /// Multiplies m by 2 and Math.PI, then scales. Example: m = 30 gives 2·π·30 ≈ 188.50 with a
        /// factor of 1. No input is checked, so a negative m gives a negative length.
        /// </summary>
        public static double Calc(double TimesFactor, double m)
        {
            //[EC3-8] Tables 6.4, 6.5, 6.6
            double resultI9 = TimesFactor * (2.0 * Math.PI * m);
            // The entry is written after the calculation, so it carries the returned value.
            if (IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, m, resultI9);
            }
            return resultI9;
        }
        /// <summary>
        /// Passes 1.0 as the factor, so the result is 2·π·m.
        /// </summary>
        public static double Calc(double m)
        {
            return Calc(1.0, m);
        }
        #endregion
        #endregion
    }
}
