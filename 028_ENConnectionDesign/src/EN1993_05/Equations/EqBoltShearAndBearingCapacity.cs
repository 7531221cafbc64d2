/*
 * Compares bolt bearing resistance against 0.8 times shear resistance and computes a bolt group
 * resistance from one of those two values. Condition returns the comparison; CalcTrue and
 * CalcFalse are named for its two outcomes, but nothing here calls them based on it, so the caller
 * picks one. Each public method computes first, then writes a readable equation only when
 * IsLogginActive reports logging is on, and always returns the number. Overloads without
 * TimesFactor pass 1 to the log writers so both forms share one template pair.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>Verifies if bearing capacity if greater than shear capacity</summary>
    public class EqBoltShearAndBearingCapacity : EqEquation
    {
        /// <summary>
        /// Logs the comparison and its outcome, e.g. "F_bRd &gt; 0.8*F_vRd → F_bRd-value &gt;
        /// 0.8*F_vRd-value → True", using the boolean converted to text.
        /// </summary>
        private static void WriteConditionToLog(double F_bRd, double F_vRd, bool Result)
        {
            // The six fixed tokens take indices 0 to 5, so symbol names and values start at {6};
            // {3} and {5} come from those tokens, and the "{2}[" / "]{2}" wrappers passed to
            // ToSmartString place token {2} around each formatted force.
            AddEquationToLog("{6}>0.8*{7}{3} ® {3}{8}>0.8*{9}{3} ® {3}{5}{10}{5}",
                new[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.F_b_Rd),
                    Nomenclature.DisplayName(Symbol.F_v_Rd),
                    (F_bRd).ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    (F_vRd).ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    Convert.ToString(Result)
                });
        }
        /// <summary>
        /// Writes the 0.8·n·F_vRd equation. The value of n is printed as a plain integer, while
        /// F_vRd and the result are printed as forces.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, int n, double F_vRd, double Result)
        {
            // MustApplyTimesFactor picks between the template that shows the factor as a
            // multiplier and the shorter template without it. Both templates cite the same
            // reference text.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.8*{8}*{9}) = {7} * (0.8*{10}*{11}) = {5}{12}{5}",
                    new[]
                    {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.F_bv_Rd),
                    (TimesFactor).ToSmartString(General.Core.DataType.NotCare),
                    Nomenclature.DisplayName(Symbol.n),
                    Nomenclature.DisplayName(Symbol.F_v_Rd),
                    Convert.ToString(n),
                    (F_vRd).ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    (Result).ToSmartString(DataType.Force, "{2}[", "]{2}")}, "SCI P358 p.21");
            else
                AddEquationToLog("{6} = 0.8*{7}*{8} = 0.8*{9}*{10} = {5}{11}{5}",
                new[]
                {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(Symbol.F_bv_Rd),
                Nomenclature.DisplayName(Symbol.n),
                Nomenclature.DisplayName(Symbol.F_v_Rd),
                Convert.ToString(n),
                (F_vRd).ToSmartString(DataType.Force, "{2}[", "]{2}"),
                (Result).ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P358 p.21");
     }

        /// <summary>
        /// Writes the n·F_bRd equation, the counterpart of WriteCalcTrueToLog. The formulas are the
        /// same apart from the 0.8 multiplier and the use of the bearing value.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, int n, double F_bRd, double Result)
        {
           // The factored template puts the factor in {7} and shifts each later index up by one
           // relative to the plain template.
           if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new[]
                    {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.F_bv_Rd),
                    (TimesFactor).ToSmartString(General.Core.DataType.NotCare),
                    Nomenclature.DisplayName(Symbol.n),
                    Nomenclature.DisplayName(Symbol.F_b_Rd),
                    Convert.ToString(n),
                    (F_bRd).ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    (Result).ToSmartString(DataType.Force, "{2}[", "]{2}")}, "SCI P358 p.21");
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new[]
                    {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.F_bv_Rd),
                    Nomenclature.DisplayName(Symbol.n),
                    Nomenclature.DisplayName(Symbol.F_b_Rd),
                    Convert.ToString(n),
                    (F_bRd).ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    (Result).ToSmartString(DataType.Force, "{2}[", "]{2}")}, "SCI P358 p.21");
        }

      /// <summary>Verifies if bearing capacity if greater than shear capacity</summary>
      public static bool Condition(double F_bRd, double F_vRd)
        {
            // Strict comparison with MathEx.ZERO added to the threshold, so F_bRd must exceed
            // 0.8·F_vRd by more than that margin. Example: F_vRd = 100 and F_bRd = 90 give 90 >
            // 80, which is true. F_bRd = 80 is false.
            bool Result = F_bRd > 0.8*F_vRd + MathEx.ZERO;
            // The result is fixed before logging, so whether logging is on never changes the
            // returned value.
            if (IsLogginActive())
                WriteConditionToLog(F_bRd, F_vRd, Result);
            return Result;
        }

        /// <summary> Bearing check in tests (280)</summary>
        /// <param name="n"> total number of bolts </param>
        /// <param name="F_vRd"> shear resistance </param>
        /// <returns> Fv,Rd tests (280) </returns>
        public static double CalcTrue(int n, double F_vRd)
        {
            // Example: n = 4 and F_vRd = 100 give 0.8·4·100 = 320. n = 0 gives 0, and n is not
            // checked for sign.
            double Result = 0.8* n * F_vRd ;
            if (IsLogginActive())
                WriteCalcTrueToLog(1, n, F_vRd, Result);
            return Result;
        }

        /// <summary> Bearing check in tests (280)</summary>
        /// <param name="n"> total number of bolts </param>
        /// <param name="F_vRd"> shear resistance </param>
        /// <returns> Fv,Rd tests (280)*TimesFactor</returns>
        public static double CalcTrue(double TimesFactor, int n, double F_vRd)
        {
            // Same as the two-argument overload, scaled by TimesFactor. With TimesFactor 2 and the
            // numbers above, the result is 640.
            double Result = TimesFactor * 0.8 * n * F_vRd;
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, n, F_vRd, Result);
            return Result;
        }

        /// <summary> Bearing check in tests (280)</summary>
        /// <param name="n"> total number of bolts </param>
        /// <param name="F_bRd"> bearing resistance </param>
        /// <returns> Fv,Rd</returns>
        public static double CalcFalse(int n, double F_bRd)
        {
            // Example: n = 4 and F_bRd = 70 give 280, with no 0.8 reduction on this branch.
            double Result = n * F_bRd;
            if (IsLogginActive())
                WriteCalcFalseToLog(1, n, F_bRd, Result);
            return Result;
        }

        /// <summary> Bearing check in tests (280)</summary>
        /// <param name="n"> total number of bolts </param>
        /// <param name="F_bRd"> bearing resistance </param>
        /// <returns> Fv,Rd*TimesFactor </returns>
        public static double CalcFalse(double TimesFactor, int n, double F_bRd)
        {
            // Scales the bearing-based group value by TimesFactor; the actual factor is passed on
            // so the log can show it.
            double Result = TimesFactor *n * F_bRd;
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, n, F_bRd, Result);
            return Result;
        }
    }
}
