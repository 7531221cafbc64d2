using ConnectionDesignFramework.Design;

using General.Core;

using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Local flexural yielding of the unstiffened column flange. It is the same product as
    /// EqBEPUnstiffenedColumnFlangeFlexuralResistance divided by 1.11. Example: 0.9 * 350 * 200 *
    /// 20² / 1.11 = 22,702,702.7.
    /// </summary>
    public class EqBEPUnstiffenedColumnFlangeLocalFlexuralYielding : EqEquation
    {
        #region Impement abstract methods
        private static void WriteToLog(double TimesFactor, double phi_d, double F_yc, double Y_c, double t_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The divisor 1.11 is written into both log strings as literal text, not read from
                // Calc. Changing it in Calc means changing it here too. Unlike the previous
                // equation, the result is formatted as a moment.
                AddEquationToLog("{6} = {7} * (({8}*{9}*{10}*{11}{1}2{1})/1.11) = {7} * (({12}*{13}*{14}*{15}{1}2{1})/1.11) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.dcastrength_si), TimesFactor.ToSmartString(DataType.None), NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.dcaphi_d), NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.dcaF_y), NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.dcaY_c), NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.dcat_c), phi_d.ToSmartString(DataType.None), F_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Y_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "MCSA Eq. 6.14", EQuationPriority.Medium);
                return;
            }
            // Names run {6} to {10} and values {11} to {15}, one lower than in the factored
            // branch.
            AddEquationToLog("{6} = ({7}*{8}*{9}*{10}{1}2{1})/1.11 = ({11}*{12}*{13}*{14}{1}2{1})/1.11 = {5}{15}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.dcastrength_si), NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.dcaphi_d), NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.dcaF_y), NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.dcaY_c), NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.dcat_c), phi_d.ToSmartString(DataType.None), F_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Y_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "MCSA Eq. 6.14", EQuationPriority.Medium);
        }
        #endregion

        #region static methods to get value

        /// <summary>
        /// Return the value according to the equation and, if the log is active, the substitution of the variable with their value is added to the log.
        /// </summary>
        /// <param name="TimesFactor">(-) multiply the equation for this value including in the log 
        /// if TimesFactor is 0 or 1 this is not showing in the log.</param>
        /// <param name="phi_d">(-) resistance factor for structural steel</param>
        /// <param name="F_yc">(F_y) minimum specified yield strength [MPa]</param>
        /// <param name="Y_c">(-) yielding line length of member flange at the supports [mm]</param>
        /// <param name="t_c">(t_flange_min_col) column flange thickness [mm]</param>
        /// <returns>(N•m) strength</returns>
        public static double Calc(double TimesFactor,double phi_d, double F_yc, double Y_c, double t_c)
        {
            // The factor multiplies the quotient, so a factor of 2 with the example gives
            // 45,405,405.4. A zero t_c or Y_c gives 0.
            double result = TimesFactor * ((phi_d * F_yc * Y_c * Math.Pow(t_c, 2)) / 1.11);
            if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, phi_d, F_yc, Y_c, t_c, result);
            return result;
        }

        /// <summary>
        /// Return the value according to the equation and, if the log is active, the substitution of the variable with their value is added to the log.
        /// </summary>
        /// <param name="phi_d">(-) resistance factor for structural steel</param>
        /// <param name="F_yc">(F_y) minimum specified yield strength [MPa]</param>
        /// <param name="Y_c">(-) yielding line length of member flange at the supports [mm]</param>
        /// <param name="t_c">(t_flange_min_col) column flange thickness [mm]</param>
        /// <returns>(N•m) strength</returns>
        public static double Calc(double phi_d, double F_yc, double Y_c, double t_c)
        {
            double result = (phi_d * F_yc * Y_c * Math.Pow(t_c, 2)) / 1.11;
            // 1 is passed so the log takes the unfactored form and matches the returned value.
            if (EqEquation.IsLogginActive()) WriteToLog(1, phi_d, F_yc, Y_c, t_c, result);
            return result;
        } 
        #endregion
    }
}
