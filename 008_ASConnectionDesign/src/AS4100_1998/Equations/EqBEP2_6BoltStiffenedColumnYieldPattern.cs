/*
 * Evaluates one closed-form expression over nine length inputs in two variants, which differ only
 * in whether the last d_10/a_h term inside the b_fc bracket is halved, and records each evaluation
 * in the equation log. Each public Calc method first computes its result and then, if
 * IsLogginActive is true, hands all inputs and the result to a private writer. The writer fills a
 * text template with display names and formatted values. Overloads taking TimesFactor multiply the
 * whole expression, while the others pass 1.0 to the writer. All members are static and no state
 * is shared between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Holds the static evaluation and logging routines for this expression and relies on the
    /// logging helpers it gets from EqEquation.
    /// </summary>
    public class EqBEP2_6BoltStiffenedColumnYieldPattern : EqEquation
    {
        /// <summary>
        /// Writes the flag and the returned value; the placeholder numbers refer to positions in
        /// the array below, so its order must not change without updating the template.
        /// </summary>
        private static void WriteConditionToLog(Boolean BEPTopLimitDistance, Boolean Result)
        {
            // Entries 0 to 5 are fixed marker tokens shared with the other templates, so {6} is
            // the condition's display name and {8} the result converted to text.
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new String[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                Nomenclature.DisplayName(Nomenclature.Parameter.BEP2_BEP_Top_Limit_Distance),
                BEPTopLimitDistance.ToString(),
                Convert.ToString(Result)
            });
        }
        /// <summary>
        /// Prints the CalcTrue formula with symbol names, then the same formula with values, then
        /// the result. The formula is written out as text independently of the arithmetic, so the
        /// two must be kept in step by hand.
        /// </summary>
        private static void WriteCalcTrueToLog(Double TimesFactor, Double b_fc, Double d_11, Double s_pi, Double d_13, Double a_h, Double d_10, Double s_po, Double s_g, Double s_p3, Double Result)
        {
            // When the factor branch is taken, TimesFactor occupies slot 7 and pushes every later
            // placeholder up by one, so the result is {26} here and {25} in the else branch. Edit
            // both templates together.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (0.5*{8}*(({9}/{10}) + ({11}/{12}) + ({13}/{14}) + ({13}/{12})) + (0.5*{15}) + (2.0/{15})*({9}*({10} + 1.5*{16}) + {11}*({12} + 0.5*{16}) + {13}*({12} + {14}))) = {7} * (0.5*{17}*(({18}/{19}) + ({20}/{21}) + ({22}/{23}) + ({22}/{21})) + (0.5*{24}) + (2.0/{24})*({18}*({19} + 1.5*{25}) + {20}*({21} + 0.5*{25}) + {22}*({21} + {23}))) = {5}{26}{5}",
                    new String[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Nomenclature.Parameter.M_BEP2_6Bolt),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(Nomenclature.Parameter.f_c_Column),
                        Nomenclature.DisplayName(Nomenclature.Parameter.d_11),
                        Nomenclature.DisplayName(Nomenclature.Parameter.p_y),
                        Nomenclature.DisplayName(Nomenclature.Parameter.BEP2B_e2_2),
                        Nomenclature.DisplayName(Nomenclature.Parameter.h_BEP2),
                        Nomenclature.DisplayName(Nomenclature.Parameter.BEP2_BEP_Height),
                        Nomenclature.DisplayName(Nomenclature.Parameter.s_pbTop2),
                        Nomenclature.DisplayName(Nomenclature.Parameter.s_g),
                        Nomenclature.DisplayName(Nomenclature.Parameter.s_pb3),
                        b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_11.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_pi.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_13.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        a_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_10.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_po.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_p3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "DG. 12 p. 64"
                );
            else
                AddEquationToLog(
                    "{6} = 0.5*{7}*(({8}/{9}) + ({10}/{11}) + ({12}/{13}) + ({12}/{11})) + (0.5*{14}) + (2.0/{14})*({8}*({9} + 1.5*{15}) + {10}*({11} + 0.5*{15}) + {12}*({11} + {13})) = 0.5*{16}*(({17}/{18}) + ({19}/{20}) + ({21}/{22}) + ({21}/{20})) + (0.5*{23}) + (2.0/{23})*({17}*({18} + 1.5*{24}) + {19}*({20} + 0.5*{24}) + {21}*({20} + {22})) = {5}{25}{5}",
                    new String[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Nomenclature.Parameter.M_BEP2_6Bolt),
                        Nomenclature.DisplayName(Nomenclature.Parameter.f_c_Column),
                        Nomenclature.DisplayName(Nomenclature.Parameter.d_11),
                        Nomenclature.DisplayName(Nomenclature.Parameter.p_y),
                        Nomenclature.DisplayName(Nomenclature.Parameter.BEP2B_e2_2),
                        Nomenclature.DisplayName(Nomenclature.Parameter.h_BEP2),
                        Nomenclature.DisplayName(Nomenclature.Parameter.BEP2_BEP_Height),
                        Nomenclature.DisplayName(Nomenclature.Parameter.s_pbTop2),
                        Nomenclature.DisplayName(Nomenclature.Parameter.s_g),
                        Nomenclature.DisplayName(Nomenclature.Parameter.s_pb3),
                        b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_11.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_pi.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_13.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        a_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_10.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_po.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_p3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "DG. 12 p. 64"
                );
        }
        /// <summary>
        /// Differs from WriteCalcTrueToLog only in the fourth bracket term, which is shown divided
        /// by (2*a_h) to match CalcFalse.
        /// </summary>
        private static void WriteCalcFalseToLog(Double TimesFactor, Double b_fc, Double d_11, Double s_pi, Double d_13, Double a_h, Double d_10, Double s_po, Double s_g, Double s_p3, Double Result)
        {
            // The slot-7 shift for TimesFactor applies here exactly as it does in
            // WriteCalcTrueToLog.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (0.5*{8}*(({9}/{10}) + ({11}/{12}) + ({13}/{14}) + ({13}/(2*{12}))) + (0.5*{15}) + (2.0/{15})*({9}*({10} + 1.5*{16}) + {11}*({12} + 0.5*{16}) + {13}*({12} + {14}))) = {7} * (0.5*{17}*(({18}/{19}) + ({20}/{21}) + ({22}/{23}) + ({22}/(2*{21}))) + (0.5*{24}) + (2.0/{24})*({18}*({19} + 1.5*{25}) + {20}*({21} + 0.5*{25}) + {22}*({21} + {23}))) = {5}{26}{5}",
                    new String[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Nomenclature.Parameter.M_BEP2_6Bolt),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(Nomenclature.Parameter.f_c_Column),
                        Nomenclature.DisplayName(Nomenclature.Parameter.d_11),
                        Nomenclature.DisplayName(Nomenclature.Parameter.p_y),
                        Nomenclature.DisplayName(Nomenclature.Parameter.BEP2B_e2_2),
                        Nomenclature.DisplayName(Nomenclature.Parameter.h_BEP2),
                        Nomenclature.DisplayName(Nomenclature.Parameter.BEP2_BEP_Height),
                        Nomenclature.DisplayName(Nomenclature.Parameter.s_pbTop2),
                        Nomenclature.DisplayName(Nomenclature.Parameter.s_g),
                        Nomenclature.DisplayName(Nomenclature.Parameter.s_pb3),
                        b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_11.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_pi.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_13.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        a_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_10.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_po.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_p3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "DG. 12 p. 64"
                );
            else
                AddEquationToLog(
                    "{6} = 0.5*{7}*(({8}/{9}) + ({10}/{11}) + ({12}/{13}) + ({12}/(2*{11}))) + (0.5*{14}) + (2.0/{14})*({8}*({9} + 1.5*{15}) + {10}*({11} + 0.5*{15}) + {12}*({11} + {13})) = 0.5*{16}*(({17}/{18}) + ({19}/{20}) + ({21}/{22}) + ({21}/(2*{20}))) + (0.5*{23}) + (2.0/{23})*({17}*({18} + 1.5*{24}) + {19}*({20} + 0.5*{24}) + {21}*({20} + {22})) = {5}{25}{5}",
                    new String[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Nomenclature.Parameter.M_BEP2_6Bolt),
                        Nomenclature.DisplayName(Nomenclature.Parameter.f_c_Column),
                        Nomenclature.DisplayName(Nomenclature.Parameter.d_11),
                        Nomenclature.DisplayName(Nomenclature.Parameter.p_y),
                        Nomenclature.DisplayName(Nomenclature.Parameter.BEP2B_e2_2),
                        Nomenclature.DisplayName(Nomenclature.Parameter.h_BEP2),
                        Nomenclature.DisplayName(Nomenclature.Parameter.BEP2_BEP_Height),
                        Nomenclature.DisplayName(Nomenclature.Parameter.s_pbTop2),
                        Nomenclature.DisplayName(Nomenclature.Parameter.s_g),
                        Nomenclature.DisplayName(Nomenclature.Parameter.s_pb3),
                        b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_11.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_pi.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_13.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        a_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_10.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_po.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_p3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "DG. 12 p. 64"
                );
        }
        /// <summary>
        /// Returns its argument unchanged and, when logging is on, records it in the log.
        /// </summary>
        public static Boolean Condition(Boolean BEPTopLimitDistance)
        {
            Boolean Result = BEPTopLimitDistance;
            if (IsLogginActive())
                WriteConditionToLog(BEPTopLimitDistance, Result);
            return Result;
        }
        /// <summary>
        /// Computes 0.5*b_fc*(d_11/s_pi + d_13/a_h + d_10/s_po + d_10/a_h) + 0.5*s_g +
        /// (2/s_g)*(d_11*(s_pi+1.5*s_p3) + d_13*(a_h+0.5*s_p3) + d_10*(a_h+s_po)).
        /// </summary>
        public static Double CalcTrue(Double b_fc, Double d_11, Double s_pi, Double d_13, Double a_h, Double d_10, Double s_po, Double s_g, Double s_p3)
        {
            // Example: b_fc=200, d_11=300, s_pi=50, d_13=250, a_h=50, d_10=200, s_po=40, s_g=100,
            // s_p3=60. The first term is 100*(6+5+5+4)=2000, the middle term is 50, and the last
            // is 0.02*(42000+20000+18000)=1600, for a total of 3650. A zero s_pi, a_h, s_po or s_g
            // gives Infinity or NaN instead of an exception.
            Double Result = (1.0 / 2.0) * b_fc * (d_11 / s_pi + d_13 / a_h + d_10 / s_po + d_10 / a_h) + (1.0 / 2.0) * s_g + 2.0 / s_g * (d_11 * (s_pi + 1.5 * s_p3) + d_13 * (a_h + 0.5 * s_p3) + d_10 * (a_h + s_po));
            // The value is fixed before this check, so logging affects only the log and never the
            // result.
            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, b_fc, d_11, s_pi, d_13, a_h, d_10, s_po, s_g, s_p3, Result);
            return Result;
        }
        /// <summary>
        /// Scales the entire expression of the overload above by TimesFactor; the example with
        /// TimesFactor=0.5 gives 1825.
        /// </summary>
        public static Double CalcTrue(Double TimesFactor, Double b_fc, Double d_11, Double s_pi, Double d_13, Double a_h, Double d_10, Double s_po, Double s_g, Double s_p3)
        {
            Double Result = TimesFactor * ((1.0 / 2.0) * b_fc * (d_11 / s_pi + d_13 / a_h + d_10 / s_po + d_10 / a_h) + (1.0 / 2.0) * s_g + 2.0 / s_g * (d_11 * (s_pi + 1.5 * s_p3) + d_13 * (a_h + 0.5 * s_p3) + d_10 * (a_h + s_po)));
            // The real factor is passed so that the writer can decide, through
            // MustApplyTimesFactor, whether to show it in the logged text.
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, b_fc, d_11, s_pi, d_13, a_h, d_10, s_po, s_g, s_p3, Result);
            return Result;
        }
        /// <summary>
        /// Same as CalcTrue except that the last term in the b_fc bracket is d_10/(2.0*a_h). In the
        /// example this term drops from 4 to 2, the first term becomes 100*18=1800, and the result
        /// is 3450.
        /// </summary>
        public static Double CalcFalse(Double b_fc, Double d_11, Double s_pi, Double d_13, Double a_h, Double d_10, Double s_po, Double s_g, Double s_p3)
        {
            // Only the term inside the b_fc bracket is halved; the d_10*(a_h + s_po) product in
            // the last group still uses the full a_h.
            Double Result = (1.0 / 2.0) * b_fc * (d_11 / s_pi + d_13 / a_h + d_10 / s_po + d_10 / (2.0 * a_h)) + (1.0 / 2.0) * s_g + 2.0 / s_g * (d_11 * (s_pi + 1.5 * s_p3) + d_13 * (a_h + 0.5 * s_p3) + d_10 * (a_h + s_po));
            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, b_fc, d_11, s_pi, d_13, a_h, d_10, s_po, s_g, s_p3, Result);
            return Result;
        }

        /// <summary>
        /// The factored form of CalcFalse: TimesFactor multiplies all three groups, so the example
        /// with TimesFactor=2 gives 6900.
        /// </summary>
        public static Double CalcFalse(Double TimesFactor, Double b_fc, Double d_11, Double s_pi, Double d_13, Double a_h, Double d_10, Double s_po, Double s_g, Double s_p3)
        {
            Double Result = TimesFactor * ((1.0 / 2.0) * b_fc * (d_11 / s_pi + d_13 / a_h + d_10 / s_po + d_10 / (2.0 * a_h)) + (1.0 / 2.0) * s_g + 2.0 / s_g * (d_11 * (s_pi + 1.5 * s_p3) + d_13 * (a_h + 0.5 * s_p3) + d_10 * (a_h + s_po)));
            // The factor is forwarded unchanged so that the log shows the same value used in the
            // arithmetic.
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, b_fc, d_11, s_pi, d_13, a_h, d_10, s_po, s_g, s_p3, Result);
            return Result;
        }

        /// <summary>
        /// With every member static, an instance holds no data, and the constructor only calls the
        /// EqEquation base constructor.
        /// </summary>
        public EqBEP2_6BoltStiffenedColumnYieldPattern() : base()
        {
        }
    }
}
