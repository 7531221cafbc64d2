using ConnectionDesignFramework.Design;

using General.Core;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Net tension area for block shear, case A: (n_c - 1) gauges minus (n_c - 1) hole diameters,
    /// times t. That equals (n_c - 1) * (g - d_h) * t. Example: n_c = 3, g = 80, d_h = 22, t = 10
    /// gives 2 * 58 * 10 = 1160.
    /// </summary>
    public class EqBlockShearAntTensionCaseA : EqEquation
    {
        #region Impement abstract methods
        private static void WriteToLog(double TimesFactor, double n_c, double g, double d_h, double t, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {8} is used twice because n_c appears in both terms. Renumbering must keep both
                // uses pointing at the same slot.
                AddEquationToLog("{6} = {7} * ((({8} - 1)*{9} - ({8} - 1)*{10})*{11}) = {7} * ((({12} - 1)*{13} - ({12} - 1)*{14})*{15}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.braceant_breakCase), TimesFactor.ToSmartString(DataType.None), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.brace_n_c), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.braceg), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.bracehole_diameter), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.bracet), n_c.ToSmartString(DataType.None), g.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "", EQuationPriority.High);
                return;
            }
            AddEquationToLog("{6} = (({7} - 1)*{8} - ({7} - 1)*{9})*{10} = (({11} - 1)*{12} - ({11} - 1)*{13})*{14} = {5}{15}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.braceant_breakCase), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.brace_n_c), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.braceg), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.bracehole_diameter), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.bracet), n_c.ToSmartString(DataType.None), g.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "", EQuationPriority.High);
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
        /// <param name="d_h">(bolt_hole_diameter) [mm]</param>
        /// <param name="t">(t_plate_gusset) [mm]</param>
        /// <returns>(N) shear area</returns>
        public static double Calc(double TimesFactor, double n_c, double g, double d_h, double t)
        {
            // With n_c = 1 the area is exactly 0. A hole diameter larger than the gauge gives a
            // negative area. Both terms use the same count n_c - 1.
            double result = TimesFactor * (((n_c - 1) * g - (n_c - 1) * d_h) * t);
            if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, n_c, g, d_h, t, result);
            return result;
        }

        /// <summary>
        /// Return the value according to the equation and, if the log is active, the substitution of the variable with their value is added to the log.
        /// </summary>
        /// <param name="n_c">(-) failure planes along the shear and tension axes</param>
        /// <param name="g">() [mm]</param>
        /// <param name="d_h">(bolt_hole_diameter) [mm]</param>
        /// <param name="t">(t_plate_gusset) [mm]</param>
        /// <returns>(N) shear area</returns>
        public static double Calc(double n_c, double g, double d_h, double t)
        {
            double result = ((n_c - 1) * g - (n_c - 1) * d_h) * t;
            // Passing 1 leaves the result unchanged and selects the log form without a factor.
            if (EqEquation.IsLogginActive()) WriteToLog(1, n_c, g, d_h, t, result);
            return result;
        } 
        #endregion
    }
}
