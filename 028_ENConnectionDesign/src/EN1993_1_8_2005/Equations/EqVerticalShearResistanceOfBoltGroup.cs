/*
 * Computes a bolt group's vertical shear resistance: the bolt count, with each n_t bolt counted at
 * 0.28 of a full one, times the lower of the two single-bolt resistances F_vRd and F_bRd. Both
 * Calc overloads build the result first and then, only when logging is on, hand the inputs and
 * result to WriteToLog. WriteToLog formats the same formula as an equation line. The overload
 * without TimesFactor passes 1 in its place.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations/*08-02-2021*/
{
    /// <summary>
    /// Holds no state; every member is static, so calls are independent and may happen in any
    /// order.
    /// </summary>
    public class EqVerticalShearResistanceOfBoltGroup : EqEquation
    {
        #region --- Protected methods ------------------------------------------
        /// <summary>
        /// Writes the formula once with symbol names and once with the actual values, ending in the
        /// result. The first six array entries are fixed marker tokens, so the symbols and values
        /// start at index 6. n_c and n_t are ints and are turned into text with Convert.ToString
        /// instead of the double formatter.
        /// </summary>
        private static void WriteToLog(/*in*/ double TimesFactor, double n_cols, int n_c, int n_t, double F_vRd, double F_bRd, /*out*/ double Result)
        {
            // MustApplyTimesFactor picks between two templates: one wraps the formula in
            // "TimesFactor * (...)" and shows the factor's value, the other leaves it out.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * (({8}*{9} + 0.28*{8}*{10})*Min({11}, {12})) = {7} * (({13}*{14} + 0.28*{13}*{15})*Min({16}, {17})) = {5}{18}{5}",
                                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                            NomenclatureBEP.DisplayName(35),
                                            TimesFactor.ToSmartString(DataType.Double),
                                            NomenclatureBEP.DisplayName(105),
                                            NomenclatureBEP.DisplayName(67),
                                            NomenclatureBEP.DisplayName(68),
                                            NomenclatureBEP.DisplayName(36),
                                            NomenclatureBEP.DisplayName(37),
                                            n_cols.ToSmartString(DataType.Double),
                                            Convert.ToString(n_c),
                                            Convert.ToString(n_t),
                                            F_vRd.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                            F_bRd.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                                            2,
                                            EQuationPriority.Low);
            else
                EqEquation.AddEquationToLog("{6} = ({7}*{8} + 0.28*{7}*{9})*Min({10}, {11}) = ({12}*{13} + 0.28*{12}*{14})*Min({15}, {16}) = {5}{17}{5}",
                                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                            NomenclatureBEP.DisplayName(35),
                                            NomenclatureBEP.DisplayName(105),
                                            NomenclatureBEP.DisplayName(67),
                                            NomenclatureBEP.DisplayName(68),
                                            NomenclatureBEP.DisplayName(36),
                                            NomenclatureBEP.DisplayName(37),
                                            n_cols.ToSmartString(DataType.Double),
                                            Convert.ToString(n_c),
                                            Convert.ToString(n_t),
                                            F_vRd.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                            F_bRd.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                                            2,
                                            EQuationPriority.Low);
        }
        #endregion

        #region --- Public methods ---------------------------------------------
        /// <summary>
        /// Design vertical shear resistance of the bolt group connecting the web plate.
        ///
        /// Ref. EN1993-1-8:2010 6.2.3 (8)
        /// </summary>
        /// <param name="TimesFactor">Number of times this equation is on the code text (&lt;= 1 if not applicable)</param>
        public static double Calc(/*in*/ double TimesFactor, /*in*/ double n_cols, /*in*/ int n_c, /*in*/ int n_t, /*in*/ double F_vRd, /*in*/ double F_bRd)
        {
            // n_c counts at full weight and n_t at 0.28, both scaled by n_cols. Example: n_cols=2,
            // n_c=3, n_t=1, F_vRd=90, F_bRd=80 gives (6 + 0.56) × 80 = 524.8, then times
            // TimesFactor.
            double internalResult = TimesFactor * (((n_cols * n_c) + (0.28 * n_cols * n_t)) * MathEx.Min(F_vRd, F_bRd));

            // The log is written only after the result exists, and the string building is skipped
            // entirely when logging is off.
            if (EqEquation.IsLogginActive())
                EqVerticalShearResistanceOfBoltGroup.WriteToLog(TimesFactor, n_cols, n_c, n_t, F_vRd, F_bRd, internalResult);

            // The scaled value is returned exactly as logged.
            return internalResult;
        }

        /// <summary>
        /// Design vertical shear resistance of the bolt group connecting the web plate.
        ///
        /// Ref. EN1993-1-8:2010 6.2.3 (8)
        /// </summary>
        public static double Calc(/*in*/ double n_cols, /*in*/ int n_c, /*in*/ int n_t, /*in*/ double F_vRd, /*in*/ double F_bRd)
        {
            // Same expression with no factor applied, so the returned value is the bare group
            // resistance.
            double internalResult = ((n_cols * n_c) + (0.28 * n_cols * n_t)) * MathEx.Min(F_vRd, F_bRd);

            // Passes 1 as the factor, the value the parameter docs describe as not applicable.
            if (EqEquation.IsLogginActive())
                EqVerticalShearResistanceOfBoltGroup.WriteToLog(1, n_cols, n_c, n_t, F_vRd, F_bRd, internalResult);

            // No clamping or sign check is made, so zero counts give zero and a negative
            // resistance passes straight through.
            return internalResult;
        }
        #endregion
    }
}
