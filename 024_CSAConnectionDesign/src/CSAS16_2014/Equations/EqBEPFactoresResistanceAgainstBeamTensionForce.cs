using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Beam flange force from the end-plate moment: M_r divided by the lever arm d_b - t_b. With
    /// M_r = 300000, d_b = 460 and t_b = 16 the result is 300000 / 444 = 675.68.
    /// </summary>
    public class EqBEPFactoresResistanceAgainstBeamTensionForce : EqEquation
    {
        #region Impement abstract methods

        private static void WriteToLog(double TimesFactor,double M_r,double d_b,double t_b ,double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Placeholder numbers follow array positions. Slots 0 to 5 are fixed tokens, and
                // from {6} on come the names, then the values in the same order. Inserting an
                // entry shifts every later index. The formula text is typed by hand, so it must
                // change together with Calc.
                AddEquationToLog("{6} = {7} * ({8}/({9} - {10})) = {7} * ({11}/({12} - {13})) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.dcaStrength_pla), TimesFactor.ToSmartString(DataType.None), NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.dcastrength_mtf), NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.dcadepth), NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.dcaflange_thickness), M_r.ToSmartString(DataType.Force, "{2}[", "]{2}"), d_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "MCSA Eq. 6.16", EQuationPriority.Medium);
                return;
            }
            // Same layout without the factor, so every index after {6} is one lower than in the
            // branch above.
            AddEquationToLog("{6} = {7}/({8} - {9}) = {10}/({11} - {12}) = {5}{13}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.dcaStrength_pla), NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.dcastrength_mtf), NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.dcadepth), NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.dcaflange_thickness), M_r.ToSmartString(DataType.Force, "{2}[", "]{2}"), d_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "MCSA Eq. 6.16", EQuationPriority.Medium);
        }
        #endregion

        #region static methods to get value

        /// <summary>
        /// Return the value according to the equation and, if the log is active, the substitution of the variable with their value is added to the log.
        /// </summary>
        /// <param name="TimesFactor">(-) multiply the equation for this value including in the log 
        /// if TimesFactor is 0 or 1 this is not showing in the log.</param>
        /// <param name="M_r">(M_F) factorized moment resistance [N•m]</param>
        /// <param name="d_b">(L_beam_depth) [mm]</param>
        /// <param name="t_b">(t_beam_flange) [mm]</param>
        /// <returns>(N) strength</returns>
        public static double Calc(double TimesFactor, double M_r , double d_b, double t_b)
        {
            // If d_b equals t_b the double division returns Infinity, or NaN when M_r is also 0,
            // and does not throw. If d_b is below t_b the sign flips. A TimesFactor of 2 with the
            // numbers above gives 1351.35.
            double result = TimesFactor * (M_r / (d_b - t_b));
            // The factor is applied before logging, so the log shows the same value that is
            // returned. The strings are only built when logging is on.
            if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, M_r, d_b, t_b, result);
            return result;
        }

        /// <summary>
        /// Return the value according to the equation and the substitution of the variable with their value is added to the log.
        /// </summary>
        /// <param name="M_r">(M_F) factorized moment resistance [N•m]</param>
        /// <param name="d_b">(L_beam_depth) [mm]</param>
        /// <param name="t_b">(t_beam_flange) [mm]</param>
        /// <returns>N strength</returns>
        public static double Calc(double M_r, double d_b, double t_b)
        {
            double result = M_r / (d_b - t_b);
            // Passing 1 leaves the logged value equal to the returned one. Per the TimesFactor
            // note, a factor of 1 is not shown.
            if (EqEquation.IsLogginActive()) WriteToLog(1, M_r, d_b, t_b, result);
            return result;
        } 
        #endregion
    }
}
