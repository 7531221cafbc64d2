/*
 * Computes a length-typed expression from nine geometric inputs in two variants. CalcTrue and
 * CalcFalse share every term except the d_10 part of the b_fc product, which CalcFalse divides by
 * 2·s_g instead of s_g. Condition returns its boolean input unchanged, so the choice between the
 * variants rests entirely with whoever calls it and then calls a Calc method. Each variant has an
 * overload taking TimesFactor, which scales the whole result. All members are static and hold no
 * state; when logging is active, each call writes the formula through the private writers, first
 * with symbol names and then with values.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Calculate the equation: b f c ∙ (d 10 /s g + d 13 /s g ) + 2/s g ∙ (d 10 ∙ (0.5 ∙ s p3 + s p2 + a h ) + d 11 ∙ (0.75 ∙ s p3 ) + d 12 ∙ (0.75 ∙ s p3 ) + d 13 ∙ a h ) + 0.5 ∙ s g (True) or b f c ∙ (d 10 /(2 ∙ s g ) + d 13 /s g ) + 2/s g ∙ (d 10 ∙ (0.5 ∙ s p3 + s p2 + a h ) + d 11 ∙ (0.75 ∙ s p3 ) + d 12 ∙ (0.75 ∙ s p3 ) + d 13 ∙ a h ) + 0.5 ∙ s g (False)
    /// <para>Document: Design Guide 12 (1)</para>
    /// <para>Revision: -</para>
    /// <para>Link: PG. 41</para>
    /// </summary>
    [EquationDeclaration("EqBEP2_6BoltUnstiffenedColumnYieldPattern", "b_{fc} ∙ (d_{10} /s_g + d_{13} /s_g ) + 2/s_g ∙ (d_{10} ∙ (0.5 ∙ s_{p3} + s_{p2} + a_h) + d_{11} ∙ (0.75 ∙ s_{p3}) + d_{12} ∙ (0.75 ∙ s_{p3}) + d_{13} ∙ a_h) + 0.5 ∙ s_g (True) or b_{fc} ∙ (d_{10} /(2 ∙ s_g) + d_{13} /s_g ) + 2/s_g ∙ (d_{10} ∙ (0.5 ∙ s_{p3} + s_{p2} + a_h) + d_{11} ∙ (0.75 ∙ s_{p3}) + d_{12} ∙ (0.75 ∙ s_{p3}) + d_{13} ∙ a_h) + 0.5 ∙ s_g (False)", "2*(b_fc*(d_10/s_g + d_13/s_g) + 2.0/s_g*(d_10*(0.5*s_p3 + s_p2 + a_h) + d_11*(0.75*s_p3) + d_12*(0.75*s_p3) + d_13*a_h) + 0.5*s_g)", "DG. 12", "PG. 41", EqTypeConstants.TrueEq)]
    public class EqBEP2_6BoltUnstiffenedColumnYieldPattern : EqEquation
    {
        #region Write To Log Methods
        /// <summary>
        /// Declared with new, which marks it as hiding any same-named member of EqEquation, so
        /// Condition's call binds to this version. Slots 0 to 5 of each argument array in this
        /// class are the shared formatting tokens, which the templates reference as {0} to {5}.
        /// </summary>
        private new static void WriteConditionToLog(bool BEPTopLimitDistance, bool Result)
        {
            // Only Condition calls this, and only while logging is active, so the message is never
            // built when logging is off.
            EqEquation.AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Items.BEPTopLimitDistance), BEPTopLimitDistance.ToString(), Convert.ToString(Result) },
                "", EQuationPriority.Low);
        }
        /// <summary>
        /// The factor is inserted at slot 7 when MustApplyTimesFactor accepts it, which shifts
        /// every later placeholder up by one. Each template must therefore stay in step with its
        /// own array if a term is added. Every value, including the result, is formatted as a
        /// length and wrapped on both sides with the slot-2 token.
        /// </summary>
        private new static void WriteCalcTrueToLog(double TimesFactor, double  b_fc, double  d_10, double  s_g, double  d_13, double  s_p3, double  s_p2, double  a_h, double  d_11, double  d_12, double  Result)
        {
            // The no-factor CalcTrue overload passes 1.0, so whether a factor is shown depends on
            // this check alone.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The template follows the CalcTrue expression term for term, including the 0.5 on
                // the b_fc product and the 0.5·s_g tail. It writes display names at {8} to {16},
                // then values at {17} to {25}, then the result at {26}. The text is not derived
                // from the arithmetic, so a change to CalcTrue needs the same change here or the
                // log will disagree with the returned number.
                EqEquation.AddEquationToLog("{6} = {7} * (0.5*{8}*(({9}/{10}) + ({11}/{10})) + (2.0/{10})*({9}*(0.5*{12} + {13} + {14}) + {15}*(0.75*{12}) + {16}*(0.75*{12}) + {11}*{14}) + 0.5*{10}) = {7} * (0.5*{17}*(({18}/{19}) + ({20}/{19})) + (2.0/{19})*({18}*(0.5*{21} + {22} + {23}) + {24}*(0.75*{21}) + {25}*(0.75*{21}) + {20}*{23}) + 0.5*{19}) = {5}{26}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Items.RBEPLimitForce), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Nomenclature.Items.b_fc), Nomenclature.DisplayName(Nomenclature.Items.d_10), Nomenclature.DisplayName(Nomenclature.Items.s_g), Nomenclature.DisplayName(Nomenclature.Items.d_13), Nomenclature.DisplayName(Nomenclature.Items.s_p3), Nomenclature.DisplayName(Nomenclature.Items.s_p2), Nomenclature.DisplayName(Nomenclature.Items.a_h), Nomenclature.DisplayName(Nomenclature.Items.d_11), Nomenclature.DisplayName(Nomenclature.Items.d_12), b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_10.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_13.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_p3.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_p2.ToSmartString(DataType.Length, "{2}[", "]{2}"), a_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_11.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_12.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG. 12 p. 41", EQuationPriority.Low);
            }
            else
            {
                // Without the factor, the names sit at {7} to {15}, the values at {16} to {24} and
                // the result at {25}; the result name stays at {6}.
                EqEquation.AddEquationToLog("{6} = 0.5*{7}*(({8}/{9}) + ({10}/{9})) + (2.0/{9})*({8}*(0.5*{11} + {12} + {13}) + {14}*(0.75*{11}) + {15}*(0.75*{11}) + {10}*{13}) + 0.5*{9} = 0.5*{16}*(({17}/{18}) + ({19}/{18})) + (2.0/{18})*({17}*(0.5*{20} + {21} + {22}) + {23}*(0.75*{20}) + {24}*(0.75*{20}) + {19}*{22}) + 0.5*{18} = {5}{25}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Items.RBEPLimitForce), Nomenclature.DisplayName(Nomenclature.Items.b_fc), Nomenclature.DisplayName(Nomenclature.Items.d_10), Nomenclature.DisplayName(Nomenclature.Items.s_g), Nomenclature.DisplayName(Nomenclature.Items.d_13), Nomenclature.DisplayName(Nomenclature.Items.s_p3), Nomenclature.DisplayName(Nomenclature.Items.s_p2), Nomenclature.DisplayName(Nomenclature.Items.a_h), Nomenclature.DisplayName(Nomenclature.Items.d_11), Nomenclature.DisplayName(Nomenclature.Items.d_12), b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_10.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_13.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_p3.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_p2.ToSmartString(DataType.Length, "{2}[", "]{2}"), a_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_11.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_12.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG. 12 p. 41", EQuationPriority.Low);
            }
        }
        /// <summary>
        /// Same layout and arrays as WriteCalcTrueToLog; the only textual difference is the d_10
        /// term, written as d_10/(2.0·s_g) to match CalcFalse.
        /// </summary>
        private new static void WriteCalcFalseToLog(double TimesFactor, double  b_fc, double  d_10, double  s_g, double  d_13, double  s_p3, double  s_p2, double  a_h, double  d_11, double  d_12, double  Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (0.5*{8}*(({9}/(2.0*{10})) + ({11}/{10})) + (2.0/{10})*({9}*(0.5*{12} + {13} + {14}) + {15}*(0.75*{12}) + {16}*(0.75*{12}) + {11}*{14}) + 0.5*{10}) = {7} * (0.5*{17}*(({18}/(2.0*{19})) + ({20}/{19})) + (2.0/{19})*({18}*(0.5*{21} + {22} + {23}) + {24}*(0.75*{21}) + {25}*(0.75*{21}) + {20}*{23}) + 0.5*{19}) = {5}{26}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Items.RBEPLimitForce), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Nomenclature.Items.b_fc), Nomenclature.DisplayName(Nomenclature.Items.d_10), Nomenclature.DisplayName(Nomenclature.Items.s_g), Nomenclature.DisplayName(Nomenclature.Items.d_13), Nomenclature.DisplayName(Nomenclature.Items.s_p3), Nomenclature.DisplayName(Nomenclature.Items.s_p2), Nomenclature.DisplayName(Nomenclature.Items.a_h), Nomenclature.DisplayName(Nomenclature.Items.d_11), Nomenclature.DisplayName(Nomenclature.Items.d_12), b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_10.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_13.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_p3.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_p2.ToSmartString(DataType.Length, "{2}[", "]{2}"), a_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_11.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_12.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG. 12 p. 41", EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 0.5*{7}*(({8}/(2.0*{9})) + ({10}/{9})) + (2.0/{9})*({8}*(0.5*{11} + {12} + {13}) + {14}*(0.75*{11}) + {15}*(0.75*{11}) + {10}*{13}) + 0.5*{9} = 0.5*{16}*(({17}/(2.0*{18})) + ({19}/{18})) + (2.0/{18})*({17}*(0.5*{20} + {21} + {22}) + {23}*(0.75*{20}) + {24}*(0.75*{20}) + {19}*{22}) + 0.5*{18} = {5}{25}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Items.RBEPLimitForce), Nomenclature.DisplayName(Nomenclature.Items.b_fc), Nomenclature.DisplayName(Nomenclature.Items.d_10), Nomenclature.DisplayName(Nomenclature.Items.s_g), Nomenclature.DisplayName(Nomenclature.Items.d_13), Nomenclature.DisplayName(Nomenclature.Items.s_p3), Nomenclature.DisplayName(Nomenclature.Items.s_p2), Nomenclature.DisplayName(Nomenclature.Items.a_h), Nomenclature.DisplayName(Nomenclature.Items.d_11), Nomenclature.DisplayName(Nomenclature.Items.d_12), b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_10.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_13.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_p3.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_p2.ToSmartString(DataType.Length, "{2}[", "]{2}"), a_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_11.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_12.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG. 12 p. 41", EQuationPriority.Low);
            }
        }
        #endregion
        #region Condition
        /// <summary>
        /// Calculate the condition
        /// </summary>
        /// <param name="BEPTopLimitDistance">
        /// BEP-Top-Limit-Distance
        /// </param>
        /// <returns>Equation results</returns>
        public static Boolean Condition(Boolean BEPTopLimitDistance)
        { 
            // The boolean arrives already evaluated, and this method only returns it and logs it;
            // no selection happens here, and the caller decides which Calc method to run.
            Boolean Result = BEPTopLimitDistance; 
            // Logging is checked before the writer is called, so the disabled path costs only this
            // test.
            if (EqEquation.IsLogginActive()) 
            { 
                WriteConditionToLog(BEPTopLimitDistance, Result); 
            } 
            return Result; 
        }
        #endregion
        #region Calculations True
        /// <summary>
        /// Calculate the condition if True 
        /// </summary>
        /// <param name="b_fc">b_fc</param>
        /// <param name="d_10">d_10</param>
        /// <param name="s_g">s_g</param>
        /// <param name="d_13">d_13</param>
        /// <param name="s_p3">s_p3</param>
        /// <param name="s_p2">s_p2</param>
        /// <param name="a_h">a_h</param>
        /// <param name="d_11">d_11</param>
        /// <param name="d_12">d_12</param>
        /// <returns>Equation results</returns>
        public static Double  CalcTrue(Double  b_fc, Double  d_10, Double  s_g, Double  d_13, Double  s_p3, Double  s_p2, Double  a_h, Double  d_11, Double  d_12)
        { 
            // Three parts are added: 0.5·b_fc·(d_10 + d_13)/s_g, then (2/s_g) times a weighted sum
            // of d_10 to d_13, then 0.5·s_g. Example: b_fc=200, s_g=100, d_10=50, d_13=40,
            // s_p3=80, s_p2=60, a_h=30, d_11=d_12=45 gives 100·0.9 = 90, then 0.02·(50·130 + 45·60
            // + 45·60 + 40·30) = 0.02·13100 = 262, then 50, for 402. s_g is a divisor; under
            // double arithmetic, zero gives infinity or NaN rather than an exception.
            Double Result = 0.5 * b_fc * (d_10 / s_g + d_13 / s_g) + 2.0 / s_g * (d_10 * (0.5 * s_p3 + s_p2 + a_h) + d_11 * (0.75 * s_p3) + d_12 * (0.75 * s_p3) + d_13 * a_h) + 0.5 * s_g; 
            if (EqEquation.IsLogginActive()) 
            { 
                // Passes 1.0 in the factor position; MustApplyTimesFactor then decides which
                // template the log uses.
                WriteCalcTrueToLog(1.0, b_fc, d_10, s_g, d_13, s_p3, s_p2, a_h, d_11, d_12, Result); 
            } 
            return Result; 
        }
        /// <summary>
        /// Calculate the condition if True 
        /// </summary>
        /// <param name="TimesFactor">B. Multipler before r.h.s of equation</param>
        /// <param name="b_fc">b_fc</param>
        /// <param name="d_10">d_10</param>
        /// <param name="s_g">s_g</param>
        /// <param name="d_13">d_13</param>
        /// <param name="s_p3">s_p3</param>
        /// <param name="s_p2">s_p2</param>
        /// <param name="a_h">a_h</param>
        /// <param name="d_11">d_11</param>
        /// <param name="d_12">d_12</param>
        /// <returns>Equation results</returns>
        public static Double  CalcTrue(Double TimesFactor, Double b_fc, Double d_10, Double s_g, Double d_13, Double s_p3, Double s_p2, Double a_h, Double d_11, Double d_12)
        { 
            // The factor multiplies the whole bracketed expression, including the 0.5·s_g tail, so
            // the example inputs above with TimesFactor 2 give 804. A factor of 1.0 returns the
            // same value as the overload without it.
            Double Result = TimesFactor * (0.5 * b_fc * (d_10 / s_g + d_13 / s_g) + 2.0 / s_g * (d_10 * (0.5 * s_p3 + s_p2 + a_h) + d_11 * (0.75 * s_p3) + d_12 * (0.75 * s_p3) + d_13 * a_h) + 0.5 * s_g); 
            if (EqEquation.IsLogginActive()) 
            { 
                WriteCalcTrueToLog(TimesFactor, b_fc, d_10, s_g, d_13, s_p3, s_p2, a_h, d_11, d_12, Result); 
            } 
            return Result; 
        }
        #endregion
        #region Calculations False
        /// <summary>
        /// Calculate the condition if False 
        /// </summary>
        /// <param name="b_fc">b_fc</param>
        /// <param name="d_10">d_10</param>
        /// <param name="s_g">s_g</param>
        /// <param name="d_13">d_13</param>
        /// <param name="s_p3">s_p3</param>
        /// <param name="s_p2">s_p2</param>
        /// <param name="a_h">a_h</param>
        /// <param name="d_11">d_11</param>
        /// <param name="d_12">d_12</param>
        /// <returns>Equation results</returns>
        public static Double  CalcFalse(Double  b_fc, Double  d_10, Double  s_g, Double  d_13, Double  s_p3, Double  s_p2, Double  a_h, Double  d_11, Double  d_12)
        { 
            // Identical to CalcTrue except that d_10 is divided by 2·s_g in the first part, which
            // lowers the result by 0.25·b_fc·d_10/s_g. With the same example inputs, the first
            // part becomes 100·(0.25 + 0.4) = 65 and the total 377, which is 25 below CalcTrue.
            Double Result = 0.5 * b_fc * (d_10 / (2.0 * s_g) + d_13 / s_g) + 2.0 / s_g * (d_10 * (0.5 * s_p3 + s_p2 + a_h) + d_11 * (0.75 * s_p3) + d_12 * (0.75 * s_p3) + d_13 * a_h) + 0.5 * s_g; 
            if (EqEquation.IsLogginActive()) 
            { 
                // Routes to the False writer so the logged formula shows the halved d_10 term that
                // produced this result.
                WriteCalcFalseToLog(1.0, b_fc, d_10, s_g, d_13, s_p3, s_p2, a_h, d_11, d_12, Result); 
            } 
            return Result; 
        }
        /// <summary>
        /// Calculate the condition if False 
        /// </summary>
        /// <param name="TimesFactor">B. Multipler before r.h.s of equation</param>
        /// <param name="b_fc">b_fc</param>
        /// <param name="d_10">d_10</param>
        /// <param name="s_g">s_g</param>
        /// <param name="d_13">d_13</param>
        /// <param name="s_p3">s_p3</param>
        /// <param name="s_p2">s_p2</param>
        /// <param name="a_h">a_h</param>
        /// <param name="d_11">d_11</param>
        /// <param name="d_12">d_12</param>
        /// <returns>Equation results</returns>
        public static Double  CalcFalse(Double TimesFactor, Double b_fc, Double d_10, Double s_g, Double d_13, Double s_p3, Double s_p2, Double a_h, Double d_11, Double d_12)
        { 
            // Scales the whole CalcFalse expression; TimesFactor 2 on the example gives 754. The
            // factor is not range-checked, so zero or negative values pass straight through.
            Double Result = TimesFactor * (0.5 * b_fc * (d_10 / (2.0 * s_g) + d_13 / s_g) + 2.0 / s_g * (d_10 * (0.5 * s_p3 + s_p2 + a_h) + d_11 * (0.75 * s_p3) + d_12 * (0.75 * s_p3) + d_13 * a_h) + 0.5 * s_g); 
            if (EqEquation.IsLogginActive()) 
            { 
                WriteCalcFalseToLog(TimesFactor, b_fc, d_10, s_g, d_13, s_p3, s_p2, a_h, d_11, d_12, Result); 
            } 
            return Result; 
        }
        #endregion
    }
}
