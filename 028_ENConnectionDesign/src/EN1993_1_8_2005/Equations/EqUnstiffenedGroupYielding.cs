using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations/*08-02-2021*/
{
    /// <summary>
    /// Effective width of an unstiffened flange associated with a bolt-row, in the limiting failure mode: Group of yield lines (two adjacent bolts)
    ///
    /// Reference:
    ///		pt.1-8 Table 6.6
    /// </summary>
    public class EqUnstiffenedGroupYielding : EqEquation
    {
        #region --- Protected methods ------------------------------------------
        /// <summary>
        /// This differs from EqUnstiffenedCornerYielding only in the first term, which is 0.5*w
        /// instead of e. Both log under the same result symbol.
        /// </summary>
        private static void WriteToLog(/*in*/ double TimesFactor, double w, double m_x, double e_x, /*out*/ double Result)
        {
            // In the factor branch {7} is TimesFactor, so the names of w, m_x and e_x sit at {8}
            // to {10} and their values at {11} to {13}.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * (0.5*{8} + 2.0*{9} + 0.625*{10}) = {7} * (0.5*{11} + 2.0*{12} + 0.625*{13}) = {5}{14}{5}",
                                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                            NomenclatureBEP.DisplayName(54),
                                            TimesFactor.ToSmartString(DataType.Double),
                                            NomenclatureBEP.DisplayName(92),
                                            NomenclatureBEP.DisplayName(64),
                                            NomenclatureBEP.DisplayName(22),
                                            w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                            m_x.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                            e_x.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                            "pt.1-8 Table 6.6",
                                            EQuationPriority.High);
            else
                EqEquation.AddEquationToLog("{6} = 0.5*{7} + 2.0*{8} + 0.625*{9} = 0.5*{10} + 2.0*{11} + 0.625*{12} = {5}{13}{5}",
                                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                            NomenclatureBEP.DisplayName(54),
                                            NomenclatureBEP.DisplayName(92),
                                            NomenclatureBEP.DisplayName(64),
                                            NomenclatureBEP.DisplayName(22),
                                            w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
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
        /// <param name="w">Distance between the center line of adjacent bolts (mm)</param>
        /// <param name="m_x">Distance from the center line of a bolt to fillet weld or edge of the flange (mm)</param>
        /// <param name="e_x">Distance from the centre of the fillet weld at the web-to-flange connection to the end of the flange (mm)</param>
        public static double Calc(/*in*/ double TimesFactor, /*in*/ double w, /*in*/ double m_x, /*in*/ double e_x)
        {
            // Example: w = 100, m_x = 30 and e_x = 50 give 50 + 60 + 31.25 = 141.25 mm. For
            // comparison, e = 40 in the corner mode gives 131.25 mm for the same m_x and e_x. The
            // factor multiplies the whole sum.
            double internalResult = TimesFactor * ((0.5 * w) + (2 * m_x) + (0.625 * e_x));

            // The result is computed before logging, so the logged value is exactly the one
            // returned.
            if (EqEquation.IsLogginActive())
                EqUnstiffenedGroupYielding.WriteToLog(TimesFactor, w, m_x, e_x, internalResult);

            return internalResult;
        }

        /// <summary>
        /// Calculate the effective width of an unstiffened flange associated with a bolt-row
        /// </summary>
        /// <param name="w">Distance between the center line of adjacent bolts (mm)</param>
        /// <param name="m_x">Distance from the center line of a bolt to fillet weld or edge of the flange (mm)</param>
        /// <param name="e_x">Distance from the centre of the fillet weld at the web-to-flange connection to the end of the flange (mm)</param>
        public static double Calc(/*in*/ double w, /*in*/ double m_x, /*in*/ double e_x)
        {
            // The coefficients 0.5, 2 and 0.625 are repeated as literals in both log templates.
            // Change all four places together.
            double internalResult = (0.5 * w) + (2 * m_x) + (0.625 * e_x);

            if (EqEquation.IsLogginActive())
                EqUnstiffenedGroupYielding.WriteToLog(1, w, m_x, e_x, internalResult);

            return internalResult;
        }
        #endregion
    }
}
