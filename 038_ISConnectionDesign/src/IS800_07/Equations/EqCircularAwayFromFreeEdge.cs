/*
 * Computes a length as TimesFactor·(π·m + p) and, when logging is active, records the substituted
 * expression along with a table reference string. The two-argument Calc forwards with a factor of
 * 1.0, so the formula lives in one method. The result is formatted with the Distance_ST data type,
 * the same as m and p, and is returned whether or not it was logged.
 */
using System;

using ConnectionDesignFramework.Design;
using MathExtensions;
using ConnectionDesignFramework;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Static only; the logging helpers it calls are inherited through EqEquation.
    /// </summary>
    public class EqCircularAwayFromFreeEdge : EqEquation
    {
        #region Methods
        
        #region Local
        /// <summary>
        /// The first six array entries are the fixed tokens shared by all these templates; {6} is
        /// the EccPtSPC display name used as the result symbol, followed by the names for m and p
        /// and then their values.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double m, double p, double Result)
        {
            // In the factor template {7} is TimesFactor, {8} and {9} the names, {10} and {11} the
            // values of m and p, and {12} the result.
            if (MustApplyTimesFactor(TimesFactor) == true)
            {
                // The text shows π as a symbol while the calculation uses Math.PI, so the printed
                // values are not expanded further.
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
                                                                    NomenclatureMEP.DisplayName(NomenclatureMEP.MEPNomenclature.LongEndDistoFreeEndDir),
                                                                    NomenclatureMEP.DisplayName(NomenclatureMEP.MEPNomenclature.StraightEndDistoFreeEndDir),
                                                                    m.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
                                                                    p.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
                                                                    Result.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}")
                                                                },
                                                                "[EC3-8] Tables 6.4, 6.5, 6.6",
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
                                                                    NomenclatureMEP.DisplayName(NomenclatureMEP.MEPNomenclature.LongEndDistoFreeEndDir),
                                                                    NomenclatureMEP.DisplayName(NomenclatureMEP.MEPNomenclature.StraightEndDistoFreeEndDir),
                                                                    m.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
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
        /// No input is validated; zero, negative or NaN values pass straight through the
        /// arithmetic. Example: m = 30, p = 60 gives π·30 ≈ 94.25 plus 60 ≈ 154.25 with a factor of
        /// 1.
        /// </summary>
        public static double Calc(double TimesFactor, double m, double p)
        {
            //[EC3-8] Tables 6.4, 6.5, 6.6
            double resultL1 = TimesFactor * (Math.PI * m + p);

            // Logging follows the calculation so the entry carries exactly the returned value.
            if (IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, m, p, resultL1);
            }

            return resultL1;
        }

        /// <summary>
        /// Passes 1.0 as the factor, so the result is simply π·m + p.
        /// </summary>
        public static double Calc(double m, double p)
        {
            //[EC3-8] Tables 6.4, 6.5, 6.6
            return Calc(1.0, m, p);
        }
        #endregion
        #endregion
    }
}
