using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations/*08-02-2021*/
{
    /// <summary>
    /// Effective width of an unstiffened flange associated with a bolt-row, in the limiting failure mode: Circular pattern (Corner) of yield lines
    ///
    /// Reference:
    ///		pt.1-8 Table 6.6
    /// </summary>
    public class EqUnstiffenedCornerYielding : EqEquation
    {
        #region --- Protected methods ------------------------------------------
        /// <summary>
        /// The result is logged as a length under the same symbol as EqUnstiffenedGroupYielding, so
        /// both modes appear under one symbol in the report.
        /// </summary>
        private static void WriteToLog(/*in*/ double TimesFactor, double e, double m_x, double e_x, /*out*/ double Result)
        {
            // The factor branch wraps the whole sum in brackets, matching the multiplication in
            // Calc, and moves every later placeholder up by one.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * ({8} + 2.0*{9} + 0.625*{10}) = {7} * ({11} + 2.0*{12} + 0.625*{13}) = {5}{14}{5}",
                                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                            NomenclatureBEP.DisplayName(54),
                                            TimesFactor.ToSmartString(DataType.Double),
                                            NomenclatureBEP.DisplayName(16),
                                            NomenclatureBEP.DisplayName(64),
                                            NomenclatureBEP.DisplayName(22),
                                            e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                            m_x.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                            e_x.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                            "pt.1-8 Table 6.6",
                                            EQuationPriority.High);
            else
                EqEquation.AddEquationToLog("{6} = {7} + 2.0*{8} + 0.625*{9} = {10} + 2.0*{11} + 0.625*{12} = {5}{13}{5}",
                                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                            NomenclatureBEP.DisplayName(54),
                                            NomenclatureBEP.DisplayName(16),
                                            NomenclatureBEP.DisplayName(64),
                                            NomenclatureBEP.DisplayName(22),
                                            e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                            m_x.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                            e_x.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                            "pt.1-8 Table 6.6",
                                            EQuationPriority.High);
        }
        #endregion

        #region --- Public methods ---------------------------------------------
        /// <summary>
        /// Calculate the effective width of an unstiffened flange associated with a bolt-row
        /// </summary>
        /// <param name="TimesFactor">Number of times this equation is on the code text (&lt;= 1 if not applicable)</param>
        /// <param name="e">Distance from the center line of a bolt to the adjacent end of the flange (mm)</param>
        /// <param name="m_x">Distance from the center line of a bolt to fillet weld or edge of the flange (mm)</param>
        /// <param name="e_x">Distance from the centre of the fillet weld at the web-to-flange connection to the end of the flange (mm)</param>
        public static double Calc(/*in*/ double TimesFactor, /*in*/ double e, /*in*/ double m_x, /*in*/ double e_x)
        {
            // Example: e = 40, m_x = 30 and e_x = 50 give 40 + 60 + 31.25 = 131.25 mm. TimesFactor
            // scales the full sum, not just one term. No input is checked, so negative distances
            // pass straight into the width.
            double internalResult = TimesFactor * (e + (2 * m_x) + (0.625 * e_x));

            // Logging only reports. The returned value is the same whether or not it runs.
            if (EqEquation.IsLogginActive())
                EqUnstiffenedCornerYielding.WriteToLog(TimesFactor, e, m_x, e_x, internalResult);

            return internalResult;
        }

        /// <summary>
        /// Calculate the effective width of an unstiffened flange associated with a bolt-row
        /// </summary>
        /// <param name="e">Distance from the center line of a bolt to the adjacent end of the flange (mm)</param>
        /// <param name="m_x">Distance from the center line of a bolt to fillet weld or edge of the flange (mm)</param>
        /// <param name="e_x">Distance from the centre of the fillet weld at the web-to-flange connection to the end of the flange (mm)</param>
        public static double Calc(/*in*/ double e, /*in*/ double m_x, /*in*/ double e_x)
        {
            // This is the unscaled form. The coefficients 2 and 0.625 must stay in step with the
            // factor overload and with both log templates, which print them as literals.
            double internalResult = e + (2 * m_x) + (0.625 * e_x);

            if (EqEquation.IsLogginActive())
                EqUnstiffenedCornerYielding.WriteToLog(1, e, m_x, e_x, internalResult);

            return internalResult;
        }
        #endregion
    }
}
