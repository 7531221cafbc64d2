using ConnectionDesignFramework.Design;

using General.Core;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Gross shear area for block shear, case C: 2 * (E_h + (n_r - 1) * s) * t, the same expression
    /// and log text as case A. Example: E_h = 40, n_r = 3, s = 75, t = 10 gives 3800.
    /// </summary>
    public class EqBlockShearAgvTensionCaseC : EqEquation
    {
        #region Impement abstract methods
        private static void WriteToLog(double TimesFactor, double E_h, double n_r, double s, double t, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The result label braceAgv_breakCase is the same one used by cases A and B. Only
                // the chosen class tells the cases apart.
                AddEquationToLog("{6} = {7} * (2*({8} + ({9} - 1)*{10})*{11}) = {7} * (2*({12} + ({13} - 1)*{14})*{15}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.braceAgv_breakCase), TimesFactor.ToSmartString(DataType.None), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.braceE_h), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.brace_n_r), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.braces), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.bracet), E_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_r.ToSmartString(DataType.None), s.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "", EQuationPriority.High);
                return;
            }
            AddEquationToLog("{6} = 2*({7} + ({8} - 1)*{9})*{10} = 2*({11} + ({12} - 1)*{13})*{14} = {5}{15}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.braceAgv_breakCase), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.braceE_h), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.brace_n_r), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.braces), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.bracet), E_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_r.ToSmartString(DataType.None), s.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "", EQuationPriority.High);
        }
        #endregion

        #region static methods to get value

        /// <summary>
        /// Return the value according to the equation and, if the log is active, the substitution of the variable with their value is added to the log.
        /// </summary>
        /// <param name="TimesFactor">(-) multiply the equation for this value including in the log 
        /// if TimesFactor is 0 or 1 this is not showing in the log.</param>
        /// <param name="E_h">(L_plate_edge_gusset) [mm]</param>
        /// <param name="n_r">(-) failure planes along the shear and tension axes</param>
        /// <param name="s">(L_plate_pitch) [mm]</param>
        /// <param name="t">(t_plate_gusset) [mm]</param>
        /// <returns>(N) vertical area</returns>
        public static double Calc(double TimesFactor, double E_h, double n_r, double s, double t)
        {
            // With n_r = 1 only the edge distance counts: 2 * 40 * 10 = 800. An n_r below 1 gives
            // a smaller or negative area, returned as it is.
            double result = TimesFactor * (2 * (E_h + (n_r - 1) * s) * t);
            if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, E_h, n_r, s, t, result);
            return result;
        }

        /// <summary>
        /// Return the value according to the equation and, if the log is active, the substitution of the variable with their value is added to the log.
        /// </summary>
        /// <param name="E_h">(L_plate_edge_gusset) [mm]</param>
        /// <param name="n_r">(-) failure planes along the shear and tension axes</param>
        /// <param name="s">(L_plate_pitch) [mm]</param>
        /// <param name="t">(t_plate_gusset) [mm]</param>
        /// <returns>(N) vertical area</returns>
        public static double Calc(double E_h, double n_r, double s, double t)
        {
            double result = 2 * (E_h + (n_r - 1) * s) * t;
            // 1 is passed so the log uses the unfactored form, which matches the returned value.
            if (EqEquation.IsLogginActive()) WriteToLog(1, E_h, n_r, s, t, result);
            return result;
        } 
        #endregion
    }
}
