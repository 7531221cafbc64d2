/*
 * Computes the design preload force as 0.7 * f_ub * A_s / gamma_M7, optionally multiplied by
 * TimesFactor for several bolts, and logs the working under the preload symbol. The unscaled
 * overload passes 1 to the same logger. No input is validated, so a zero gamma_M7 yields an
 * infinite or undefined double rather than an exception.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// EN 1993-1-8:2005 EqEquation 3.1
    /// </summary>
    public class EqBoltDesignPreloadForce : EqEquation
    {
        /// <summary>
        /// EN 1993-1-8:2005 EqEquation 3.1
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="f_ub"></param>
        /// <param name="A_s"></param>
        /// <param name="gamma_M7"></param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double f_ub, double A_s, double gamma_M7)
        {
            // The factor is applied after the per-bolt value is formed. Example: f_ub = 1000, A_s
            // = 245 and gamma_M7 = 1.1 give 0.7*1000*245/1.1 ≈ 155909 in the caller's units (N for
            // MPa and mm²). With TimesFactor 4 the result is ≈ 623636.
            double result = TimesFactor * (0.7 * f_ub * A_s / gamma_M7);

            if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, f_ub, A_s, gamma_M7, result);

            return result;
        }
        /// <summary>
        /// EN 1993-1-8:2005 EqEquation 3.1
        /// </summary>
        /// <param name="f_ub"></param>
        /// <param name="A_s"></param>
        /// <param name="gamma_M7"></param>
        /// <returns></returns>
        public static double Calc(double f_ub, double A_s, double gamma_M7)
        {
            double result = 0.7 * f_ub * A_s / gamma_M7;

            if (EqEquation.IsLogginActive()) WriteToLog(1, f_ub, A_s, gamma_M7, result);

            return result;
        }

        #region Logging Methods
        // EN 1993-1-8:2005 EqEquation 3.1
        private static void WriteToLog(double TimesFactor, double f_ub, double A_s, double gamma_M7, double Result)
        {
            // Stress, area and force values are formatted with their data types and wrapped in
            // unit markers, while gamma_M7 is shown as a bare number.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                "{6} = {7} * (0.7*{8}*{9}/{10}) = {7} * (0.7*{11}*{12}/{13}) = {5}{14}{5}",
                new string[15] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(Symbol.F_p_Cd),
                    TimesFactor.ToSmartString(DataType.QUANTITY_WITHOUT_UNIT), Nomenclature.DisplayName(Symbol.f_ub),
                    Nomenclature.DisplayName(Symbol.A_s), Nomenclature.DisplayName(Symbol.GAMMA_M7), f_ub.ToSmartString(DataType.STRESS, lead: "{2}[", trail:"]{2}"),
                    A_s.ToSmartString(DataType.AREA, lead: "{2}[", trail:"]{2}"), gamma_M7.ToSmartString(DataType.QUANTITY_WITHOUT_UNIT), Result.ToSmartString(DataType.FORCE, lead: "{2}[", trail:"]{2}")}, 
                    "pt. 1-8 Eq. 3.1", EQuationPriority.Medium);
                return;
            }

            AddEquationToLog(
                "{6} = 0.7*{7}*{8}/{9} = 0.7*{10}*{11}/{12} = {5}{13}{5}",
                new string[14] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(Symbol.F_p_Cd), Nomenclature.DisplayName(Symbol.f_ub),
                    Nomenclature.DisplayName(Symbol.A_s), Nomenclature.DisplayName(Symbol.GAMMA_M7), f_ub.ToSmartString(DataType.STRESS, lead:"{2}[", trail:"]{2}"),
                    A_s.ToSmartString(DataType.AREA, lead: "{2}[", trail:"]{2}"), gamma_M7.ToSmartString(DataType.QUANTITY_WITHOUT_UNIT), Result.ToSmartString(DataType.FORCE, lead:"{2}[", trail:"]{2}")},
                    "pt. 1-8 Eq. 3.1", EQuationPriority.Medium);
        }
        #endregion
    }
}
