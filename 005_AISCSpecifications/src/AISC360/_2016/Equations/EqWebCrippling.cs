/*
 * Computes web crippling strengths as plain doubles. When logging is active, it also writes each
 * equation in symbolic and numeric form through the log methods inherited from EqEquation.
 * EqWebCrippling evaluates one expression with the coefficient 0.80. EqWebCripplingMemberEnd uses
 * 0.40 and offers Condition, which compares N/depth with 0.2 so the caller can pick CalcTrue or
 * CalcFalse. Every Calc method computes its value first and then hands all inputs plus that value
 * to a private writer, so logging never alters what is returned. Overloads without TimesFactor act
 * as if it were 1 and log 1 as the factor.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC360._2016.Equations
{
    //J10-4
    public class EqWebCrippling : EqEquation
    {
        /// <summary>
        /// Builds the log line from a format template and a string array. The first six array
        /// entries take indices 0 to 5, so symbol names begin at {6}, their numeric values follow
        /// in the same order, and the result comes last. It receives the already computed Result
        /// and only reports it, so the logged number always equals the returned one.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor, double PhiOmega, double t_w, double N, double depth, double t_f, double E, double F_yw, double Q_f, double Result)
        {
            // MustApplyTimesFactor decides whether the factor term is shown. The two templates are
            // offset by one index from {7} onward, so any edit to one must be repeated in the
            // other with shifted numbers.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // TimesFactor's value sits at {7} and is reused on both sides of the equation, so
                // the numeric entries start at {16} and the result is {24}. Inserting or removing
                // a symbol shifts every later index in both the template and the array.
                AddEquationToLog(
                "{6} = {7} * ({8}*0.80*{9}{1}2{1}*(1 + 3*({10}/{11})*({9}/{12}){1}1.5{1})*({13}*{14}*{12}/{9}){1}1/2{1}*{15}) = " +
                      "{7} * ({16}*0.80*{17}{1}2{1}*(1 + 3*({18}/{19})*({17}/{20}){1}1.5{1})*({21}*{22}*{20}/{17}){1}1/2{1}*{23}) = {5}{24}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.MultiplicativeSafetyFactor),                          // {6}
                    TimesFactor.ToSmartString(),                                                                                     // {7}
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ResistanceFactor_Weakness),                           // {8}
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_w),                                                 // {9}
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.N_minor),                                             // {10}
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.depth),                                               // {11}
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_f),                                                 // {12}
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E),                                                   // {13}
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_yw),                                                // {14}
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Q_f),                                                 // {15}
                    PhiOmega.ToSmartString(),                                                                                // {16}
                    t_w.ToSmartString(DataType.Length2Decimals, "{2}[", "]{2}"),                                             // {17}
                    N.ToSmartString(DataType.Length2Decimals, "{2}[", "]{2}"),                                             // {18}
                    depth.ToSmartString(DataType.Length2Decimals, "{2}[", "]{2}"),                                         // {19}
                    t_f.ToSmartString(DataType.Length2Decimals, "{2}[", "]{2}"),                                           // {20}
                    E.ToSmartString(DataType.Stress2Decimals, "{2}[", "]{2}"),                                             // {21}
                    F_yw.ToSmartString(DataType.Stress2Decimals, "{2}[", "]{2}"),                                          // {22}
                    Q_f.ToSmartString(),                                                                                     // {23}
                    Result.ToSmartString(DataType.Force3Decimals, "{2}[", "]{2}") },                                       // {24}
                      "Eq. J10-4",
                      EQuationPriority.Low);
            }
            else
            {
                // Without the factor term the numeric entries start at {15} and the result is at
                // {23}. PhiOmega's value still comes right after the nine symbol names.
                AddEquationToLog(
                        "{6} = {7}*0.80*{8}{1}2{1}*(1 + 3*({9}/{10})*({8}/{11}){1}1.5{1})*({12}*{13}*{11}/{8}){1}1/2{1}*{14} = " +
                        "{15}*0.80*{16}{1}2{1}*(1 + 3*({17}/{18})*({16}/{19}){1}1.5{1})*({20}*{21}*{19}/{16}){1}1/2{1}*{22} = {5}{23}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.MultiplicativeSafetyFactor),                           // {6}
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ResistanceFactor_Weakness),                            // {7}
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_w),                                                  // {8}
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.N_minor),                                              // {9}
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.depth),                                                // {10}
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_f),                                                  // {11}
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E),                                                    // {12}
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_yw),                                                 // {13}
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Q_f),                                                  // {14}
                    PhiOmega.ToSmartString(),                                                                                 // {15}
                    t_w.ToSmartString(DataType.Length2Decimals, "{2}[", "]{2}"),                                              // {16}
                    N.ToSmartString(DataType.Length2Decimals, "{2}[", "]{2}"),                                              // {17}
                    depth.ToSmartString(DataType.Length2Decimals, "{2}[", "]{2}"),                                          // {18}
                    t_f.ToSmartString(DataType.Length2Decimals, "{2}[", "]{2}"),                                            // {19}
                    E.ToSmartString(DataType.Stress2Decimals, "{2}[", "]{2}"),                                              // {20}
                    F_yw.ToSmartString(DataType.Stress2Decimals, "{2}[", "]{2}"),                                           // {21}
                    Q_f.ToSmartString(),                                                                                      // {22}
                    Result.ToSmartString(DataType.Force3Decimals, "{2}[", "]{2}") },                                        // {23}
                      "Eq. J10-4",
                      EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Returns TimesFactor times the whole J10-4 expression, so a factor of 2 exactly doubles
        /// the result. It has nine parameters with TimesFactor first, which is what separates it
        /// from the eight-parameter overload that has no factor.
        /// </summary>
        public static double Calc(double TimesFactor, double PhiOmega, double t_w, double N, double depth, double t_f, double E, double F_yw, double Q_f)
        {
            // Example: PhiOmega 0.75, t_w 0.5, N 4, depth 20, t_f 1, E 29000, F_yw 50, Q_f 1 and
            // TimesFactor 1. Then 0.75*0.80*0.25 = 0.15, N/depth = 0.2, and (0.5/1)^1.5 ≈ 0.3536,
            // so the bracket is 1 + 3*0.2*0.3536 ≈ 1.2121. The root is sqrt(29000*50*1/0.5) ≈
            // 1702.94, giving a result of about 309.63. A zero depth or t_f makes a ratio
            // infinite, and t_w of 0 gives NaN because 0 times an infinite root is NaN. No input
            // is checked.
            var lRes = TimesFactor * (PhiOmega * 0.80 * Math.Pow(t_w, 2) * (1 + 3 * (N / depth) * Math.Pow(t_w / t_f, 1.5)) * Math.Sqrt(E * F_yw * t_f / t_w) * Q_f);

            // The log is written only after the value is final, and only when IsLogginActive
            // returns true, so turning logging off never changes a result.
            if (IsLogginActive()) WriteToLog(
                TimesFactor, PhiOmega, t_w, N, depth, t_f, E, F_yw, Q_f, lRes);

            return lRes;
        }

        /// <summary>
        /// Same expression as the factored overload, with no factor applied.
        /// </summary>
        public static double Calc(double PhiOmega, double t_w, double N, double depth, double t_f, double E, double F_yw, double Q_f)
        {
            // This is a separate copy of the formula, so a change to the expression has to be made
            // here and in the factored overload to keep them equal.
            var lRes = PhiOmega * 0.80 * Math.Pow(t_w, 2) * (1 + 3 * (N / depth) * Math.Pow(t_w / t_f, 1.5)) * Math.Sqrt(E * F_yw * t_f / t_w) * Q_f;

            // Passing 1 instead of skipping the factor lets one writer serve both overloads, with
            // MustApplyTimesFactor(1) selecting the template.
            if (IsLogginActive()) WriteToLog(1, PhiOmega, t_w, N, depth, t_f, E, F_yw, Q_f, lRes);

            return lRes;
        }
    }

    /// <summary>
    /// Member-end variant of web crippling. Condition reports whether N/depth is at most 0.2. The
    /// caller then uses CalcTrue, whose 3*(N/depth) term is logged as J10-5a, or CalcFalse, whose
    /// (4*N/depth - 0.2) term is logged as J10-5b. The class itself does not tie the chosen Calc
    /// method to the Condition result; keeping them consistent is the caller's job.
    /// </summary>
    public class EqWebCripplingMemberEnd : EqEquation
    {
        /// <summary>
        /// Logs the ratio test with the symbolic ratio, the numeric ratio and the outcome.
        /// Convert.ToString turns the outcome into the text True or False. The entry is logged with
        /// an empty label.
        /// </summary>
        private static void WriteConditionToLog(double N, double depth, bool Result)
        {
            AddEquationToLog(
                  "{6}/{7}<=0.2{3} ® {3}{8}/{9}<=0.2{3} ® {3}{5}{10}{5}",
                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                      EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.N_minor),                              // {6}
                      EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.depth),                                // {7}
                      N.ToSmartString(DataType.Length2Decimals, "{2}[", "]{2}"),                           // {8}
                      depth.ToSmartString(DataType.Length2Decimals, "{2}[", "]{2}"),                       // {9}
                      Convert.ToString(Result) },                                                            // {10}
                  "",
                  EQuationPriority.Low);
        }

        /// <summary>
        /// Logs J10-5a. It shares the parameter list and index layout of the J10-4 writer and
        /// differs only in the 0.40 coefficient and the label, so the two can be edited side by
        /// side.
        /// </summary>
        private static void WriteCalcTrueToLog(
            double TimesFactor, double PhiOmega, double t_w, double N, double depth, double t_f, double E, double F_yw, double Q_f, double Result)
        {
            // With the factor term the result is at {24}; without it the result is at {23}.
            if (MustApplyTimesFactor(TimesFactor)) AddEquationToLog(
                    "{6} = {7} * ({8}*0.40*{9}{1}2{1}*(1 + 3*({10}/{11})*({9}/{12}){1}1.5{1})*({13}*{14}*{12}/{9}){1}1/2{1}*{15}) = " +
                    "{7} * ({16}*0.40*{17}{1}2{1}*(1 + 3*({18}/{19})*({17}/{20}){1}1.5{1})*({21}*{22}*{20}/{17}){1}1/2{1}*{23}) = {5}{24}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.MultiplicativeSafetyFactor),                      // {6}
                TimesFactor.ToSmartString(),                                                                         // {7}
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ResistanceFactor_Weakness),                       // {8}
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_w),                                             // {9}
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.N_minor),                                         // {10}
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.depth),                                           // {11}
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_f),                                             // {12}
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E),                                               // {13}
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_yw),                                            // {14}
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Q_f),                                             // {15}
                PhiOmega.ToSmartString(),                                                                            // {16}
                t_w.ToSmartString(DataType.Length2Decimals, "{2}[", "]{2}"),                                         // {17}
                N.ToSmartString(DataType.Length2Decimals, "{2}[", "]{2}"),                                         // {18}
                depth.ToSmartString(DataType.Length2Decimals, "{2}[", "]{2}"),                                     // {19}
                t_f.ToSmartString(DataType.Length2Decimals, "{2}[", "]{2}"),                                       // {20}
                E.ToSmartString(DataType.Stress2Decimals, "{2}[", "]{2}"),                                         // {21}
                F_yw.ToSmartString(DataType.Stress2Decimals, "{2}[", "]{2}"),                                      // {22}
                Q_f.ToSmartString(),                                                                                 // {23}
                Result.ToSmartString(DataType.Force3Decimals, "{2}[", "]{2}") },                                   // {24}
                    "Eq. J10-5a",
                    EQuationPriority.Low);
            else AddEquationToLog(
                    "{6} = {7}*0.40*{8}{1}2{1}*(1 + 3*({9}/{10})*({8}/{11}){1}1.5{1})*({12}*{13}*{11}/{8}){1}1/2{1}*{14} = " +
                    "{15}*0.40*{16}{1}2{1}*(1 + 3*({17}/{18})*({16}/{19}){1}1.5{1})*({20}*{21}*{19}/{16}){1}1/2{1}*{22} = {5}{23}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.MultiplicativeSafetyFactor),                          // {6}
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ResistanceFactor_Weakness),                           // {7}
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_w),                                                 // {8}
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.N_minor),                                             // {9}
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.depth),                                               // {10}
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_f),                                                 // {11}
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E),                                                   // {12}
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_yw),                                                // {13}
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Q_f),                                                 // {14}
                PhiOmega.ToSmartString(),                                                                                // {15}
                t_w.ToSmartString(DataType.Length2Decimals, "{2}[", "]{2}"),                                             // {16}
                N.ToSmartString(DataType.Length2Decimals, "{2}[", "]{2}"),                                             // {17}
                depth.ToSmartString(DataType.Length2Decimals, "{2}[", "]{2}"),                                         // {18}
                t_f.ToSmartString(DataType.Length2Decimals, "{2}[", "]{2}"),                                           // {19}
                E.ToSmartString(DataType.Stress2Decimals, "{2}[", "]{2}"),                                             // {20}
                F_yw.ToSmartString(DataType.Stress2Decimals, "{2}[", "]{2}"),                                          // {21}
                Q_f.ToSmartString(),                                                                                     // {22}
                Result.ToSmartString(DataType.Force3Decimals, "{2}[", "]{2}") },                                       // {23}
                    "Eq. J10-5a",
                    EQuationPriority.Low);
        }

        /// <summary>
        /// Logs J10-5b, whose ratio term reads (4*N/depth - 0.2) instead of 3*(N/depth). Its index
        /// layout matches the J10-5a writer.
        /// </summary>
        private static void WriteCalcFalseToLog(
            double TimesFactor, double PhiOmega, double t_w, double N, double depth, double t_f, double E, double F_yw, double Q_f, double Result)
        {
            // The J10-5a and J10-5b writers must keep matching index layouts, or values will be
            // printed under the wrong symbols. Here TimesFactor again appears at {7} on both
            // sides.
            if (MustApplyTimesFactor(TimesFactor)) AddEquationToLog(
                    "{6} = {7} * ({8}*0.40*{9}{1}2{1}*(1 + (4*{10}/{11} - 0.2)*({9}/{12}){1}1.5{1})*({13}*{14}*{12}/{9}){1}1/2{1}*{15}) = " +
                    "{7} * ({16}*0.40*{17}{1}2{1}*(1 + (4*{18}/{19} - 0.2)*({17}/{20}){1}1.5{1})*({21}*{22}*{20}/{17}){1}1/2{1}*{23}) = {5}{24}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.MultiplicativeSafetyFactor),                      // {6}
                TimesFactor.ToSmartString(),                                                                         // {7}
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ResistanceFactor_Weakness),                       // {8}
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_w),                                             // {9}
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.N_minor),                                         // {10}
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.depth),                                           // {11}
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_f),                                             // {12}
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E),                                               // {13}
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_yw),                                            // {14}
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Q_f),                                             // {15}
                PhiOmega.ToSmartString(),                                                                            // {16}
                t_w.ToSmartString(DataType.Length2Decimals, "{2}[", "]{2}"),                                         // {17}
                N.ToSmartString(DataType.Length2Decimals, "{2}[", "]{2}"),                                         // {18}
                depth.ToSmartString(DataType.Length2Decimals, "{2}[", "]{2}"),                                     // {19}
                t_f.ToSmartString(DataType.Length2Decimals, "{2}[", "]{2}"),                                       // {20}
                E.ToSmartString(DataType.Stress2Decimals, "{2}[", "]{2}"),                                         // {21}
                F_yw.ToSmartString(DataType.Stress2Decimals, "{2}[", "]{2}"),                                      // {22}
                Q_f.ToSmartString(),                                                                                 // {23}
                Result.ToSmartString(DataType.Force3Decimals, "{2}[", "]{2}") },                                   // {24}
                    "Eq. J10-5b",
                    EQuationPriority.Low);
            else AddEquationToLog(
                    "{6} = {7}*0.40*{8}{1}2{1}*(1 + (4*{9}/{10} - 0.2)*({8}/{11}){1}1.5{1})*({12}*{13}*{11}/{8}){1}1/2{1}*{14} = " +
                    "{15}*0.40*{16}{1}2{1}*(1 + (4*{17}/{18} - 0.2)*({16}/{19}){1}1.5{1})*({20}*{21}*{19}/{16}){1}1/2{1}*{22} = {5}{23}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.MultiplicativeSafetyFactor),                          // {6}
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ResistanceFactor_Weakness),                           // {7}
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_w),                                                 // {8}
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.N_minor),                                             // {9}
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.depth),                                               // {10}
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_f),                                                 // {11}
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E),                                                   // {12}
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_yw),                                                // {13}
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Q_f),                                                 // {14}
                PhiOmega.ToSmartString(),                                                                                // {15}
                t_w.ToSmartString(DataType.Length2Decimals, "{2}[", "]{2}"),                                             // {16}
                N.ToSmartString(DataType.Length2Decimals, "{2}[", "]{2}"),                                             // {17}
                depth.ToSmartString(DataType.Length2Decimals, "{2}[", "]{2}"),                                         // {18}
                t_f.ToSmartString(DataType.Length2Decimals, "{2}[", "]{2}"),                                           // {19}
                E.ToSmartString(DataType.Stress2Decimals, "{2}[", "]{2}"),                                             // {20}
                F_yw.ToSmartString(DataType.Stress2Decimals, "{2}[", "]{2}"),                                          // {21}
                Q_f.ToSmartString(),                                                                                     // {22}
                Result.ToSmartString(DataType.Force3Decimals, "{2}[", "]{2}") },                                       // {23}
                    "Eq. J10-5b",
                    EQuationPriority.Low);
        }

        /// <summary>
        /// Chooses between the two member-end forms. With N 4 and depth 20 the ratio is exactly
        /// 0.2, so it returns true and CalcTrue applies. With N 10 the ratio is 0.5, so it returns
        /// false and CalcFalse applies.
        /// </summary>
        public static bool Condition(double N, double depth)
        {
            // The limit is 0.2 plus MathEx.ZERO rather than exactly 0.2, so a ratio lying within
            // that margin is still compared against the widened limit. If depth is 0, N/depth is
            // infinite for positive N and NaN for N of 0, and both cases compare false.
            bool lRes = N / depth <= 0.2 + MathEx.ZERO;

            // The boolean is logged before it is returned. This entry therefore comes before the
            // CalcTrue or CalcFalse entry when the caller calls Condition first.
            if (IsLogginActive()) WriteConditionToLog(N, depth, lRes);

            return lRes;
        }

        /// <summary>
        /// Overload with no factor, declared before the factored one; the two are told apart by
        /// argument count, eight versus nine.
        /// </summary>
        public static double CalcTrue(double PhiOmega, double t_w, double N, double depth, double t_f, double E, double F_yw, double Q_f)
        {
            // Same as J10-4 but with 0.40 in place of 0.80, so the J10-4 example inputs give about
            // half of 309.63, roughly 154.81.
            var lRes = PhiOmega * 0.40 * Math.Pow(t_w, 2) * (1 + 3 * (N / depth) * Math.Pow(t_w / t_f, 1.5)) * Math.Sqrt(E * F_yw * t_f / t_w) * Q_f;

            // Passes 1 as the factor, the same way EqWebCrippling's unfactored Calc logs.
            if (IsLogginActive()) WriteCalcTrueToLog(
                1, PhiOmega, t_w, N, depth, t_f, E, F_yw, Q_f, lRes);

            return lRes;
        }

        /// <summary>
        /// Factored overload. TimesFactor multiplies the product directly rather than a
        /// parenthesised group, which gives the same value as the J10-4 form.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double PhiOmega, double t_w, double N, double depth, double t_f, double E, double F_yw, double Q_f)
        {
            var lRes = TimesFactor * PhiOmega * 0.40 * Math.Pow(t_w, 2) * (1 + 3 * (N / depth) * Math.Pow(t_w / t_f, 1.5)) * Math.Sqrt(E * F_yw * t_f / t_w) * Q_f;

            if (IsLogginActive()) WriteCalcTrueToLog(
                TimesFactor, PhiOmega, t_w, N, depth, t_f, E, F_yw, Q_f, lRes);

            return lRes;
        }

        /// <summary>
        /// Strength used when the ratio is above 0.2. At a ratio of exactly 0.2 both forms agree,
        /// since 3*0.2 = 0.6 and 4*0.2 - 0.2 = 0.6, so switching from CalcTrue to CalcFalse there
        /// causes no jump.
        /// </summary>
        public static double CalcFalse(double PhiOmega, double t_w, double N, double depth, double t_f, double E, double F_yw, double Q_f)
        {
            // Example: with t_w 0.5, t_f 1 and N/depth 0.5, the ratio term is 4*0.5 - 0.2 = 1.8.
            // Times 0.3536 this gives about 0.636, so the bracket is about 1.636. For ratios below
            // 0.05 the term turns negative and the bracket falls below 1, because nothing
            // restricts which ratios reach this method.
            var lRes = PhiOmega * 0.40 * Math.Pow(t_w, 2) * (1 + (4 * N / depth - 0.2) * Math.Pow(t_w / t_f, 1.5)) * Math.Sqrt(E * F_yw * t_f / t_w) * Q_f;

            if (IsLogginActive()) WriteCalcFalseToLog(
                1, PhiOmega, t_w, N, depth, t_f, E, F_yw, Q_f, lRes);

            return lRes;
        }

        /// <summary>
        /// Factored overload of CalcFalse. The factor scales the whole product, so TimesFactor 0
        /// gives 0 and a negative factor flips the sign.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double PhiOmega, double t_w, double N, double depth, double t_f, double E, double F_yw, double Q_f)
        {
            // Example: the J10-4 inputs with N 10 (ratio 0.5). Then 0.75*0.40*0.25 = 0.075, times
            // the bracket of about 1.636 gives about 0.1227, and times 1702.94 gives about 209.00.
            // TimesFactor 2 doubles that to about 418.00.
            var lRes = TimesFactor * PhiOmega * 0.40 * Math.Pow(t_w, 2) * (1 + (4 * N / depth - 0.2) * Math.Pow(t_w / t_f, 1.5)) * Math.Sqrt(E * F_yw * t_f / t_w) * Q_f;

            // The writer receives the same TimesFactor that scaled the result, so the factor shown
            // and the value shown stay consistent.
            if (IsLogginActive()) WriteCalcFalseToLog(
                TimesFactor, PhiOmega, t_w, N, depth, t_f, E, F_yw, Q_f, lRes);

            return lRes;
        }
    }
}
