/*
 * Gives the design steel shear strength of a set of anchors in two steps. Condition echoes the
 * grout-pad flag so that the choice is written to the log. The caller then takes CalcTrue for a
 * grout pad, which adds the 0.8 factor, or CalcFalse without it. Each branch has one overload with
 * a multiplier and one that logs with a factor of 1, and each branch has its own log writer.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Design steel strength in shear of n cast-in anchors, phi*n*0.6*A_se,V*f_uta; with a grout pad 0.80 times that.
    /// </summary>
    public class EqAnchorShearSteelFailure : EqEquation
    {
        /// <summary>
        /// Logs the flag by name, then its value, then the branch result, all as True or False
        /// text.
        /// </summary>
        private static void WriteConditionToLog(bool HasGroutPad, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{7}{3} ® {3}{5}{8}{5}",
                new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureAnchor.DisplayName("HasGroutPad"), Convert.ToString(HasGroutPad), Convert.ToString(Result) },
                "", EQuationPriority.High);
        }

        public static bool Condition(bool HasGroutPad)
        {
            // The input is not changed; it is returned so that the branch decision passes through
            // a logged step.
            bool Result = HasGroutPad;
            if (IsLogginActive())
                WriteConditionToLog(HasGroutPad, Result);
            return Result;
        }

        /// <summary>
        /// Format indices are 6 for the result symbol, 7 for the multiplier, 8 to 11 for symbols,
        /// 12 to 15 for values and 16 for the result. The unfactored format has no multiplier, so
        /// each index after 6 is one lower.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double phi, int n, double A_seV, double f_uta, double Result)
        {
            // The 0.8 and 0.6 are written literally in the format, so a change to either constant
            // in CalcTrue must be repeated here.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.8*{8}*{9}*0.6*{10}*{11}) = {7} * (0.8*{12}*{13}*0.6*{14}*{15}) = {5}{16}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureAnchor.DisplayName("phiV_sa"), TimesFactor.ToSmartString(), NomenclatureAnchor.DisplayName("phi"), NomenclatureAnchor.DisplayName("n_anchor"), NomenclatureAnchor.DisplayName("A_seV"), NomenclatureAnchor.DisplayName("f_uta"), phi.ToSmartString(), Convert.ToString(n), A_seV.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_uta.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 0.8*{7}*{8}*0.6*{9}*{10} = 0.8*{11}*{12}*0.6*{13}*{14} = {5}{15}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureAnchor.DisplayName("phiV_sa"), NomenclatureAnchor.DisplayName("phi"), NomenclatureAnchor.DisplayName("n_anchor"), NomenclatureAnchor.DisplayName("A_seV"), NomenclatureAnchor.DisplayName("f_uta"), phi.ToSmartString(), Convert.ToString(n), A_seV.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_uta.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "", EQuationPriority.High);
        }

        public static double CalcTrue(double TimesFactor, double phi, int n, double A_seV, double f_uta)
        {
            // Example: phi 0.65, n 4, A_seV 157 mm² and f_uta 800 MPa give 0.8 * 0.65 * 4 * 0.6 *
            // 157 * 800 ≈ 156.7 kN.
            double Result = TimesFactor * (0.8 * phi * n * 0.6 * A_seV * f_uta);
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, phi, n, A_seV, f_uta, Result);
            return Result;
        }

        public static double CalcTrue(double phi, int n, double A_seV, double f_uta)
        {
            // The int n is promoted to double in the product, and n = 0 gives 0.
            double Result = 0.8 * phi * n * 0.6 * A_seV * f_uta;
            if (IsLogginActive())
                WriteCalcTrueToLog(1, phi, n, A_seV, f_uta, Result);
            return Result;
        }

        private static void WriteCalcFalseToLog(double TimesFactor, double phi, int n, double A_seV, double f_uta, double Result)
        {
            // Uses the same layout as the grout-pad writer but without 0.8. n is logged as a plain
            // integer with no unit style.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*0.6*{10}*{11}) = {7} * ({12}*{13}*0.6*{14}*{15}) = {5}{16}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureAnchor.DisplayName("phiV_sa"), TimesFactor.ToSmartString(), NomenclatureAnchor.DisplayName("phi"), NomenclatureAnchor.DisplayName("n_anchor"), NomenclatureAnchor.DisplayName("A_seV"), NomenclatureAnchor.DisplayName("f_uta"), phi.ToSmartString(), Convert.ToString(n), A_seV.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_uta.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8}*0.6*{9}*{10} = {11}*{12}*0.6*{13}*{14} = {5}{15}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureAnchor.DisplayName("phiV_sa"), NomenclatureAnchor.DisplayName("phi"), NomenclatureAnchor.DisplayName("n_anchor"), NomenclatureAnchor.DisplayName("A_seV"), NomenclatureAnchor.DisplayName("f_uta"), phi.ToSmartString(), Convert.ToString(n), A_seV.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_uta.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "", EQuationPriority.High);
        }

        public static double CalcFalse(double TimesFactor, double phi, int n, double A_seV, double f_uta)
        {
            // The same inputs as the grout-pad example give ≈ 195.9 kN, which is the grout-pad
            // value divided by 0.8.
            double Result = TimesFactor * (phi * n * 0.6 * A_seV * f_uta);
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, phi, n, A_seV, f_uta, Result);
            return Result;
        }

        public static double CalcFalse(double phi, int n, double A_seV, double f_uta)
        {
            // The multiplier of 1 is passed to the writer only for logging and takes no part in
            // the result.
            double Result = phi * n * 0.6 * A_seV * f_uta;
            if (IsLogginActive())
                WriteCalcFalseToLog(1, phi, n, A_seV, f_uta, Result);
            return Result;
        }
    }
}
