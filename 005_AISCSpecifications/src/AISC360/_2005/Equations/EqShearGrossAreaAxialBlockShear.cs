/*
 * Computes the gross area used for shear yielding as (L + (n_c - 1)·g)·t_p. The CalcTrue variants
 * double it and the CalcFalse variants do not, and each can be scaled by a TimesFactor. Condition
 * tests whether n exceeds 1, but no Calc method calls it, so the caller picks the variant from its
 * result. Every public method computes its value first. Only then, if IsLogginActive reports true,
 * a private helper writes the symbolic and substituted forms of the equation to the equation log
 * through the inherited AddEquationToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// eq 2. Yielding of Components Subject to Axial Tension or Shear Yielding Components in Block Shear
    ///
    /// AISC 360-10 Eq. (J4-3).
    /// 
    /// </summary>

    public class EqShearGrossAreaAxialBlockShear : EqEquation
    {
        #region Private

        /// <summary>
        /// Logs the comparison of n against 1 and its outcome; Result goes through
        /// Convert.ToString, so it appears as True or False.
        /// </summary>
        private static void WriteConditionToLog(double n, bool Result)
        {
            // Placeholders {0} to {5} take the six fixed tokens at the head of the array, and {6}
            // onward take the symbol name, the value of n and the result in that order, so
            // reordering the array shifts every later placeholder.
            AddEquationToLog("{6}>1{3} ® {3}{7}>1{3} ® {3}{5}{8}{5}",
            new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~",
            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.n),
            n.ToSmartString(),
            Convert.ToString(Result)
            }, "");
        }

        /// <summary>
        /// Writes the doubled form; the one-factor overload also sends a TimesFactor, passing 1.0,
        /// so this helper alone decides whether the multiplier appears in the log.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double L, double n_c, double g, double t_p, double Result)
        {
            // MustApplyTimesFactor chooses between two templates whose indices differ by one,
            // because the factor's display string takes slot {7} only in this branch; pairing a
            // template with the other branch's array would misalign every value.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2*({8} + ({9} - 1)*{10})*{11}) = {7} * (2*({12} + ({13} - 1)*{14})*{15}) = {5}{16}{5}",
                       new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.R_n),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.n_c),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.g),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                        L.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_c.ToSmartString(), g.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                       }, "Sec. J4-3");
            }
            else
            {
                // Without the factor, the symbols start at {7}, the substituted lengths at {11},
                // and the area result comes last at {15}.
                AddEquationToLog("{6} = 2*({7} + ({8} - 1)*{9})*{10} = 2*({11} + ({12} - 1)*{13})*{14} = {5}{15}{5}",
                       new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.R_n),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.n_c),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.g),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                        L.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_c.ToSmartString(), g.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                       }, "Sec. J4-3");
            }
        }
        /// <summary>
        /// Same layout as WriteCalcTrueToLog, but the templates omit the leading 2*, matching the
        /// single-area formula in CalcFalse.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double L, double n_c, double g, double t_p, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8} + ({9} - 1)*{10})*{11}) = {7} * (({12} + ({13} - 1)*{14})*{15}) = {5}{16}{5}",
                       new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.R_n),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.n_c),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.g),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                        L.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_c.ToSmartString(), g.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                       }, "Sec. J4-3");
            }
            else
            {
                AddEquationToLog("{6} = ({7} + ({8} - 1)*{9})*{10} = ({11} + ({12} - 1)*{13})*{14} = {5}{15}{5}",
                       new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~",  "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.R_n),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.n_c),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.g),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                        L.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_c.ToSmartString(), g.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                       }, "Sec. J4-3");
            }
        }

        #endregion

        /// <summary>
        /// Check eq condition
        /// </summary>
        /// <param name="n">needs 2 blockshear areas</param>
        /// <returns></returns>
        public static bool Condition(double n)
        {
            // n must exceed 1.0 + MathEx.ZERO, so a value lying exactly on that offset bound gives
            // false; logging runs after the comparison and does not alter the returned value.
            bool Result = n > 1.0 + MathEx.ZERO;
            if (IsLogginActive())
                WriteConditionToLog(n, Result);

            return Result;
        }

        /// <summary>
        /// Calc without checking condition using TimesFactor of 1.0
        /// </summary>
        /// <param name="L"></param>
        /// <param name="n_c"></param>
        /// <param name="g"></param>
        /// <param name="t_p"></param>
        /// <returns></returns>
        public static double CalcTrue(double L, double n_c, double g, double t_p)
        {
            // With L = 4, n_c = 3, g = 3, t_p = 0.5: 2·(4 + 2·3)·0.5 = 10. With n_c = 1 the
            // spacing term drops out, giving 2·L·t_p, and an n_c below 1 subtracts spacing
            // instead, since no input is checked.
            double Result = 2.0 * (L + (n_c - 1.0) * g) * t_p;

            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, L, n_c, g, t_p, Result);

            return Result;
        }

        /// <summary>
        /// Calc with TimesFactor, no condition checking
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="L"></param>
        /// <param name="n_c"></param>
        /// <param name="g"></param>
        /// <param name="t_p"></param>
        /// <returns></returns>
        public static double CalcTrue(double TimesFactor, double L, double n_c, double g, double t_p)
        {
            // The factor multiplies the whole product, so TimesFactor = 0.6 on the example above
            // gives 6; passing 1.0 matches the four-argument overload.
            double Result = TimesFactor * 2.0 * (L + (n_c - 1.0) * g) * t_p;

            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, L, n_c, g, t_p, Result);

            return Result;
        }

        /// <summary>
        /// Calc without checking condition using TimesFactor of 1.0
        /// </summary>
        /// <param name="L"></param>
        /// <param name="n_c"></param>
        /// <param name="g"></param>
        /// <param name="t_p"></param>
        /// <returns></returns>
        public static double CalcFalse(double L, double n_c, double g, double t_p)
        {
            // Half of CalcTrue for the same inputs: L = 4, n_c = 3, g = 3, t_p = 0.5 gives (4 +
            // 6)·0.5 = 5.
            double Result = (L + (n_c - 1.0) * g) * t_p;

            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, L, n_c, g, t_p, Result);

            return Result;
        }

        /// <summary>
        /// Calc with TimesFactor, no condition checking
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="L"></param>
        /// <param name="n_c"></param>
        /// <param name="g"></param>
        /// <param name="t_p"></param>
        /// <returns></returns>
        public static double CalcFalse(double TimesFactor, double L, double n_c, double g, double t_p)
        {
            // TimesFactor scales the single area; with 0.6 the example above gives 3.
            double Result = TimesFactor * (L + (n_c - 1.0) * g) * t_p;

            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, L, n_c, g, t_p, Result);
            
            return Result;
        }
    }
}
