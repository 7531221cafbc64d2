/*
 * Decides between two panel zone shear results and returns the chosen one, optionally scaled.
 * Condition tests whether d_c / t_w exceeds 67·epsilon. CalcTrue returns V_cr and logs it with the
 * label "Cl. 8.4.2", and CalcFalse returns V_p with "Cl. 8.4.1", both under the same result
 * display name. Nothing here links Condition to that choice, so a caller must call Condition first
 * and then CalcTrue or CalcFalse according to its result. Each method computes before it logs, so
 * logging never alters a value.
 */
using System;

using ConnectionDesignFramework.Design;
using General.Core;
namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqUnstiffenedNominalPanelZoneShearResistance : EqEquation
    {
        #region Condition

        /// <summary>
        /// Logs the inequality with symbol names, then the substituted values, then the boolean
        /// result as text via Convert.ToString. Unlike the other writers, it passes no reference
        /// label or priority.
        /// </summary>
        private static void WriteConditionToLog(double d_c, double t_w, double epsilon, bool Result)
        {
                AddEquationToLog("{6}/{7}>67.0*{8}{3} ® {3}{9}/{10}>67.0*{11}{3} ® {3}{5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    Nomenclature.DisplayName(75),
                                    Nomenclature.DisplayName(323),
                                    Nomenclature.DisplayName(104),
                                    d_c.ToSmartString(DataType.SectionPropertiesLarge, ENTERS.SQUARE_BRACKET),
                                    t_w.ToSmartString(DataType.SectionPropertiesLarge, ENTERS.SQUARE_BRACKET),
                                    epsilon.ToSmartString(),
                                    Convert.ToString(Result)});
        }
        public static bool Condition(double d_c, double t_w, double epsilon)
        {
            // Example: d_c = 600, t_w = 8 gives 75, which exceeds 67 × 1 = 67, so the result is
            // true; with epsilon 1.2 the limit is 80.4 and the result is false. MathEx.ZERO is
            // added to the limit before the strict comparison. When t_w is zero, a positive d_c
            // gives infinity (true), and 0/0 gives NaN, which compares false.
            bool retvalue = (d_c / t_w > 67 * epsilon + MathExtensions.MathEx.ZERO);
            if (IsLogginActive())
                WriteConditionToLog(d_c, t_w, epsilon, retvalue);
            return retvalue;
        }
        #endregion

        #region Calculate if Condition is True

        /// <summary>
        /// MustApplyTimesFactor selects the variant that shows the factor; both variants format
        /// forces as ForcesLargeDecimal in square brackets.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double V_cr, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    Nomenclature.DisplayName(348),
                                    TimesFactor.ToSmartString(DataType.IntSIInt),
                                    Nomenclature.DisplayName(329),
                                    V_cr.ToSmartString(DataType.ForcesLargeDecimal, ENTERS.SQUARE_BRACKET),
                                    Result.ToSmartString(DataType.ForcesLargeDecimal, ENTERS.SQUARE_BRACKET)}, "Cl. 8.4.2");
            }
            else
            {
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    Nomenclature.DisplayName(348),
                                    Nomenclature.DisplayName(329),
                                    V_cr.ToSmartString(DataType.ForcesLargeDecimal, ENTERS.SQUARE_BRACKET),
                                    Result.ToSmartString(DataType.ForcesLargeDecimal, ENTERS.SQUARE_BRACKET)}, "Cl. 8.4.2");
            }
        }
        /// <summary>
        /// Returns V_cr unchanged; passing 1 lets it share WriteCalcTrueToLog with the factored
        /// overload.
        /// </summary>
        public static double CalcTrue(double V_cr)
        {
            double retvalue = (V_cr);
            if (IsLogginActive())
                WriteCalcTrueToLog(1, V_cr, retvalue);
            return retvalue;
        }
        public static double CalcTrue(double TimesFactor, double V_cr)
        {
            // Example: TimesFactor 2 and V_cr 150 return 300.
            double retvalue = (TimesFactor * V_cr);
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, V_cr, retvalue);
            return retvalue;
        }
        #endregion

        #region Calculate if Condition is False

        /// <summary>
        /// Mirrors WriteCalcTrueToLog, but shows V_p's display name and the "Cl. 8.4.1" label.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double V_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    Nomenclature.DisplayName(348),
                                    TimesFactor.ToSmartString(DataType.IntSIInt),
                                    Nomenclature.DisplayName(353),
                                    V_p.ToSmartString(DataType.ForcesLargeDecimal, ENTERS.SQUARE_BRACKET),
                                    Result.ToSmartString(DataType.ForcesLargeDecimal, ENTERS.SQUARE_BRACKET)}, "Cl. 8.4.1");
            }
            else
            {
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    Nomenclature.DisplayName(348),
                                    Nomenclature.DisplayName(353),
                                    V_p.ToSmartString(DataType.ForcesLargeDecimal, ENTERS.SQUARE_BRACKET),
                                    Result.ToSmartString(DataType.ForcesLargeDecimal, ENTERS.SQUARE_BRACKET)}, "Cl. 8.4.1");
            }
        }
        /// <summary>
        /// Returns V_p unchanged; passing 1 lets it share WriteCalcFalseToLog with the factored
        /// overload.
        /// </summary>
        public static double CalcFalse(double V_p)
        {
            double retvalue = (V_p);
            if (IsLogginActive())
                WriteCalcFalseToLog(1, V_p, retvalue);
            return retvalue;
        }
        public static double CalcFalse(double TimesFactor, double V_p)
        {
            // Example: TimesFactor 0.5 and V_p 200 return 100.
            double retvalue = (TimesFactor * V_p);
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, V_p, retvalue);
            return retvalue;
        }
        #endregion
    }
}
