/*
 * Computes a length as TimesFactor·2·p and, when logging is active, writes the expression with the
 * name and value of p to the equation log. The one-argument Calc forwards with a factor of 1.0, so
 * the formula lives in one place, and the value is returned whether or not it was logged.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using ConnectionDesignFramework;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Static only; its logging helpers are inherited through EqEquation.
    /// </summary>
    public class EqCircularInnerPatterns : EqEquation
    {
        #region Methods

        #region Local
        /// <summary>
        /// Formats one entry from p and the computed result; after the six fixed tokens, {6} is the
        /// EccPtSPC name used as the result symbol.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double p, double Result)
        {
            // Only the factor template shows TimesFactor, at {7}, shifting the later placeholders
            // by one.
            if (MustApplyTimesFactor(TimesFactor) == true)
            {
                // {8} is the StraightEndDistoFreeEndDir name for p, {9} its value and {10} the
                // result.
                AddEquationToLog("{6} = {7} * (2.0*{8}) = {7} * (2.0*{9}) = {5}{10}{5}",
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
                                                                    NomenclatureMEP.DisplayName(NomenclatureMEP.MEPNomenclature.StraightEndDistoFreeEndDir),
                                                                    p.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
                                                                    Result.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}")
                                                                },
                                                                "[EC3-8] Tables 6.4, 6.5, 6.6",
                                                                EQuationPriority.Medium);
            }
            else
            {
                // Without the factor the name is {7}, the value {8} and the result {9}.
                AddEquationToLog("{6} = 2.0*{7} = 2.0*{8} = {5}{9}{5}",
                                                                new string[]
                                                                {
                                                                    "~*s~",
                                                                    "~*S~",
                                                                    "~Unit1~",
                                                                    "~symbol~",
                                                                    "~*I~",
                                                                    "~*B~",
                                                                    NomenclatureMEP.DisplayName(NomenclatureMEP.MEPNomenclature.EccPtSPC),
                                                                    NomenclatureMEP.DisplayName(NomenclatureMEP.MEPNomenclature.StraightEndDistoFreeEndDir),
                                                                    p.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
                                                                    Result.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}")
                                                                },
                                                                "[EC3-8] Tables 6.4, 6.5, 6.6",
                                                                EQuationPriority.Medium);
            }
        }
        #endregion
        #region Overloads
        /// <summary>
        /// Doubles p and scales it. Example: p = 60 gives 120 with a factor of 1 and 60 with
        /// TimesFactor = 0.5. Zero gives zero, and negative or NaN values pass through unchecked.
        /// </summary>
        public static double Calc(double TimesFactor, double p)
        {
            //[EC3-8] Tables 6.4, 6.5, 6.6
            double resultI4 = TimesFactor * (2.0 * p);
            // Logging comes after the value is computed, so the entry records exactly what is
            // returned.
            if (IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, p, resultI4);
            }

            return resultI4;
        }
        /// <summary>
        /// Passes 1.0 as the factor, so the result is 2·p.
        /// </summary>
        public static double Calc(double p)
        {
            return Calc(1.0, p);
        }
        #endregion

        #endregion
    }
}
