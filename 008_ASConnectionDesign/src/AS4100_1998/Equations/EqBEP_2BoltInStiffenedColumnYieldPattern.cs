    /*
     * Computes one length-valued expression, 0.5*b_fc*(d_11/a_h + d_11/s_pi) + (2/s_g)*d_11*(a_h +
     * s_pi), optionally scaled by a factor, and provides a boolean selector that passes its input
     * through. Each public method computes its value first. Only when IsLogginActive reports true
     * does it hand the inputs and result to a private writer, which fills a positional template
     * for AddEquationToLog. The CalcTrue and CalcFalse pairs return identical numbers and differ
     * only in the text they log. No state is kept, so calls may come in any order.
     */
    using ConnectionDesignFramework.Design;
    using General.Core;

    namespace ASConnectionDesign.AS4100_1998.Equations
    {
        public class EqBEP_2BoltInStiffenedColumnYieldPattern : EqEquation
        {
            /// <summary>
            /// The first six array entries are fixed tokens referenced by index, so the entries
            /// from {6} onward must keep their positions for the template to resolve.
            /// </summary>
            private static void WriteConditionToLog(bool BEPTopLimitDistance, bool Result)
            {
                AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(101), BEPTopLimitDistance.ToString(), System.Convert.ToString(Result)}, "", EQuationPriority.Low);
            }
            /// <summary>
            /// Prints the formula twice, once with symbol names and once with the numbers
            /// substituted, then the result. Lengths use the {2}[ and ]{2} wrappers so their units
            /// show in the logged text.
            /// </summary>
            private static void WriteCalcTrueToLog(double TimesFactor, double b_fc, double d_11, double a_h, double s_pi, double s_g, double Result)
            {
                // The factor takes slot {7}, so every later placeholder shifts up by one: symbols
                // start at {8}, values at {13} and the result at {18}. Editing this template
                // without matching the array misaligns the substitution.
                if (MustApplyTimesFactor(TimesFactor))
                {
                    AddEquationToLog("{6} = {7} * (0.5*{8}*(({9}/{10}) + ({9}/{11})) + (2.0/{12})*({9}*({10} + {11}))) = {7} * (0.5*{13}*(({14}/{15}) + ({14}/{16})) + (2.0/{17})*({14}*({15} + {16}))) = {5}{18}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(0x299), TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(0x4a), Nomenclature.DisplayName(0x75), Nomenclature.DisplayName(0x20), Nomenclature.DisplayName(0x229), Nomenclature.DisplayName(0x21b), b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_11.ToSmartString(DataType.Length, "{2}[", "]{2}"), a_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_pi.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG. 12 p. 63", EQuationPriority.Low);
                }
                else
                {
                    AddEquationToLog("{6} = 0.5*{7}*(({8}/{9}) + ({8}/{10})) + (2.0/{11})*({8}*({9} + {10})) = 0.5*{12}*(({13}/{14}) + ({13}/{15})) + (2.0/{16})*({13}*({14} + {15})) = {5}{17}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(0x299), Nomenclature.DisplayName(0x4a), Nomenclature.DisplayName(0x75), Nomenclature.DisplayName(0x20), Nomenclature.DisplayName(0x229), Nomenclature.DisplayName(0x21b), b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_11.ToSmartString(DataType.Length, "{2}[", "]{2}"), a_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_pi.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG. 12 p. 63", EQuationPriority.Low);
                }
            }
            /// <summary>
            /// Same layout as WriteCalcTrueToLog, except that the printed 2.0/s_g term has no
            /// surrounding parentheses.
            /// </summary>
            private static void WriteCalcFalseToLog(double TimesFactor, double b_fc, double d_11, double a_h, double s_pi, double s_g, double Result)
            {
                if (MustApplyTimesFactor(TimesFactor))
                {
                    AddEquationToLog("{6} = {7} * (0.5*{8}*(({9}/{10}) + ({9}/{11})) + 2.0/{12}*({9}*({10} + {11}))) = {7} * (0.5*{13}*(({14}/{15}) + ({14}/{16})) + 2.0/{17}*({14}*({15} + {16}))) = {5}{18}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(0x299), TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(0x4a), Nomenclature.DisplayName(0x75), Nomenclature.DisplayName(0x20), Nomenclature.DisplayName(0x229), Nomenclature.DisplayName(0x21b), b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_11.ToSmartString(DataType.Length, "{2}[", "]{2}"), a_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_pi.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG. 12 p. 63", EQuationPriority.Low);
                }
                else
                {
                    AddEquationToLog("{6} = 0.5*{7}*(({8}/{9}) + ({8}/{10})) + 2.0/{11}*({8}*({9} + {10})) = 0.5*{12}*(({13}/{14}) + ({13}/{15})) + 2.0/{16}*({13}*({14} + {15})) = {5}{17}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(0x299), Nomenclature.DisplayName(0x4a), Nomenclature.DisplayName(0x75), Nomenclature.DisplayName(0x20), Nomenclature.DisplayName(0x229), Nomenclature.DisplayName(0x21b), b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_11.ToSmartString(DataType.Length, "{2}[", "]{2}"), a_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_pi.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG. 12 p. 63", EQuationPriority.Low);
                }
            }
            /// <summary>
            /// Returns its argument unchanged, so callers get back the same true or false they
            /// passed in; the optional log entry is the only other effect.
            /// </summary>
            public static bool Condition(bool BEPTopLimitDistance)
            {
                bool Result = BEPTopLimitDistance;
                if (IsLogginActive())
                {
                    WriteConditionToLog(BEPTopLimitDistance, Result);
                }
                return Result;
            }
            /// <summary>
            /// For example, b_fc=200, d_11=50, a_h=40, s_pi=60 and s_g=100 give
            /// 0.5*200*(1.25+0.8333)=208.33, plus (2/100)*(50*100)=100, for a total of 308.33.
            /// </summary>
            public static double CalcTrue(double b_fc, double d_11, double a_h, double s_pi, double s_g)
            {
                // A zero a_h, s_pi or s_g yields an infinite or NaN result under double arithmetic
                // rather than an exception, and that value is logged and returned as is.
                double Result = (0.5 * b_fc) * ((d_11 / a_h) + (d_11 / s_pi)) + ((2d / s_g) * (d_11 * (a_h + s_pi)));
                if (IsLogginActive())
                {
                    // A factor of 1 is passed so the shared writer can use MustApplyTimesFactor to
                    // choose which template to print.
                    WriteCalcTrueToLog(1, b_fc, d_11, a_h, s_pi, s_g, Result);
                }
                return Result;
            }
            public static double CalcTrue(double TimesFactor, double b_fc, double d_11, double a_h, double s_pi, double s_g)
            {
                // TimesFactor multiplies the whole sum, including the (2/s_g) term. For example,
                // with factor 2 and the inputs in the CalcTrue example, the result is
                // 2*308.33 = 616.67.
                double Result = TimesFactor * ((0.5 * b_fc) * ((d_11 / a_h) + (d_11 / s_pi)) + ((2d / s_g) * (d_11 * (a_h + s_pi))));
                if (IsLogginActive())
                {
                    WriteCalcTrueToLog(TimesFactor, b_fc, d_11, a_h, s_pi, s_g, Result);
                }
                return Result;
            }
            /// <summary>
            /// For the same inputs this returns exactly what the unfactored CalcTrue returns; only
            /// the logged wording differs.
            /// </summary>
            public static double CalcFalse(double b_fc, double d_11, double a_h, double s_pi, double s_g)
            {
                double Result = (0.5 * b_fc) * ((d_11 / a_h) + (d_11 / s_pi)) + ((2d / s_g) * (d_11 * (a_h + s_pi)));
                if (IsLogginActive())
                {
                    WriteCalcFalseToLog(1, b_fc, d_11, a_h, s_pi, s_g, Result);
                }
                return Result;
            }
            public static double CalcFalse(double TimesFactor, double b_fc, double d_11, double a_h, double s_pi, double s_g)
            {
                // This gives the same arithmetic as the factored CalcTrue: the whole sum
                // is scaled.
                double Result = TimesFactor * ((0.5 * b_fc) * ((d_11 / a_h) + (d_11 / s_pi)) + ((2d / s_g) * (d_11 * (a_h + s_pi))));
                if (IsLogginActive())
                {
                    // The caller's factor is passed on, so the factored template is printed
                    // whenever MustApplyTimesFactor accepts that factor.
                    WriteCalcFalseToLog(TimesFactor, b_fc, d_11, a_h, s_pi, s_g, Result);
                }
                return Result;
            }
        }
    }
