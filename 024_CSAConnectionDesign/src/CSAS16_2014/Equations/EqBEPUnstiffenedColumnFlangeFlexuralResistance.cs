using ConnectionDesignFramework.Design;

using General.Core;

using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Unstiffened column flange flexural resistance phi_d * F_yc * Y_c * t_c². Example: 0.9 * 350
    /// * 200 * 20² = 25,200,000.
    /// </summary>
    public class EqBEPUnstiffenedColumnFlangeFlexuralResistance : EqEquation
    {
        #region Impement abstract methods
        private static void WriteToLog(double TimesFactor, double phi_d, double F_yc, double Y_c, double t_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} is the factor and appears twice, once before the symbolic form and once
                // before the substituted form. {1} on both sides of the 2 marks the exponent with
                // the token at slot 1.
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}*{11}{1}2{1}) = {7} * ({12}*{13}*{14}*{15}{1}2{1}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.dcastrength_mtf), TimesFactor.ToSmartString(DataType.None), NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.dcaphi_d), NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.dcaF_y), NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.dcaY_c), NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.dcat_c), phi_d.ToSmartString(DataType.None), F_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Y_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "MCSA Eq. 6.15", EQuationPriority.Medium);
                return;
            }
            // Without the factor, the names start at {7} and the values at {11}. Adding an array
            // entry means renumbering every later placeholder.
            AddEquationToLog("{6} = {7}*{8}*{9}*{10}{1}2{1} = {11}*{12}*{13}*{14}{1}2{1} = {5}{15}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.dcastrength_mtf), NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.dcaphi_d), NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.dcaF_y), NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.dcaY_c), NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.dcat_c), phi_d.ToSmartString(DataType.None), F_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Y_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "MCSA Eq. 6.15", EQuationPriority.Medium);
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
        /// <returns>(N•m) factorized resistance</returns>
        public static double Calc(double TimesFactor,double phi_d, double F_yc, double Y_c, double t_c)
        {
            // Thickness enters squared, so doubling t_c quadruples the result. A negative t_c
            // gives the same value as a positive one, and any zero input gives 0. With a factor of
            // 2 the example gives 50,400,000.
            double result = TimesFactor * (phi_d * F_yc * Y_c * Math.Pow(t_c, 2));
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
        /// <returns>(N•m) factorized resistance</returns>
        public static double Calc(double phi_d, double F_yc, double Y_c, double t_c)
        {
            double result = phi_d * F_yc * Y_c * Math.Pow(t_c, 2);
            // 1 is passed so the log uses the form without a multiplier. Per the TimesFactor note,
            // a factor of 1 is not shown.
            if (EqEquation.IsLogginActive()) WriteToLog(1, phi_d, F_yc, Y_c, t_c, result);
            return result;
        } 
        #endregion
    }
}
