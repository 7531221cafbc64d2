/*
 * Provides the steps for choosing a flange plate compression resistance. Condition compares
 * MathEx.Max of the two pitches, divided by the plate thickness, with 9·epsilon. CalcTrue returns
 * N_bRd for the true branch and CalcFalse returns N_cRd for the false branch, each optionally
 * scaled by a times factor. This class does not choose between them, so a caller has to evaluate
 * Condition first and then call the matching method. Each method logs its own step only while
 * logging is active, giving one log line for the test and one for the selected value.
 */
using System;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFlangePlateCompressionResistance : ConnectionDesignFramework.Design.EqEquation
    {
        public EqFlangePlateCompressionResistance() { }

        /// <summary>
        /// Logs the test with its boolean outcome. Convert.ToString turns the outcome into True or
        /// False.
        /// </summary>
        private static void WriteConditionToLog(double p_1fp, double p_1j, double t_fp, double epsilon, bool Result)
        {
            // The two halves of the line show the test with symbol names and then with values.
            // Placeholder 3 marks the separators and 5 wraps the outcome.
            AddEquationToLog("Max({6}, {7})/{8}>9.0*{9}{3} ® {3}Max({10}, {11})/{12}>9.0*{13}{3} ® {3}{5}{14}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(407),
                        Nomenclature.DisplayName(408),
                        Nomenclature.DisplayName(456),
                        Nomenclature.DisplayName(136),
                        p_1fp.ToSmartString(),
                        p_1j.ToSmartString(),
                        t_fp.ToSmartString(),
                        epsilon.ToSmartString(General.Core.DataType.UNIT_FREE),
                        Convert.ToString(Result)},
                    "", ConnectionDesignFramework.Design.EQuationPriority.Medium);
        }

        /// <summary>
        /// Logs the true branch. The factor form shows N_bRd by name and by value, scaled by the
        /// factor.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double N_bRd, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", //Reference
                                Nomenclature.DisplayName(397),
                                TimesFactor.ToSmartString(General.Core.DataType.UNIT_FREE), 
                                Nomenclature.DisplayName(374), 
                                N_bRd.ToSmartString(General.Core.DataType.FORCE),
                                Result.ToSmartString(General.Core.DataType.FORCE)},
                    "pt. 1-1 Cl. 6.3.1", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", //Reference
                                Nomenclature.DisplayName(397),
                                Nomenclature.DisplayName(374), 
                                N_bRd.ToSmartString(General.Core.DataType.FORCE),
                                Result.ToSmartString(General.Core.DataType.FORCE)},
                    "pt. 1-1 Cl. 6.3.1", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Counterpart for the false branch, with N_cRd in place of N_bRd and its own clause
        /// reference.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double N_cRd, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", //Reference
                                Nomenclature.DisplayName(397),
                                TimesFactor.ToSmartString(General.Core.DataType.UNIT_FREE), 
                                Nomenclature.DisplayName(376), 
                                N_cRd.ToSmartString(General.Core.DataType.FORCE),
                                Result.ToSmartString(General.Core.DataType.FORCE)},
                    "pt. 1-1 Cl. 6.2.4", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", //Reference
                                Nomenclature.DisplayName(397),
                                Nomenclature.DisplayName(376), 
                                N_cRd.ToSmartString(General.Core.DataType.FORCE),
                                Result.ToSmartString(General.Core.DataType.FORCE)},
                    "pt. 1-1 Cl. 6.2.4", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// The test uses a strict greater-than with MathEx.ZERO added to the limit. When
        /// MathEx.ZERO is not negative, a ratio exactly equal to 9·epsilon is false. Example:
        /// pitches 100 and 80 with t_fp 10 give a ratio of 10, and with epsilon 1 the limit is 9
        /// plus MathEx.ZERO, so the result is true whenever MathEx.ZERO is below 1. A t_fp of zero
        /// makes the ratio infinite and the result true for positive pitches, while zero pitches
        /// with zero thickness give NaN and a result of false.
        /// </summary>
        public static bool Condition(double p_1fp, double p_1j, double t_fp, double epsilon)
        {
            //Function
            bool Result = MathExtensions.MathEx.Max(p_1fp, p_1j) / t_fp > 9.0 * epsilon + MathExtensions.MathEx.ZERO;

            if (IsLogginActive()) { WriteConditionToLog(p_1fp, p_1j, t_fp, epsilon, Result); }

            return Result;
        }

        /// <summary>
        /// Passes N_bRd through unchanged. The log receives 1 as the factor.
        /// </summary>
        public static double CalcTrue(double N_bRd)
        {
            //Function
            double Result = N_bRd;

            if (IsLogginActive()) { WriteCalcTrueToLog(1, N_bRd, Result); }

            return Result;
        }

        /// <summary>
        /// Scaled form: N_bRd 500 with a factor of 0.8 returns 400.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double N_bRd)
        {
            //Function
            double Result = TimesFactor * N_bRd;

            if (IsLogginActive()) { WriteCalcTrueToLog(TimesFactor, N_bRd, Result); }

            return Result;
        }

        /// <summary>
        /// Passes N_cRd through unchanged for the false branch, logging with a factor of 1.
        /// </summary>
        public static double CalcFalse(double N_cRd)
        {
            //Function
            double Result = N_cRd;

            if (IsLogginActive()) { WriteCalcFalseToLog(1, N_cRd, Result); }

            return Result;
        }

        /// <summary>
        /// Scaled form: for example, N_cRd 600 with a factor of 0.5 returns 300.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double N_cRd)
        {
            //Function
            double Result = TimesFactor * N_cRd;

            if (IsLogginActive()) { WriteCalcFalseToLog(TimesFactor, N_cRd, Result); }

            return Result;
        }
    }
}
