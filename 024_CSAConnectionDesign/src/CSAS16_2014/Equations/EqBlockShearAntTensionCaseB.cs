using ConnectionDesignFramework.Design;

using General.Core;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Net tension area for block shear, case B: (n_c - 1) gauges plus the distance E_v, minus (n_c
    /// - 0.5) hole diameters, times t. Example: n_c = 3, g = 80, E_v = 40, d_h = 22, t = 10 gives
    /// (160 + 40 - 55) * 10 = 1450.
    /// </summary>
    public class EqBlockShearAntTensionCaseB : EqEquation
    {
        #region Impement abstract methods
        private static void WriteToLog(double TimesFactor, double n_c, double g, double E_v, double d_h, double t, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The 0.5 is literal text in both log strings, so it must change together with
                // Calc. {8} appears twice for the two uses of n_c.
                AddEquationToLog("{6} = {7} * ((({8} - 1)*{9} + {10} - ({8} - 0.5)*{11})*{12}) = {7} * ((({13} - 1)*{14} + {15} - ({13} - 0.5)*{16})*{17}) = {5}{18}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.braceant_breakCase), TimesFactor.ToSmartString(DataType.None), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.brace_n_c), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.braceg), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.braceE_v), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.bracehole_diameter), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.bracet), n_c.ToSmartString(DataType.None), g.ToSmartString(DataType.Length, "{2}[", "]{2}"), E_v.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "", EQuationPriority.High);
                return;
            }
            AddEquationToLog("{6} = (({7} - 1)*{8} + {9} - ({7} - 0.5)*{10})*{11} = (({12} - 1)*{13} + {14} - ({12} - 0.5)*{15})*{16} = {5}{17}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.braceant_breakCase), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.brace_n_c), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.braceg), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.braceE_v), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.bracehole_diameter), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.bracet), n_c.ToSmartString(DataType.None), g.ToSmartString(DataType.Length, "{2}[", "]{2}"), E_v.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "", EQuationPriority.High);
        }
        #endregion

        #region static methods to get value

        /// <summary>
        /// Return the value according to the equation and, if the log is active, the substitution of the variable with their value is added to the log.
        /// </summary>
        /// <param name="TimesFactor">(-) multiply the equation for this value including in the log 
        /// if TimesFactor is 0 or 1 this is not showing in the log.</param>
        /// <param name="n_c">(-) failure planes along the shear and tension axes</param>
        /// <param name="g">() [mm]</param>
        /// <param name="E_v">() [mm]</param>
        /// <param name="d_h">(bolt_hole_diameter) [mm]</param>
        /// <param name="t">(t_plate_gusset) [mm]</param>
        /// <returns>(N) shear area</returns>
        public static double Calc(double TimesFactor, double n_c, double g, double E_v, double d_h, double t)
        {
            // The deduction n_c - 0.5 equals (n_c - 1) full holes plus one half hole. With n_c = 1
            // the area is (E_v - 0.5 * d_h) * t, for example (40 - 11) * 10 = 290. It goes
            // negative once d_h exceeds 2 * E_v.
            double result = TimesFactor * (((n_c - 1) * g + E_v - (n_c - 0.5) * d_h) * t);
            if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, n_c, g, E_v, d_h, t, result);
            return result;
        }

        /// <summary>
        /// Return the value according to the equation and, if the log is active, the substitution of the variable with their value is added to the log.
        /// </summary>
        /// <param name="n_c">(-) failure planes along the shear and tension axes</param>
        /// <param name="g">() [mm]</param>
        /// <param name="E_v">() [mm]</param>
        /// <param name="d_h">(bolt_hole_diameter) [mm]</param>
        /// <param name="t">(t_plate_gusset) [mm]</param>
        /// <returns>(N) shear area</returns>
        public static double Calc(double n_c, double g, double E_v, double d_h, double t)
        {
            double result = ((n_c - 1) * g + E_v - (n_c - 0.5) * d_h) * t;
            // 1 is passed so the log shows the unfactored form and matches the returned value.
            if (EqEquation.IsLogginActive()) WriteToLog(1, n_c, g, E_v, d_h, t, result);
            return result;
        } 
        #endregion
    }
}
