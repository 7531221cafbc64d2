/*
 * Computes a length-typed expression from eleven geometric inputs in two variants. The variants
 * differ only in the d_10 ratio inside the b_fc product, which CalcFalse divides by 2·a_h rather
 * than a_h. Condition returns its boolean input unchanged and logs it, leaving the choice between
 * CalcTrue and CalcFalse to the caller. Each variant has an overload taking TimesFactor that
 * scales the full result. All members are static with no shared state, and when logging is active
 * each calculation is written through the private writers as symbols and then as numbers, labelled
 * with the RBEPLimitMoment display name.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Calculate the equation: 0.5∙b f c ∙ ((d 10 /a h ) + (d 11 /s po ) + (d 12 /s pi ) + (d 13 /a h )) + s g + 2/s g ∙ (d 10 ∙ (a h + 0.25 ∙ s p1 ) + d 11 ∙ (s po + 0.75 ∙ s p1 ) + d 12 ∙ (s pi + 0.25 ∙ s p3 ) + d 13 ∙ (a h + 0.75 ∙ s p3 ) + s p1 ∙ s p3 ) (True) or 0.5∙b f c ∙ ((d 10 /(2.0∙ a h )) + (d 11 /s po ) + (d 12 /s pi ) + (d 13 /a h )) + s g + 2/s g ∙ (d 10 ∙ (a h + 0.25 ∙ s p1 ) + d 11 ∙ (s po + 0.75 ∙ s p1 ) + d 12 ∙ (s pi + 0.25 ∙ s p3 ) + d 13 ∙ (a h + 0.75 ∙ s p3 ) + s p1 ∙ s p3 ) (False)
    /// <para>Document: Design Guide 12 (1)</para>
    /// <para>Revision: -</para>
    /// <para>Link: PG. 64</para>
    /// </summary>
    [EquationDeclaration("EqBEP4_4BoltStiffenedColumnYieldPattern", "0.5 ∙ b_{fc} ∙ ((d_{10} /a_h ) + (d_{11} /s_{po} ) + (d_{12} /s_{pi} ) + (d_{13}/a_h )) + s_g + 2/s_g ∙ (d_{10} ∙ (a_h + 0.25 ∙ s_{p1}) + d_{11} ∙ (s_{po} + 0.75 ∙ s_{p1}) + d_{12} ∙ (s_{pi} + 0.25 ∙ s_{p3}) + d_{13} ∙ (a_h + 0.75 ∙ s_{p3}) + s_{p1} ∙ s_{p3} ) (True) or 0.5 ∙ b_{fc} ∙ ((d_{10} /(2.0 ∙ a_h )) + (d_{11} /s_{po} ) + (d_{12} /s_{pi} ) + (d_{13} /a_h )) + s_g + 2/s_g ∙ (d_{10} ∙ (a_h + 0.25 ∙ s_{p1}) + d_{11} ∙ (s_{po} + 0.75 ∙ s_{p1}) + d_{12} ∙ (s_{pi} + 0.25 ∙ s_{p3}) + d_{13} ∙ (a_h + 0.75 ∙ s_{p3}) + s_{p1} ∙ s_{p3}) (False)", "2.0*(0.5*b_fc*((d_10/a_h) + (d_11/s_po) + (d_12/s_pi) + (d_13/a_h)) + s_g + 2.0/s_g*(d_10*(a_h + 0.25*s_p1) + d_11*(s_po + 0.75*s_p1) + d_12*(s_pi + 0.25*s_p3) + d_13*(a_h + 0.75*s_p3) + s_p1*s_p3))", "DG. 12", "PG. 64", EqTypeConstants.TrueEq)]
    public class EqBEP4_4BoltStiffenedColumnYieldPattern : EqEquation
    {
        #region Write To Log Methods
        /// <summary>
        /// Declared with new, which marks it as hiding any same-named member of EqEquation. It
        /// writes the boolean's display name followed by the result, and slots 0 to 5 are the
        /// shared formatting tokens referenced as {0} to {5}.
        /// </summary>
        private new static void WriteConditionToLog(bool BEPTopLimitDistance, bool Result)
        {
            // Only Condition calls this, and only when logging is active.
            EqEquation.AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Items.BEPTopLimitDistance), BEPTopLimitDistance.ToString(), Convert.ToString(Result) },
                "", EQuationPriority.Low);
        }
        /// <summary>
        /// The argument arrays follow CalcTrue's parameter order, not the order of the formula
        /// text, so each placeholder is tied to an array position. With a factor, names sit at {8}
        /// to {18}, values at {19} to {29} and the result at {30}. Without one, everything from
        /// slot 7 onward moves down by one.
        /// </summary>
        private new static void WriteCalcTrueToLog(double TimesFactor, double  b_fc, double  d_10, double  a_h, double  d_11, double  s_po, double  d_12, double  s_pi, double  d_13, double  s_g, double  s_p1, double  s_p3, double  Result)
        {
            // The no-factor CalcTrue overload passes 1.0 here, so whether the factor appears in
            // the log depends on this check.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // a_h ({10}) appears four times, and s_g ({16}) appears both as an added term and
                // as the divisor of the weighted sum, matching the CalcTrue arithmetic. The whole
                // right side is bracketed, so the factor visibly scales s_g and the s_p1·s_p3
                // product too.
                EqEquation.AddEquationToLog("{6} = {7} * (0.5*{8}*(({9}/{10}) + ({11}/{12}) + ({13}/{14}) + ({15}/{10})) + {16} + (2.0/{16})*({9}*({10} + 0.25*{17}) + {11}*({12} + 0.75*{17}) + {13}*({14} + 0.25*{18}) + {15}*({10} + 0.75*{18}) + ({17}*{18}))) = {7} * (0.5*{19}*(({20}/{21}) + ({22}/{23}) + ({24}/{25}) + ({26}/{21})) + {27} + (2.0/{27})*({20}*({21} + 0.25*{28}) + {22}*({23} + 0.75*{28}) + {24}*({25} + 0.25*{29}) + {26}*({21} + 0.75*{29}) + ({28}*{29}))) = {5}{30}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Items.RBEPLimitMoment), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Nomenclature.Items.b_fc), Nomenclature.DisplayName(Nomenclature.Items.d_10), Nomenclature.DisplayName(Nomenclature.Items.a_h), Nomenclature.DisplayName(Nomenclature.Items.d_11), Nomenclature.DisplayName(Nomenclature.Items.s_po), Nomenclature.DisplayName(Nomenclature.Items.d_12), Nomenclature.DisplayName(Nomenclature.Items.s_pi), Nomenclature.DisplayName(Nomenclature.Items.d_13), Nomenclature.DisplayName(Nomenclature.Items.s_g), Nomenclature.DisplayName(Nomenclature.Items.s_p1), Nomenclature.DisplayName(Nomenclature.Items.s_p3), b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_10.ToSmartString(DataType.Length, "{2}[", "]{2}"), a_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_11.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_po.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_12.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_pi.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_13.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_p1.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_p3.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG. 12 p. 64", EQuationPriority.Low);
            }
            else
            {
                // Same expression without the factor; the result name stays at {6} and the terms
                // read from {7} onward.
                EqEquation.AddEquationToLog("{6} = 0.5*{7}*(({8}/{9}) + ({10}/{11}) + ({12}/{13}) + ({14}/{9})) + {15} + (2.0/{15})*({8}*({9} + 0.25*{16}) + {10}*({11} + 0.75*{16}) + {12}*({13} + 0.25*{17}) + {14}*({9} + 0.75*{17}) + ({16}*{17})) = 0.5*{18}*(({19}/{20}) + ({21}/{22}) + ({23}/{24}) + ({25}/{20})) + {26} + (2.0/{26})*({19}*({20} + 0.25*{27}) + {21}*({22} + 0.75*{27}) + {23}*({24} + 0.25*{28}) + {25}*({20} + 0.75*{28}) + ({27}*{28})) = {5}{29}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Items.RBEPLimitMoment), Nomenclature.DisplayName(Nomenclature.Items.b_fc), Nomenclature.DisplayName(Nomenclature.Items.d_10), Nomenclature.DisplayName(Nomenclature.Items.a_h), Nomenclature.DisplayName(Nomenclature.Items.d_11), Nomenclature.DisplayName(Nomenclature.Items.s_po), Nomenclature.DisplayName(Nomenclature.Items.d_12), Nomenclature.DisplayName(Nomenclature.Items.s_pi), Nomenclature.DisplayName(Nomenclature.Items.d_13), Nomenclature.DisplayName(Nomenclature.Items.s_g), Nomenclature.DisplayName(Nomenclature.Items.s_p1), Nomenclature.DisplayName(Nomenclature.Items.s_p3), b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_10.ToSmartString(DataType.Length, "{2}[", "]{2}"), a_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_11.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_po.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_12.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_pi.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_13.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_p1.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_p3.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG. 12 p. 64", EQuationPriority.Low);
            }
        }
        /// <summary>
        /// Differs from WriteCalcTrueToLog only in writing the first ratio as d_10/(2.0·a_h), so
        /// the logged formula matches CalcFalse; the argument arrays are built identically.
        /// </summary>
        private new static void WriteCalcFalseToLog(double TimesFactor, double  b_fc, double  d_10, double  a_h, double  d_11, double  s_po, double  d_12, double  s_pi, double  d_13, double  s_g, double  s_p1, double  s_p3, double  Result)
        {
            // The same factor test as the True writer, so both variants choose their template the
            // same way.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (0.5*{8}*(({9}/(2.0*{10})) + ({11}/{12}) + ({13}/{14}) + ({15}/{10})) + {16} + (2.0/{16})*({9}*({10} + 0.25*{17}) + {11}*({12} + 0.75*{17}) + {13}*({14} + 0.25*{18}) + {15}*({10} + 0.75*{18}) + ({17}*{18}))) = {7} * (0.5*{19}*(({20}/(2.0*{21})) + ({22}/{23}) + ({24}/{25}) + ({26}/{21})) + {27} + (2.0/{27})*({20}*({21} + 0.25*{28}) + {22}*({23} + 0.75*{28}) + {24}*({25} + 0.25*{29}) + {26}*({21} + 0.75*{29}) + ({28}*{29}))) = {5}{30}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Items.RBEPLimitMoment), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Nomenclature.Items.b_fc), Nomenclature.DisplayName(Nomenclature.Items.d_10), Nomenclature.DisplayName(Nomenclature.Items.a_h), Nomenclature.DisplayName(Nomenclature.Items.d_11), Nomenclature.DisplayName(Nomenclature.Items.s_po), Nomenclature.DisplayName(Nomenclature.Items.d_12), Nomenclature.DisplayName(Nomenclature.Items.s_pi), Nomenclature.DisplayName(Nomenclature.Items.d_13), Nomenclature.DisplayName(Nomenclature.Items.s_g), Nomenclature.DisplayName(Nomenclature.Items.s_p1), Nomenclature.DisplayName(Nomenclature.Items.s_p3), b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_10.ToSmartString(DataType.Length, "{2}[", "]{2}"), a_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_11.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_po.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_12.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_pi.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_13.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_p1.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_p3.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG. 12 p. 64", EQuationPriority.Low);
            }
            else
            {
                // The log text is written by hand rather than derived from the computation, so any
                // change to CalcFalse's arithmetic must be repeated in this template and in the
                // one above.
                EqEquation.AddEquationToLog("{6} = 0.5*{7}*(({8}/(2.0*{9})) + ({10}/{11}) + ({12}/{13}) + ({14}/{9})) + {15} + (2.0/{15})*({8}*({9} + 0.25*{16}) + {10}*({11} + 0.75*{16}) + {12}*({13} + 0.25*{17}) + {14}*({9} + 0.75*{17}) + ({16}*{17})) = 0.5*{18}*(({19}/(2.0*{20})) + ({21}/{22}) + ({23}/{24}) + ({25}/{20})) + {26} + (2.0/{26})*({19}*({20} + 0.25*{27}) + {21}*({22} + 0.75*{27}) + {23}*({24} + 0.25*{28}) + {25}*({20} + 0.75*{28}) + ({27}*{28})) = {5}{29}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Items.RBEPLimitMoment), Nomenclature.DisplayName(Nomenclature.Items.b_fc), Nomenclature.DisplayName(Nomenclature.Items.d_10), Nomenclature.DisplayName(Nomenclature.Items.a_h), Nomenclature.DisplayName(Nomenclature.Items.d_11), Nomenclature.DisplayName(Nomenclature.Items.s_po), Nomenclature.DisplayName(Nomenclature.Items.d_12), Nomenclature.DisplayName(Nomenclature.Items.s_pi), Nomenclature.DisplayName(Nomenclature.Items.d_13), Nomenclature.DisplayName(Nomenclature.Items.s_g), Nomenclature.DisplayName(Nomenclature.Items.s_p1), Nomenclature.DisplayName(Nomenclature.Items.s_p3), b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_10.ToSmartString(DataType.Length, "{2}[", "]{2}"), a_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_11.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_po.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_12.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_pi.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_13.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_p1.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_p3.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG. 12 p. 64", EQuationPriority.Low);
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
            // The boolean arrives already evaluated and is returned as is; the method adds only
            // the log entry.
            Boolean Result = BEPTopLimitDistance; 
            // The writer runs only when logging is active, so no message is built otherwise.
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
        /// <param name="a_h">a_h</param>
        /// <param name="d_11">d_11</param>
        /// <param name="s_po">s_po</param>
        /// <param name="d_12">d_12</param>
        /// <param name="s_pi">s_pi</param>
        /// <param name="d_13">d_13</param>
        /// <param name="s_g">s_g</param>
        /// <param name="s_p1">s_p1</param>
        /// <param name="s_p3">s_p3</param>
        /// <returns>Equation results</returns>
        public static Double  CalcTrue(Double  b_fc, Double  d_10, Double  a_h, Double  d_11, Double  s_po, Double  d_12, Double  s_pi, Double  d_13, Double  s_g, Double  s_p1, Double  s_p3)
        { 
            // Four parts are added: 0.5·b_fc times four ratios, then s_g, then (2/s_g) times a
            // weighted sum ending in s_p1·s_p3. Example: b_fc=200, d_10=d_11=d_12=d_13=40, a_h=50,
            // s_po=s_pi=40, s_g=100, s_p1=s_p3=80 gives 100·(0.8 + 1 + 1 + 0.8) = 360, plus 100,
            // plus 0.02·(40·70 + 40·100 + 40·60 + 40·110 + 6400) = 0.02·20000 = 400, for 860. a_h,
            // s_po, s_pi and s_g are divisors, and a zero yields infinity or NaN under double
            // arithmetic rather than an exception.
            Double Result = 0.5 * b_fc * (d_10 / a_h + d_11 / s_po + d_12 / s_pi + d_13 / a_h) + s_g + 2.0 / s_g * (d_10 * (a_h + 0.25 * s_p1) + d_11 * (s_po + 0.75 * s_p1) + d_12 * (s_pi + 0.25 * s_p3) + d_13 * (a_h + 0.75 * s_p3) + s_p1 * s_p3); 
            if (EqEquation.IsLogginActive()) 
            { 
                // The writer receives the inputs in this method's parameter order, with 1.0 in the
                // factor position.
                WriteCalcTrueToLog(1.0, b_fc, d_10, a_h, d_11, s_po, d_12, s_pi, d_13, s_g, s_p1, s_p3, Result); 
            } 
            return Result; 
        }
        /// <summary>
        /// Calculate the condition if True 
        /// </summary>
        /// <param name="TimesFactor">B. Multipler before r.h.s of equation</param>
        /// <param name="b_fc">b_fc</param>
        /// <param name="d_10">d_10</param>
        /// <param name="a_h">a_h</param>
        /// <param name="d_11">d_11</param>
        /// <param name="s_po">s_po</param>
        /// <param name="d_12">d_12</param>
        /// <param name="s_pi">s_pi</param>
        /// <param name="d_13">d_13</param>
        /// <param name="s_g">s_g</param>
        /// <param name="s_p1">s_p1</param>
        /// <param name="s_p3">s_p3</param>
        /// <returns>Equation results</returns>
        public static Double  CalcTrue(Double TimesFactor, Double b_fc, Double d_10, Double a_h, Double d_11, Double s_po, Double d_12, Double s_pi, Double d_13, Double s_g, Double s_p1, Double s_p3)
        { 
            // TimesFactor multiplies all four parts, so the example inputs with a factor of 2 give
            // 1720; with 1.0 the result equals the overload without a factor.
            Double Result = TimesFactor * (0.5 * b_fc * (d_10 / a_h + d_11 / s_po + d_12 / s_pi + d_13 / a_h) + s_g + 2.0 / s_g * (d_10 * (a_h + 0.25 * s_p1) + d_11 * (s_po + 0.75 * s_p1) + d_12 * (s_pi + 0.25 * s_p3) + d_13 * (a_h + 0.75 * s_p3) + s_p1 * s_p3)); 
            if (EqEquation.IsLogginActive()) 
            { 
                // The logged result is the scaled value, so the log line matches what is returned.
                WriteCalcTrueToLog(TimesFactor, b_fc, d_10, a_h, d_11, s_po, d_12, s_pi, d_13, s_g, s_p1, s_p3, Result); 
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
        /// <param name="a_h">a_h</param>
        /// <param name="d_11">d_11</param>
        /// <param name="s_po">s_po</param>
        /// <param name="d_12">d_12</param>
        /// <param name="s_pi">s_pi</param>
        /// <param name="d_13">d_13</param>
        /// <param name="s_g">s_g</param>
        /// <param name="s_p1">s_p1</param>
        /// <param name="s_p3">s_p3</param>
        /// <returns>Equation results</returns>
        public static Double  CalcFalse(Double  b_fc, Double  d_10, Double  a_h, Double  d_11, Double  s_po, Double  d_12, Double  s_pi, Double  d_13, Double  s_g, Double  s_p1, Double  s_p3)
        { 
            // Only the first ratio changes, to d_10/(2·a_h), which lowers the result by
            // 0.25·b_fc·d_10/a_h. On the example inputs, that ratio drops from 0.8 to 0.4, the
            // first part to 320 and the total to 820, which is 40 below CalcTrue.
            Double Result = 0.5 * b_fc * (d_10 / (2.0 * a_h) + d_11 / s_po + d_12 / s_pi + d_13 / a_h) + s_g + 2.0 / s_g * (d_10 * (a_h + 0.25 * s_p1) + d_11 * (s_po + 0.75 * s_p1) + d_12 * (s_pi + 0.25 * s_p3) + d_13 * (a_h + 0.75 * s_p3) + s_p1 * s_p3); 
            if (EqEquation.IsLogginActive()) 
            { 
                // Routes to the False writer so the log shows the halved d_10 ratio; 1.0 fills the
                // factor position.
                WriteCalcFalseToLog(1.0, b_fc, d_10, a_h, d_11, s_po, d_12, s_pi, d_13, s_g, s_p1, s_p3, Result); 
            } 
            return Result; 
        }
        /// <summary>
        /// Calculate the condition if False 
        /// </summary>
        /// <param name="TimesFactor">B. Multipler before r.h.s of equation</param>
        /// <param name="b_fc">b_fc</param>
        /// <param name="d_10">d_10</param>
        /// <param name="a_h">a_h</param>
        /// <param name="d_11">d_11</param>
        /// <param name="s_po">s_po</param>
        /// <param name="d_12">d_12</param>
        /// <param name="s_pi">s_pi</param>
        /// <param name="d_13">d_13</param>
        /// <param name="s_g">s_g</param>
        /// <param name="s_p1">s_p1</param>
        /// <param name="s_p3">s_p3</param>
        /// <returns>Equation results</returns>
        public static Double  CalcFalse(Double TimesFactor, Double b_fc, Double d_10, Double a_h, Double d_11, Double s_po, Double d_12, Double s_pi, Double d_13, Double s_g, Double s_p1, Double s_p3)
        { 
            // Scales the whole CalcFalse expression; the example inputs with TimesFactor 2 give
            // 1640. The factor is not range-checked.
            Double Result = TimesFactor * (0.5 * b_fc * (d_10 / (2.0 * a_h) + d_11 / s_po + d_12 / s_pi + d_13 / a_h) + s_g + 2.0 / s_g * (d_10 * (a_h + 0.25 * s_p1) + d_11 * (s_po + 0.75 * s_p1) + d_12 * (s_pi + 0.25 * s_p3) + d_13 * (a_h + 0.75 * s_p3) + s_p1 * s_p3)); 
            if (EqEquation.IsLogginActive()) 
            { 
                // The factor and result logged are the ones used here, so a scaled call logs its
                // scaled result.
                WriteCalcFalseToLog(TimesFactor, b_fc, d_10, a_h, d_11, s_po, d_12, s_pi, d_13, s_g, s_p1, s_p3, Result); 
            } 
            return Result; 
        }
        #endregion
    }
}
