/*
 * Computes a yield-line value for pattern 2 of a four-bolt stiffened column from b_fc, d_11, d_12,
 * d_10, s_pi, s_po, a_h, s_g and s_p3. CalcTrue and CalcFalse differ only in the last term of the
 * b_fc bracket, d_10/a_h versus d_10/(2*a_h); the 0.5*s_g term and the 2/s_g product are shared.
 * Each form has a TimesFactor overload that scales the whole sum, and the plain overload behaves
 * as a factor of 1.0. Results are computed first and reach the private log writers only while
 * IsLogginActive() is true, so logging never alters a value.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    ///  Yield line pattern 2, 4-Bolt Stiffened Column
    /// </summary>
    public class EqBEP2_4BoltStiffenedColumnYieldPattern : EqEquation
    {
        #region Private Methods

        /// <summary>
        /// Logs the Condition check: the symbol name is at {6} and the result at {8}, after the six
        /// fixed formatting tokens that every writer here puts in slots 0 to 5.
        /// </summary>
        private static void WriteConditionToLog(bool BEPTopLimitDistance, bool Result)
        {
            AddEquationToLog(
                "{6}{3} ® {3}{5}{8}{5}",
                new[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Nomenclature.Keys.k_nBEPTopLimitDistance),
                    BEPTopLimitDistance.ToString(),
                    Convert.ToString(Result),
                },
                "",
                EQuationPriority.Medium);
        }

        /// <summary>
        /// Renders CalcTrue both in symbol form and with values. Parameters follow CalcTrue's order
        /// with TimesFactor first and the result last; the plain overload passes 1.0, and
        /// MustApplyTimesFactor uses the factor to choose a template.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double b_fc, double d_11, double s_pi, double d_12, double a_h, double d_10, double s_po, double s_g, double s_p3, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Factor branch layout: {6} is the result's symbol name, {7} is TimesFactor as an
                // integer, {8} to {16} are the nine symbol names, {17} to {25} are the values in
                // the same order, and {26} is the result. Terms appear in the code's order: b_fc
                // bracket, then 0.5*s_g, then the 2/s_g product, with d_10's symbol used twice,
                // over s_po and over a_h.
                AddEquationToLog(
                    "{6} = {7} * (0.5*{8}*(({9}/{10}) + ({11}/{12}) + ({13}/{14}) + ({13}/{12})) + (0.5*{15}) + (2.0/{15})*({9}*({10} + 0.75*{16}) + {11}*({12} + 0.25*{16}) + {13}*({12} + {14}))) = {7} * (0.5*{17}*(({18}/{19}) + ({20}/{21}) + ({22}/{23}) + ({22}/{21})) + (0.5*{24}) + (2.0/{24})*({18}*({19} + 0.75*{25}) + {20}*({21} + 0.25*{25}) + {22}*({21} + {23}))) = {5}{26}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Nomenclature.Keys.k_MBEP4),
                        TimesFactor.ToSmartString(DataType.Integer),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_dfc),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_d11),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_spi),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_d12),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_dep),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_d10),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_spo),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_dg),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_dp3),
                        b_fc.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        d_11.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        s_pi.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        d_12.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        a_h.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        d_10.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        s_po.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        s_g.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        s_p3.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                    },
                    "DG. 12 p. 63",
                    EQuationPriority.Medium);
            }
            else
            {
                // Unscaled branch: with no factor slot, names run {7} to {15}, values {16} to {24}
                // and the result {25}. s_p3 enters only as 0.75*s_p3 and 0.25*s_p3, so no squared
                // marker appears.
                AddEquationToLog(
                    "{6} = 0.5*{7}*(({8}/{9}) + ({10}/{11}) + ({12}/{13}) + ({12}/{11})) + (0.5*{14}) + (2.0/{14})*({8}*({9} + 0.75*{15}) + {10}*({11} + 0.25*{15}) + {12}*({11} + {13})) = 0.5*{16}*(({17}/{18}) + ({19}/{20}) + ({21}/{22}) + ({21}/{20})) + (0.5*{23}) + (2.0/{23})*({17}*({18} + 0.75*{24}) + {19}*({20} + 0.25*{24}) + {21}*({20} + {22})) = {5}{25}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Nomenclature.Keys.k_MBEP4),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_dfc),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_d11),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_spi),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_d12),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_dep),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_d10),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_spo),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_dg),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_dp3),
                        b_fc.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        d_11.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        s_pi.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        d_12.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        a_h.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        d_10.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        s_po.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        s_g.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        s_p3.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                    },
                    "DG. 12 p. 63",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Renders CalcFalse with the same parameter order and index layout as WriteCalcTrueToLog;
        /// only the last bracket term is printed as d_10 over 2.0 times a_h.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double b_fc, double d_11, double s_pi, double d_12, double a_h, double d_10, double s_po, double s_g, double s_p3, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Factor branch: names {8} to {16}, values {17} to {25}, result {26}. A formula
                // change has to be mirrored in both CalcFalse overloads and in both templates
                // here.
                AddEquationToLog(
                    "{6} = {7} * (0.5*{8}*(({9}/{10}) + ({11}/{12}) + ({13}/{14}) + ({13}/(2.0*{12}))) + (0.5*{15}) + (2.0/{15})*({9}*({10} + 0.75*{16}) + {11}*({12} + 0.25*{16}) + {13}*({12} + {14}))) = {7} * (0.5*{17}*(({18}/{19}) + ({20}/{21}) + ({22}/{23}) + ({22}/(2.0*{21}))) + (0.5*{24}) + (2.0/{24})*({18}*({19} + 0.75*{25}) + {20}*({21} + 0.25*{25}) + {22}*({21} + {23}))) = {5}{26}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Nomenclature.Keys.k_MBEP4),
                        TimesFactor.ToSmartString(DataType.Integer),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_dfc),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_d11),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_spi),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_d12),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_dep),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_d10),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_spo),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_dg),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_dp3),
                        b_fc.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        d_11.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        s_pi.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        d_12.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        a_h.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        d_10.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        s_po.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        s_g.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        s_p3.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                    },
                    "DG. 12 p. 63",
                    EQuationPriority.Medium);
            }
            else
            {
                // Unscaled branch: names {7} to {15}, values {16} to {24}, result {25}.
                AddEquationToLog(
                    "{6} = 0.5*{7}*(({8}/{9}) + ({10}/{11}) + ({12}/{13}) + ({12}/(2.0*{11}))) + (0.5*{14}) + (2.0/{14})*({8}*({9} + 0.75*{15}) + {10}*({11} + 0.25*{15}) + {12}*({11} + {13})) = 0.5*{16}*(({17}/{18}) + ({19}/{20}) + ({21}/{22}) + ({21}/(2.0*{20}))) + (0.5*{23}) + (2.0/{23})*({17}*({18} + 0.75*{24}) + {19}*({20} + 0.25*{24}) + {21}*({20} + {22})) = {5}{25}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Nomenclature.Keys.k_MBEP4),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_dfc),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_d11),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_spi),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_d12),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_dep),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_d10),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_spo),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_dg),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_dp3),
                        b_fc.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        d_11.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        s_pi.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        d_12.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        a_h.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        d_10.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        s_po.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        s_g.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        s_p3.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                    },
                    "DG. 12 p. 63",
                    EQuationPriority.Medium);
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Returns the flag unchanged and records it while logging is active.
        /// </summary>
        public static bool Condition(bool BEPTopLimitDistance)
        {
            bool Result = BEPTopLimitDistance;
            if (IsLogginActive())
                WriteConditionToLog(BEPTopLimitDistance, Result);
            return Result;
        }

        /// <summary>
        /// Example: b_fc=200, d_11=100, s_pi=50, d_12=80, a_h=40, d_10=60, s_po=30, s_g=100,
        /// s_p3=80. The bracket is 2+2+2+1.5=7.5, and times 100 that gives 750. 0.5*s_g adds 50.
        /// The product is 0.02*(100*110 + 80*60 + 60*70)=0.02*20000=400, for a total of 1200.
        /// </summary>
        public static Double CalcTrue(Double b_fc, Double d_11, Double s_pi, Double d_12, Double a_h, Double d_10, Double s_po, Double s_g, Double s_p3)
        {
            // s_pi, a_h, s_po and s_g are divisors with no guard: a zero gives infinity or NaN as
            // a double rather than an exception, and that value is returned and logged.
            Double Result = 0.5 * b_fc * (d_11 / s_pi + d_12 / a_h + d_10 / s_po + d_10 / a_h) + 0.5 * s_g + (2.0 / s_g) * (d_11 * (s_pi + 0.75 * s_p3) + d_12 * (a_h + 0.25 * s_p3) + d_10 * (a_h + s_po));
            // Logging runs after the computation and receives 1.0 as the factor, matching the
            // unscaled result.
            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, b_fc, d_11, s_pi, d_12, a_h, d_10, s_po, s_g, s_p3, Result);
            return Result;
        }

        /// <summary>
        /// Multiplies the entire CalcTrue sum, including 0.5*s_g, by TimesFactor; with the example
        /// inputs and a factor of 2 the result is 2400.
        /// </summary>
        public static Double CalcTrue(Double TimesFactor, Double b_fc, Double d_11, Double s_pi, Double d_12, Double a_h, Double d_10, Double s_po, Double s_g, Double s_p3)
        {
            Double Result = TimesFactor * (0.5 * b_fc * (d_11 / s_pi + d_12 / a_h + d_10 / s_po + d_10 / a_h) + 0.5 * s_g + (2.0 / s_g) * (d_11 * (s_pi + 0.75 * s_p3) + d_12 * (a_h + 0.25 * s_p3) + d_10 * (a_h + s_po)));
            // Passes the real factor so the writer can choose the template that shows it.
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, b_fc, d_11, s_pi, d_12, a_h, d_10, s_po, s_g, s_p3, Result);
            return Result;
        }

        /// <summary>
        /// Same as CalcTrue except that the last bracket term is d_10/(2*a_h). With the CalcTrue
        /// example inputs that term drops from 1.5 to 0.75, the bracket becomes 6.75, and the
        /// result is 675+50+400=1125.
        /// </summary>
        public static Double CalcFalse(Double b_fc, Double d_11, Double s_pi, Double d_12, Double a_h, Double d_10, Double s_po, Double s_g, Double s_p3)
        {
            // Because only the b_fc bracket differs, for finite inputs CalcTrue minus CalcFalse
            // equals 0.25*b_fc*d_10/a_h, which is 75 in the example.
            Double Result = 0.5 * b_fc * (d_11 / s_pi + d_12 / a_h + d_10 / s_po + d_10 / (2.0 * a_h)) + 0.5 * s_g + (2.0 / s_g) * (d_11 * (s_pi + 0.75 * s_p3) + d_12 * (a_h + 0.25 * s_p3) + d_10 * (a_h + s_po));
            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, b_fc, d_11, s_pi, d_12, a_h, d_10, s_po, s_g, s_p3, Result);
            return Result;
        }

        /// <summary>
        /// Scaled CalcFalse: a factor of 2 gives 2250 for the example, and the gap to the scaled
        /// CalcTrue doubles to 150.
        /// </summary>
        public static Double CalcFalse(Double TimesFactor, Double b_fc, Double d_11, Double s_pi, Double d_12, Double a_h, Double d_10, Double s_po, Double s_g, Double s_p3)
        {
            Double Result = TimesFactor * (0.5 * b_fc * (d_11 / s_pi + d_12 / a_h + d_10 / s_po + d_10 / (2.0 * a_h)) + 0.5 * s_g + (2.0 / s_g) * (d_11 * (s_pi + 0.75 * s_p3) + d_12 * (a_h + 0.25 * s_p3) + d_10 * (a_h + s_po)));
            // Logs after computing, passing the actual factor to the writer.
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, b_fc, d_11, s_pi, d_12, a_h, d_10, s_po, s_g, s_p3, Result);
            return Result;
        }
        #endregion
    }
}
