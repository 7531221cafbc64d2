/*
 * Evaluates one closed-form expression over eight length inputs in two variants, which differ only
 * in whether the d_10/a_h term is halved, and records each evaluation in the equation log. Each
 * public Calc method computes its result first. Only when IsLogginActive reports true does it pass
 * every input and the result to a matching private writer, which fills a text template with
 * display names and formatted values. Overloads that take TimesFactor scale the whole expression,
 * while the others pass 1.0 to the writer. Every member is static, so no state is kept between
 * calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Groups the static calculation and logging routines for this expression, using the
    /// IsLogginActive, AddEquationToLog and MustApplyTimesFactor helpers it gets from EqEquation.
    /// </summary>
    public class EqBEP2_4BoltUnstiffenedColumnYieldPattern : EqEquation
    {
        /// <summary>
        /// The placeholders in the template index into the array that follows, so reordering the
        /// array entries changes what the log prints.
        /// </summary>
        private static void WriteConditionToLog(Boolean BEPTopLimitDistance, Boolean Result)
        {
            // The first six array entries are fixed marker tokens repeated in every template here,
            // which is why named values start at index 6: {6} is the condition's display name and
            // {8} the boolean result as text.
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
        /// Prints the CalcTrue expression twice, first with symbol names and then with the numbers
        /// substituted, followed by the result. This template text is separate from the arithmetic
        /// in CalcTrue, so any change to the formula must also be made here.
        /// </summary>
        private static void WriteCalcTrueToLog(Double TimesFactor, Double b_fc, Double d_10, Double a_h, Double d_12, Double s_g, Double s_p2, Double d_11, Double s_p3, Double Result)
        {
            // In the factored branch TimesFactor takes array slot 7, so every later placeholder is
            // one higher than in the else branch (the result is {24} here and {23} there). Both
            // branches must be edited together.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (0.5*{8}*(({9}/{10}) + ({11}/{10})) + (2.0/{12})*({9}*({10} + {13}) + {14}*{15} + {11}*{10}) + 0.5*{12}) = {7} * (0.5*{16}*(({17}/{18}) + ({19}/{18})) + (2.0/{20})*({17}*({18} + {21}) + {22}*{23} + {19}*{18}) + 0.5*{20}) = {5}{24}{5}",
                    new String[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Nomenclature.Parameter.M_BEP2),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(Nomenclature.Parameter.f_c_Column),
                        Nomenclature.DisplayName(Nomenclature.Parameter.BEP2_BEP_Height),
                        Nomenclature.DisplayName(Nomenclature.Parameter.h_BEP2),
                        Nomenclature.DisplayName(Nomenclature.Parameter.BEP2_Horizontal_Bolt_Spacing),
                        Nomenclature.DisplayName(Nomenclature.Parameter.s_g),
                        Nomenclature.DisplayName(Nomenclature.Parameter.s_pb2),
                        Nomenclature.DisplayName(Nomenclature.Parameter.d_11),
                        Nomenclature.DisplayName(Nomenclature.Parameter.s_pb3),
                        b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_10.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        a_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_12.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_p2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_11.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_p3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "DG. 12 p. 42"
                );
            else
                AddEquationToLog(
                    "{6} = 0.5*{7}*(({8}/{9}) + ({10}/{9})) + (2.0/{11})*({8}*({9} + {12}) + {13}*{14} + {10}*{9}) + 0.5*{11} = 0.5*{15}*(({16}/{17}) + ({18}/{17})) + (2.0/{19})*({16}*({17} + {20}) + {21}*{22} + {18}*{17}) + 0.5*{19} = {5}{23}{5}",
                    new String[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Nomenclature.Parameter.M_BEP2),
                        Nomenclature.DisplayName(Nomenclature.Parameter.f_c_Column),
                        Nomenclature.DisplayName(Nomenclature.Parameter.BEP2_BEP_Height),
                        Nomenclature.DisplayName(Nomenclature.Parameter.h_BEP2),
                        Nomenclature.DisplayName(Nomenclature.Parameter.BEP2_Horizontal_Bolt_Spacing),
                        Nomenclature.DisplayName(Nomenclature.Parameter.s_g),
                        Nomenclature.DisplayName(Nomenclature.Parameter.s_pb2),
                        Nomenclature.DisplayName(Nomenclature.Parameter.d_11),
                        Nomenclature.DisplayName(Nomenclature.Parameter.s_pb3),
                        b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_10.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        a_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_12.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_p2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_11.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_p3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "DG. 12 p. 42"
                );
        }
        /// <summary>
        /// Matches WriteCalcTrueToLog except that the first d_10 term in each template is divided
        /// by (2.0*a_h), which mirrors the arithmetic in CalcFalse.
        /// </summary>
        private static void WriteCalcFalseToLog(Double TimesFactor, Double b_fc, Double d_10, Double a_h, Double d_12, Double s_g, Double s_p2, Double d_11, Double s_p3, Double Result)
        {
            // The same index shift as in WriteCalcTrueToLog applies: slot 7 holds TimesFactor only
            // in this branch.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (0.5*{8}*(({9}/(2.0*{10})) + ({11}/{10})) + (2.0/{12})*({9}*({10} + {13}) + {14}*{15} + {11}*{10}) + 0.5*{12}) = {7} * (0.5*{16}*(({17}/(2.0*{18})) + ({19}/{18})) + (2.0/{20})*({17}*({18} + {21}) + {22}*{23} + {19}*{18}) + 0.5*{20}) = {5}{24}{5}",
                    new String[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Nomenclature.Parameter.M_BEP2),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(Nomenclature.Parameter.f_c_Column),
                        Nomenclature.DisplayName(Nomenclature.Parameter.BEP2_BEP_Height),
                        Nomenclature.DisplayName(Nomenclature.Parameter.h_BEP2),
                        Nomenclature.DisplayName(Nomenclature.Parameter.BEP2_Horizontal_Bolt_Spacing),
                        Nomenclature.DisplayName(Nomenclature.Parameter.s_g),
                        Nomenclature.DisplayName(Nomenclature.Parameter.s_pb2),
                        Nomenclature.DisplayName(Nomenclature.Parameter.d_11),
                        Nomenclature.DisplayName(Nomenclature.Parameter.s_pb3),
                        b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_10.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        a_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_12.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_p2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_11.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_p3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "DG. 12 p. 42"
                );
            else
                AddEquationToLog(
                    "{6} = 0.5*{7}*(({8}/(2.0*{9})) + ({10}/{9})) + (2.0/{11})*({8}*({9} + {12}) + {13}*{14} + {10}*{9}) + 0.5*{11} = 0.5*{15}*(({16}/(2.0*{17})) + ({18}/{17})) + (2.0/{19})*({16}*({17} + {20}) + {21}*{22} + {18}*{17}) + 0.5*{19} = {5}{23}{5}",
                    new String[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Nomenclature.Parameter.M_BEP2),
                        Nomenclature.DisplayName(Nomenclature.Parameter.f_c_Column),
                        Nomenclature.DisplayName(Nomenclature.Parameter.BEP2_BEP_Height),
                        Nomenclature.DisplayName(Nomenclature.Parameter.h_BEP2),
                        Nomenclature.DisplayName(Nomenclature.Parameter.BEP2_Horizontal_Bolt_Spacing),
                        Nomenclature.DisplayName(Nomenclature.Parameter.s_g),
                        Nomenclature.DisplayName(Nomenclature.Parameter.s_pb2),
                        Nomenclature.DisplayName(Nomenclature.Parameter.d_11),
                        Nomenclature.DisplayName(Nomenclature.Parameter.s_pb3),
                        b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_10.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        a_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_12.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_p2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_11.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_p3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "DG. 12 p. 42"
                );
        }
        /// <summary>
        /// Returns the flag unchanged; its only other effect is the log entry written when logging
        /// is on.
        /// </summary>
        public static Boolean Condition(Boolean BEPTopLimitDistance)
        {
            Boolean Result = BEPTopLimitDistance;
            if (IsLogginActive())
                WriteConditionToLog(BEPTopLimitDistance, Result);
            return Result;
        }
        /// <summary>
        /// Computes 0.5*b_fc*(d_10/a_h + d_12/a_h) + (2/s_g)*(d_10*(a_h+s_p2) + d_11*s_p3 +
        /// d_12*a_h) + 0.5*s_g. Example: b_fc=200, d_10=300, a_h=50, d_12=200, s_g=100, s_p2=40,
        /// d_11=250, s_p3=60 gives 100*(6+4)=1000, plus 0.02*(27000+15000+10000)=1040, plus 50, for
        /// a total of 2090.
        /// </summary>
        public static Double CalcTrue(Double b_fc, Double d_10, Double a_h, Double d_12, Double s_g, Double s_p2, Double d_11, Double s_p3)
        {
            // a_h and s_g are divisors. Because these are doubles, a zero gives Infinity or NaN
            // rather than an exception, and that value is returned and logged as it is.
            Double Result = (1.0 / 2.0) * b_fc * (d_10 / a_h + d_12 / a_h) + 2.0 / s_g * (d_10 * (a_h + s_p2) + d_11 * s_p3 + d_12 * a_h) + (1.0 / 2.0) * s_g;
            // The result is computed before the logging check, so turning logging off never
            // changes the returned value.
            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, b_fc, d_10, a_h, d_12, s_g, s_p2, d_11, s_p3, Result);
            return Result;
        }
        /// <summary>
        /// Multiplies the whole expression of the overload above by TimesFactor; with the same
        /// example inputs and TimesFactor=2 the result is 4180.
        /// </summary>
        public static Double CalcTrue(Double TimesFactor, Double b_fc, Double d_10, Double a_h, Double d_12, Double s_g, Double s_p2, Double d_11, Double s_p3)
        {
            Double Result = TimesFactor * ((1.0 / 2.0) * b_fc * (d_10 / a_h + d_12 / a_h) + 2.0 / s_g * (d_10 * (a_h + s_p2) + d_11 * s_p3 + d_12 * a_h) + (1.0 / 2.0) * s_g);
            // The actual factor is passed on, and the writer uses MustApplyTimesFactor to decide
            // whether the factor appears in the logged text.
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, b_fc, d_10, a_h, d_12, s_g, s_p2, d_11, s_p3, Result);
            return Result;
        }
        /// <summary>
        /// Identical to CalcTrue except that d_10 is divided by 2*a_h instead of a_h. With the
        /// CalcTrue example inputs, d_10/(2*a_h) becomes 3 instead of 6, the first term falls from
        /// 1000 to 700, and the result is 1790.
        /// </summary>
        public static Double CalcFalse(Double b_fc, Double d_10, Double a_h, Double d_12, Double s_g, Double s_p2, Double d_11, Double s_p3)
        {
            Double Result = (1.0 / 2.0) * b_fc * (d_10 / (2 * a_h) + d_12 / a_h) + 2.0 / s_g * (d_10 * (a_h + s_p2) + d_11 * s_p3 + d_12 * a_h) + (1.0 / 2.0) * s_g;
            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, b_fc, d_10, a_h, d_12, s_g, s_p2, d_11, s_p3, Result);
            return Result;
        }
        /// <summary>
        /// The factored form of CalcFalse: TimesFactor scales all three terms, including 0.5*s_g,
        /// so the example with TimesFactor=2 gives 3580.
        /// </summary>
        public static Double CalcFalse(Double TimesFactor, Double b_fc, Double d_10, Double a_h, Double d_12, Double s_g, Double s_p2, Double d_11, Double s_p3)
        {
            Double Result = TimesFactor * ((1.0 / 2.0) * b_fc * (d_10 / (2 * a_h) + d_12 / a_h) + 2.0 / s_g * (d_10 * (a_h + s_p2) + d_11 * s_p3 + d_12 * a_h) + (1.0 / 2.0) * s_g);
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, b_fc, d_10, a_h, d_12, s_g, s_p2, d_11, s_p3, Result);
            return Result;
        }

        /// <summary>
        /// Every member is static, so an instance carries no data; the constructor only calls the
        /// EqEquation base constructor.
        /// </summary>
        public EqBEP2_4BoltUnstiffenedColumnYieldPattern() : base()
        {
        }
    }
}
