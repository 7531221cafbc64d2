/*
 * Finds the largest distance from the centroid c of a notched tee to its extreme fibres, as a
 * two-branch equation. Condition compares the top and bottom notch depths; when it returns true
 * the caller uses CalcTrue with d_nt, otherwise CalcFalse with d_nb. Both branches apply the same
 * formula, Max(h_b - d_n - c, c), and differ only in which notch depth is passed in and which
 * symbol the log shows. Nothing links Condition to the Calc calls, so the caller has to keep them
 * consistent.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Largest distance from the centroid of the notched tee to its edges, Max(h_b - d_n - c, c), with d_n
    /// the top notch where it is the deeper one (true form), else the bottom one. Example: h_b = 300, d_n = 50, c
    /// = 50 give 200.
    /// </summary>
    public class EqMaximumDistanceToCentroidOfTheTeeSection : EqEquation
    {
        /// <summary>
        /// Logs the comparison as symbols, then with values, then its boolean outcome.
        /// </summary>
        private static void WriteConditionToLog(double d_nt, double d_nb, bool Result)
        {
            AddEquationToLog("{6} > {7}{3} ® {3}{8} > {9}{3} ® {3}{5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("d_nt"), Nomenclature.DisplayName("d_nb"), d_nt.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_nb.ToSmartString(DataType.Length, "{2}[", "]{2}"), Convert.ToString(Result) }, "SCI P358", EQuationPriority.Medium);
        }
        private static void WriteCalcTrueToLog(double TimesFactor, double h_b, double d_nt, double c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Max({8} - {9} - {10}, {10})) = {7} * (Max({11} - {12} - {13}, {13})) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("z_cgmax"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("h_b"), Nomenclature.DisplayName("d_nt"), Nomenclature.DisplayName("c"), h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_nt.ToSmartString(DataType.Length, "{2}[", "]{2}"), c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = Max({7} - {8} - {9}, {9}) = Max({10} - {11} - {12}, {12}) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("z_cgmax"), Nomenclature.DisplayName("h_b"), Nomenclature.DisplayName("d_nt"), Nomenclature.DisplayName("c"), h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_nt.ToSmartString(DataType.Length, "{2}[", "]{2}"), c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
        }
        private static void WriteCalcFalseToLog(double TimesFactor, double h_b, double d_nb, double c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Max({8} - {9} - {10}, {10})) = {7} * (Max({11} - {12} - {13}, {13})) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("z_cgmax"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("h_b"), Nomenclature.DisplayName("d_nb"), Nomenclature.DisplayName("c"), h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_nb.ToSmartString(DataType.Length, "{2}[", "]{2}"), c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = Max({7} - {8} - {9}, {9}) = Max({10} - {11} - {12}, {12}) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("z_cgmax"), Nomenclature.DisplayName("h_b"), Nomenclature.DisplayName("d_nb"), Nomenclature.DisplayName("c"), h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_nb.ToSmartString(DataType.Length, "{2}[", "]{2}"), c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
        }

        public static bool Condition(double d_nt, double d_nb)
        {
            // The top notch must be deeper than the bottom one by more than MathEx.ZERO for the
            // true branch; any other case goes to the branch that uses d_nb. Example: d_nt = 50,
            // d_nb = 0 give true.
            bool Result = d_nt > d_nb + MathExtensions.MathEx.ZERO;
            if (IsLogginActive())
                WriteConditionToLog(d_nt, d_nb, Result);
            return Result;
        }

        public static double CalcTrue(double TimesFactor, double h_b, double d_nt, double c)
        {
            // h_b - d_nt - c is the distance from c to the far edge of the depth left below the
            // notch, and c is the distance to the face it is measured from. Example: h_b = 300,
            // d_nt = 50, c = 50 give Max(200, 50) = 200.
            double Result = TimesFactor * (Math.Max(h_b - d_nt - c, c));
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, h_b, d_nt, c, Result);
            return Result;
        }

        public static double CalcTrue(double h_b, double d_nt, double c)
        {
            double Result = Math.Max(h_b - d_nt - c, c);
            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, h_b, d_nt, c, Result);
            return Result;
        }

        public static double CalcFalse(double TimesFactor, double h_b, double d_nb, double c)
        {
            // Example with the centroid low down: h_b = 300, d_nb = 100, c = 180 give Max(20, 180)
            // = 180, so c itself governs.
            double Result = TimesFactor * (Math.Max(h_b - d_nb - c, c));
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, h_b, d_nb, c, Result);
            return Result;
        }

        public static double CalcFalse(double h_b, double d_nb, double c)
        {
            // Same arithmetic as CalcTrue; only the notch argument and the logged symbol d_nb
            // differ.
            double Result = Math.Max(h_b - d_nb - c, c);
            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, h_b, d_nb, c, Result);
            return Result;
        }
    }
}
