/*
 * Computes a bolt shear capacity as the smallest of several candidate capacities. There are two
 * alternative formulas, CalcTrue and CalcFalse, and a Condition method that passes a
 * single-line-of-bolts flag straight back. Each public method first computes its result. Only when
 * IsLogginActive reports logging on does it send the inputs and result to a private writer, which
 * builds a readable equation for the shared EqEquation log. Every formula has a plain overload and
 * one that scales the minimum by TimesFactor; the plain ones hand 1.0 to the writer, which asks
 * MustApplyTimesFactor whether to show the factor at all. No state is kept between calls.
 */
using System;
using System.Linq;
using ConnectionDesignFramework;
using MathExtensions;
using Bentley.Structural.Units;
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// AS4100-1998, Sec. 10.3)
    /// </summary>
    public class EqCABoltShearToBeam : EqEquation
    {
        #region Log writters

        /// <summary>
        /// Logs the flag and the returned boolean. The first six array entries are fixed formatting
        /// tokens that fill placeholders {0} to {5}, so the display name and values start at index
        /// 6, a layout every writer here shares.
        /// </summary>
        private static void WriteConditionToLog(bool IsSingleLineOfBolts,  bool Result)
        {
            EqEquation.AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                       Nomenclature.DisplayName(260), IsSingleLineOfBolts.ToString(), Convert.ToString(Result) },
                                        "", EQuationPriority.Medium);
        }

        /// <summary>
        /// Renders the CalcTrue minimum. In the factored branch TimesFactor sits at {7}, symbols at
        /// {8} to {13}, values at {14} to {19} and the result at {20}; the unfactored branch drops
        /// the factor and shifts every later index down by one, so adding a term means renumbering
        /// both strings and both arrays together. Force values are formatted by ToSmartString with
        /// DataType.ForceVector, while the multipliers are formatted without a DataType.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double Z_b, double phi_V_df, double n_p, double phi_V_ev, double Z_e, double phi_V_eh,  double Result)
        {
            // Whether the factor appears in the log is decided only here; the Result passed in has
            // already had TimesFactor applied either way.
            if (EqEquation.MustApplyTimesFactor(TimesFactor) == true)
                EqEquation.AddEquationToLog("{6} = {7} * (Min({8}*{9}, {10}*{11}, {10}*{12}*{13})) = {7} * (Min({14}*{15}, {16}*{17}, {16}*{18}*{19})) = {5}{20}{5}",
                                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                           Nomenclature.DisplayName(616), TimesFactor.ToSmartString(),
                                                           Nomenclature.DisplayName(673), Nomenclature.DisplayName(469), Nomenclature.DisplayName(393),
                                                           Nomenclature.DisplayName(473), Nomenclature.DisplayName(675), Nomenclature.DisplayName(472),
                                                           Z_b.ToSmartString(), phi_V_df.ToSmartString(DataType.ForceVector, "{2}[", "]{2}"), n_p.ToSmartString(),
                                                           phi_V_ev.ToSmartString(DataType.ForceVector, "{2}[", "]{2}"), Z_e.ToSmartString(), phi_V_eh.ToSmartString(DataType.ForceVector, "{2}[", "]{2}"),
                                                           Result.ToSmartString(DataType.ForceVector, "{2}[", "]{2}") },
                                            "DG5 Sec. 10.3.1", EQuationPriority.Medium);
            else
                EqEquation.AddEquationToLog("{6} = Min({7}*{8}, {9}*{10}, {9}*{11}*{12}) = Min({13}*{14}, {15}*{16}, {15}*{17}*{18}) = {5}{19}{5}", 
                                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                           Nomenclature.DisplayName(616),
                                                           Nomenclature.DisplayName(673), Nomenclature.DisplayName(469), Nomenclature.DisplayName(393),
                                                           Nomenclature.DisplayName(473), Nomenclature.DisplayName(675), Nomenclature.DisplayName(472),
                                                           Z_b.ToSmartString(), phi_V_df.ToSmartString(DataType.ForceVector, "{2}[", "]{2}"), n_p.ToSmartString(),
                                                           phi_V_ev.ToSmartString(DataType.ForceVector, "{2}[", "]{2}"), Z_e.ToSmartString(), phi_V_eh.ToSmartString(DataType.ForceVector, "{2}[", "]{2}"),
                                                           Result.ToSmartString(DataType.ForceVector, "{2}[", "]{2}") },
                                            "DG5 Sec. 10.3.1", EQuationPriority.Medium);
        }

        /// <summary>
        /// Renders the CalcFalse minimum with the literal 2.0 written into the format string, so a
        /// change to that multiplier in CalcFalse has to be mirrored here by hand. The factored
        /// branch holds TimesFactor at {7}, values from {15} and the result at {22}; the unfactored
        /// branch shifts each of them down by one.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Z_b, double phi_V_df, double n_p, double Z_ev, double phi_V_ev, double Z_eh, double phi_V_eh, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor) == true)
                EqEquation.AddEquationToLog("{6} = {7} * (Min({8}*{9}, 2.0*{10}*{11}*{12}, 2.0*{10}*{13}*{14})) = {7} * (Min({15}*{16}, 2.0*{17}*{18}*{19}, 2.0*{17}*{20}*{21})) = {5}{22}{5}",
                                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                           Nomenclature.DisplayName(616), TimesFactor.ToSmartString(),
                                                           Nomenclature.DisplayName(673), Nomenclature.DisplayName(469), Nomenclature.DisplayName(393),
                                                           Nomenclature.DisplayName(682), Nomenclature.DisplayName(473), Nomenclature.DisplayName(679), Nomenclature.DisplayName(472),
                                                           Z_b.ToSmartString(), phi_V_df.ToSmartString(DataType.ForceVector, "{2}[", "]{2}"), n_p.ToSmartString(),
                                                           Z_ev.ToSmartString(), phi_V_ev.ToSmartString(DataType.ForceVector, "{2}[", "]{2}"),
                                                           Z_eh.ToSmartString(), phi_V_eh.ToSmartString(DataType.ForceVector, "{2}[", "]{2}"),
                                                           Result.ToSmartString(DataType.ForceVector, "{2}[", "]{2}") },
                                            "DG5 Sec. 10.3.2", EQuationPriority.Medium);
            else
                EqEquation.AddEquationToLog("{6} = Min({7}*{8}, 2.0*{9}*{10}*{11}, 2.0*{9}*{12}*{13}) = Min({14}*{15}, 2.0*{16}*{17}*{18}, 2.0*{16}*{19}*{20}) = {5}{21}{5}",
                                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                           Nomenclature.DisplayName(616),
                                                           Nomenclature.DisplayName(673), Nomenclature.DisplayName(469), Nomenclature.DisplayName(393),
                                                           Nomenclature.DisplayName(682), Nomenclature.DisplayName(473), Nomenclature.DisplayName(679), Nomenclature.DisplayName(472),
                                                           Z_b.ToSmartString(), phi_V_df.ToSmartString(DataType.ForceVector, "{2}[", "]{2}"), n_p.ToSmartString(),
                                                           Z_ev.ToSmartString(), phi_V_ev.ToSmartString(DataType.ForceVector, "{2}[", "]{2}"),
                                                           Z_eh.ToSmartString(), phi_V_eh.ToSmartString(DataType.ForceVector, "{2}[", "]{2}"),
                                                           Result.ToSmartString(DataType.ForceVector, "{2}[", "]{2}") },
                                            "DG5 Sec. 10.3.2", EQuationPriority.Medium);
        }

        #endregion Log writters

        #region CheckCondition
        /// <summary>
        /// Returns IsSingleLineOfBolts unchanged; its only other effect is writing the flag and
        /// result to the log when logging is active.
        /// </summary>
        public static bool Condition(bool IsSingleLineOfBolts)
        {
            bool Result = IsSingleLineOfBolts;
            if (IsLogginActive() == true)
                WriteConditionToLog(IsSingleLineOfBolts, Result);
            return Result;
        }
        #endregion CheckCondition


        #region CalcTrue

        /// <summary>
        /// Takes the smallest of Z_b*phi_V_df, n_p*phi_V_ev and n_p*Z_e*phi_V_eh. For example, Z_b
        /// 2, phi_V_df 100, n_p 3, phi_V_ev 60, Z_e 1 and phi_V_eh 50 give candidates 200, 180 and
        /// 150, so 150 is returned. No candidate is clamped, so a zero or negative input can become
        /// the result.
        /// </summary>
        public static double CalcTrue(double Z_b, double phi_V_df, double n_p, double phi_V_ev, double Z_e, double phi_V_eh)
        {
            double Result = (MathEx.Min(new double[] { Z_b * phi_V_df, n_p * phi_V_ev, n_p * Z_e * phi_V_eh }));
            if (IsLogginActive() == true)
                WriteCalcTrueToLog(1.0, Z_b, phi_V_df, n_p, phi_V_ev, Z_e, phi_V_eh, Result);
            return Result;
        }

        /// <summary>
        /// Takes the same minimum as the plain overload, then multiplies it by TimesFactor, so the
        /// example above with a factor of 0.5 gives 75. It differs from the plain overload only by
        /// argument count, so an extra leading argument silently selects it.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double Z_b, double phi_V_df, double n_p, double phi_V_ev, double Z_e, double phi_V_eh)
        {
            double Result = TimesFactor * (MathEx.Min(new double[] { Z_b * phi_V_df, n_p * phi_V_ev, n_p * Z_e * phi_V_eh }));
            if (IsLogginActive() == true)
                WriteCalcTrueToLog(TimesFactor, Z_b, phi_V_df, n_p, phi_V_ev, Z_e, phi_V_eh, Result);
            return Result;
        }

        #endregion CalcTrue

        #region CalcFalse
        /// <summary>
        /// Unlike CalcTrue, the two n_p terms are doubled and each has its own multiplier, Z_ev or
        /// Z_eh, while Z_b*phi_V_df is not doubled. With Z_b 2, phi_V_df 100, n_p 3, Z_ev 1,
        /// phi_V_ev 60, Z_eh 0.5 and phi_V_eh 50, the candidates are 200, 360 and 150, giving 150.
        /// </summary>
        public static double CalcFalse(double Z_b, double phi_V_df, double n_p, double Z_ev, double phi_V_ev, double Z_eh, double phi_V_eh)
        {
            double Result = MathEx.Min(new double[] { Z_b * phi_V_df, 2.0 * n_p * Z_ev * phi_V_ev, 2.0 * n_p * Z_eh * phi_V_eh });
            if (IsLogginActive() == true)
                WriteCalcFalseToLog(1.0, Z_b, phi_V_df, n_p, Z_ev, phi_V_ev, Z_eh, phi_V_eh, Result);
            return Result;
        }

        /// <summary>
        /// Scales the CalcFalse minimum by TimesFactor after the minimum is taken, so the factor
        /// never changes which candidate governs.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double Z_b, double phi_V_df, double n_p, double Z_ev, double phi_V_ev, double Z_eh, double phi_V_eh)
        {
            double Result = TimesFactor * MathEx.Min(new double[] { Z_b * phi_V_df, 2.0 * n_p * Z_ev * phi_V_ev, 2.0 * n_p * Z_eh * phi_V_eh });
            if (IsLogginActive() == true)
                WriteCalcFalseToLog(TimesFactor, Z_b, phi_V_df, n_p, Z_ev, phi_V_ev, Z_eh, phi_V_eh, Result);
            return Result;
        }
        #endregion CalcFalse
    }
}
