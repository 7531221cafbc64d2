using ConnectionDesignFramework.Design;

using General.Core;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Gross shear area for block shear, case B: a single length E_h + (n_r - 1) * s, times t. That
    /// is half of case A for the same inputs. Example: (40 + 2 * 75) * 10 = 1900.
    /// </summary>
    public class EqBlockShearAgvTensionCaseB : EqEquation
    {
        #region Impement abstract methods
        private static void WriteToLog(double TimesFactor, double E_h, double n_r, double s, double t, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The log text has no leading 2 here. It must match the expression in Calc if
                // either one changes.
                AddEquationToLog("{6} = {7} * (({8} + ({9} - 1)*{10})*{11}) = {7} * (({12} + ({13} - 1)*{14})*{15}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.braceAgv_breakCase), TimesFactor.ToSmartString(DataType.None), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.braceE_h), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.brace_n_r), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.braces), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.bracet), E_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_r.ToSmartString(DataType.None), s.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "", EQuationPriority.High);
                return;
            }
            AddEquationToLog("{6} = ({7} + ({8} - 1)*{9})*{10} = ({11} + ({12} - 1)*{13})*{14} = {5}{15}{5}",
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
            // With n_r = 1 the area is E_h * t, for example 400. An n_r below 1 subtracts pitches,
            // and the result can reach zero or turn negative.
            double result = TimesFactor * ((E_h + (n_r - 1) * s) * t);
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
            double result = (E_h + (n_r - 1) * s) * t;
            // Passing 1 keeps the logged and returned values equal and leaves the factor out of
            // the log.
            if (EqEquation.IsLogginActive()) WriteToLog(1, E_h, n_r, s, t, result);
            return result;
        } 
        #endregion
    }
}
