/*
 * Computes the net tension area of a web cover plate block using one of two formulas. Condition
 * returns SingleRow unchanged and logs it. CalcTrue is the single-row branch and CalcFalse the
 * multi-row branch; neither calls the other, so choosing the branch from Condition's answer rests
 * with the caller. Each formula has a scaled and an unscaled overload. Every method computes its
 * value before optionally writing the worked form to the log, so logging never affects the result.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Net tension area of the web cover plate block: with a single bolt row t_p*(e_2 - d_h/2) (true
    /// form), else t_p*((n_2 - 1)*p_2 + e_2 - (n_2 - 0.5)*d_h). Example: t_p = 10, n_2 = 2, p_2 = 60, e_2 = 40,
    /// d_h = 22 give 10*(100 - 33) = 670.
    /// </summary>
    public class EqWebCoverPlateBlockShearAreaAnt : EqEquation
    {
        /// <summary>
        /// Logs the decision as the input flag followed by the outcome. Both are rendered with
        /// Convert.ToString, so they appear as True or False.
        /// </summary>
        private static void WriteConditionToLog(bool SingleRow, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{7}{3} ® {3}{5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("SingleRow"), Convert.ToString(SingleRow), Convert.ToString(Result) }, "Cl. 6.4.1", EQuationPriority.Medium);
        }
        /// <summary>
        /// Writer for the single-row area. t_p, e_2 and d_h are rendered as lengths and the result
        /// as an area.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double t_p, double e_2, double d_h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*({9} - {10}/2)) = {7} * ({11}*({12} - {13}/2)) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_tn"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("t_p"), Nomenclature.DisplayName("e_2"), Nomenclature.DisplayName("d_h"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "Cl. 6.4.1", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*({8} - {9}/2) = {10}*({11} - {12}/2) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_tn"), Nomenclature.DisplayName("t_p"), Nomenclature.DisplayName("e_2"), Nomenclature.DisplayName("d_h"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "Cl. 6.4.1", EQuationPriority.Medium);
        }
        /// <summary>
        /// Writer for the multi-row area. n_2 appears twice in each template, as {9} and {14} in
        /// the factored one, because the formula uses it in both the pitch term and the hole term.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double t_p, double n_2, double p_2, double e_2, double d_h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*(({9} - 1)*{10} + {11} - ({9} - 0.5)*{12})) = {7} * ({13}*(({14} - 1)*{15} + {16} - ({14} - 0.5)*{17})) = {5}{18}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_tn"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("t_p"), Nomenclature.DisplayName("n_2"), Nomenclature.DisplayName("p_2"), Nomenclature.DisplayName("e_2"), Nomenclature.DisplayName("d_h"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_2.ToSmartString(DataType.Unitless), p_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "Cl. 6.4.1", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*(({8} - 1)*{9} + {10} - ({8} - 0.5)*{11}) = {12}*(({13} - 1)*{14} + {15} - ({13} - 0.5)*{16}) = {5}{17}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_tn"), Nomenclature.DisplayName("t_p"), Nomenclature.DisplayName("n_2"), Nomenclature.DisplayName("p_2"), Nomenclature.DisplayName("e_2"), Nomenclature.DisplayName("d_h"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_2.ToSmartString(DataType.Unitless), p_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "Cl. 6.4.1", EQuationPriority.Medium);
        }

        public static bool Condition(bool SingleRow)
        {
            // Nothing is computed here; the flag passes through unchanged so that the branch
            // decision appears in the log beside the equations.
            bool Result = SingleRow;
            if (IsLogginActive())
                WriteConditionToLog(SingleRow, Result);
            return Result;
        }

        public static double CalcTrue(double TimesFactor, double t_p, double e_2, double d_h)
        {
            // Half a hole is deducted from the edge distance. Example: t_p = 10, e_2 = 40, d_h =
            // 22 give 10*(40 - 11) = 290. If d_h exceeds 2*e_2 the area goes negative, and nothing
            // clamps it.
            double Result = TimesFactor * (t_p * (e_2 - d_h / 2.0));
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, t_p, e_2, d_h, Result);
            return Result;
        }

        public static double CalcTrue(double t_p, double e_2, double d_h)
        {
            // Unscaled single-row area; it logs with a factor of 1.0.
            double Result = t_p * (e_2 - d_h / 2.0);
            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, t_p, e_2, d_h, Result);
            return Result;
        }

        public static double CalcFalse(double TimesFactor, double t_p, double n_2, double p_2, double e_2, double d_h)
        {
            // The net length is (n_2 - 1) pitches plus one edge distance, less n_2 - 0.5 holes.
            // With n_2 = 1 this reduces to e_2 - 0.5*d_h, the same value CalcTrue gives. n_2 is a
            // double, so a fractional count passes through unchecked.
            double Result = TimesFactor * (t_p * ((n_2 - 1.0) * p_2 + e_2 - (n_2 - 0.5) * d_h));
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, t_p, n_2, p_2, e_2, d_h, Result);
            return Result;
        }

        public static double CalcFalse(double t_p, double n_2, double p_2, double e_2, double d_h)
        {
            // Example: t_p = 8, n_2 = 3, p_2 = 50, e_2 = 35, d_h = 18 give 8*(100 + 35 - 45) =
            // 720.
            double Result = t_p * ((n_2 - 1.0) * p_2 + e_2 - (n_2 - 0.5) * d_h);
            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, t_p, n_2, p_2, e_2, d_h, Result);
            return Result;
        }
    }
}
