/*
 * Computes a column flange yielding value for an end plate with eight bolts per flange and a
 * stiffened column, in two variants selected by a boolean. Condition returns the boolean it is
 * given. CalcTrue and CalcFalse evaluate the same sum except for the h_3 terms, where CalcTrue
 * uses s and CalcFalse uses p_si. Each public method computes its result first. Only when
 * IsLogginActive reports logging on does it pass its inputs and result to a private writer, which
 * records the symbolic formula, the same formula with numbers, and the result. Overloads with
 * TimesFactor multiply the whole sum, and those without pass 1 to the writer.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBEP8BoltsPerFlangeStiffenedColumnFlangeYielding : EqEquation
    {
        #region Methods
        #region Private
        /// <summary>
        /// Records the outcome at low priority, with the display name at index 42 in slot 6 and the
        /// Result text in slot 8.
        /// </summary>
        private static void WriteConditionToLog(bool boltEdgeDistAboveSDist, bool Result)
        {
            EqEquation.AddEquationToLog("{6}{3} ® {3}{5}" +
                "{8}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureColumnPanel.DisplayName(42), boltEdgeDistAboveSDist.ToString(), Convert.ToString(Result) }, "", EQuationPriority.Low);
        }

        /// <summary>
        /// Slots 0 to 5 hold the same fixed tokens in every writer here. Next come the result name,
        /// the factor when shown, and the nine input names in the order b_c, h_1, s, h_2, p_so,
        /// h_3, h_4, g, p_b. The nine values follow in that same order, then the result, so a name
        /// at slot n has its value at slot n+9.
        /// </summary>
        private static void WriteCalcTrueToLog(
             double TimesFactor,
            double b_c,
            double h_1,
            double s,
            double h_2,
            double p_so,
            double h_3,
            double h_4,
            double g,
            double p_b,
            double Result)
        {
            // The two layouts are not interchangeable: with the factor shown, every later slot
            // shifts up by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Reads as name = factor * (symbolic sum) = factor * (numeric sum) = result,
                // following CalcTrue term for term.
                EqEquation.AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/{12}) + {13}*(1/{10}) + {14}*(1/{10})) + 2/{15}*" +
                    "({9}*({10} + {16}/4) + {11}*({12} + 3*{16}/4) + {13}*({10} + {16}/4) + {14}*({10} + 3*{16}/4) + {16}" +
                    "{1}2{1}) + {15}) = {7} * ({17}/2*({18}*(1/{19}) + {20}*(1/{21}) + {22}*(1/{19}) + {23}*(1/{19})) + 2/{24}" +
                    "*({18}*({19} + {25}/4) + {20}*({21} + 3*{25}/4) + {22}*({19} + {25}/4) + {23}*({19} + 3*{25}/4) + {25}" +
                    "{1}2{1}) + {24}) = {5}" +
                    "{26}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                     NomenclatureColumnPanel.DisplayName(54), TimesFactor.ToSmartString(), NomenclatureColumnPanel.DisplayName(3), NomenclatureColumnPanel.DisplayName(44),
                    NomenclatureColumnPanel.DisplayName(50), NomenclatureColumnPanel.DisplayName(45), NomenclatureColumnPanel.DisplayName(51), NomenclatureColumnPanel.DisplayName(46), NomenclatureColumnPanel.DisplayName(47), NomenclatureColumnPanel.DisplayName(53), NomenclatureColumnPanel.DisplayName(56),
                    b_c.ToSmartString(), h_1.ToSmartString(), s.ToSmartString(), h_2.ToSmartString(), p_so.ToSmartString(), h_3.ToSmartString(), h_4.ToSmartString(), g.ToSmartString(), p_b.ToSmartString(), Result.ToSmartString() }, "MCSA Table 6.3", EQuationPriority.Low);
            }
            else
            {
                // Same text without the factor: names start at slot 7, values at slot 16, and the
                // result is at slot 25.
                EqEquation.AddEquationToLog("{6} = {7}/2*({8}*(1/{9}) + {10}*(1/{11}) + {12}*(1/{9}) + {13}*(1/{9}))" +
                    " + 2/{14}*({8}*({9} + {15}/4) + {10}*({11} + 3*{15}/4) + {12}*({9} + {15}/4) + {13}*({9} + 3*{15}/4) " +
                    "+ {15}{1}2{1}) + {14} = {16}/2*({17}*(1/{18}) + {19}*(1/{20}) " +
                    "+ {21}*(1/{18}) + {22}*(1/{18})) + 2/{23}*({17}*({18} + {24}/4) + {19}*({20} + 3*{24}/4) + {21}*({18} + {24}/4) + " +
                    "{22}*({18} + 3*{24}/4) + {24}" +
                    "{1}2{1}) + {23} = {5}" +
                    "{25}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureColumnPanel.DisplayName(54), NomenclatureColumnPanel.DisplayName(3), NomenclatureColumnPanel.DisplayName(44), NomenclatureColumnPanel.DisplayName(50), NomenclatureColumnPanel.DisplayName(45), NomenclatureColumnPanel.DisplayName(51), NomenclatureColumnPanel.DisplayName(46), NomenclatureColumnPanel.DisplayName(47), NomenclatureColumnPanel.DisplayName(53), NomenclatureColumnPanel.DisplayName(56),
                    b_c.ToSmartString(), h_1.ToSmartString(), s.ToSmartString(), h_2.ToSmartString(), p_so.ToSmartString(), h_3.ToSmartString(), h_4.ToSmartString(), g.ToSmartString(), p_b.ToSmartString(), Result.ToSmartString() }, "MCSA Table 6.3", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Like WriteCalcTrueToLog, but with ten inputs. p_si (display name 52) follows h_3, so
        /// names and values each take one more slot and the result lands at slot 28 with the factor
        /// or 27 without.
        /// </summary>
        private static void WriteCalcFalseToLog(
            double TimesFactor,
            double b_c,
            double h_1,
            double s,
            double h_2,
            double p_so,
            double h_3,
            double p_si,
            double h_4,
            double g,
            double p_b,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                 // The h_3 terms pair with p_si here, the only place this text departs from the
                 // CalcTrue layout.
                 EqEquation.AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/{12}) + {13}*(1/{14}) + {15}*(1/{10})) + 2/{16}*" +
                    "({9}*({10} + {17}/4) + {11}*({12} + 3*{17}/4) + {13}*({14} + {17}/4) + {15}*({10} + 3*{17}/4) " +
                    "+ {17}{1}2{1}) + {16}) = {7} * ({18}/2*({19}*(1/{20}) + {21}*(1/{22}) + {23}*(1/{24}) + " +
                    "{25}*(1/{20})) + 2/{26}*({19}*({20} + {27}/4) + {21}*({22} + 3*{27}/4) +" +
                    " {23}*({24} + {27}/4) + {25}*({20} + 3*{27}/4) + {27}{1}2{1})" +
                    " + {26}) = {5}" +
                    "{28}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                     NomenclatureColumnPanel.DisplayName(54), TimesFactor.ToSmartString(), NomenclatureColumnPanel.DisplayName(3), NomenclatureColumnPanel.DisplayName(44), NomenclatureColumnPanel.DisplayName(50), NomenclatureColumnPanel.DisplayName(45),
                    NomenclatureColumnPanel.DisplayName(51), NomenclatureColumnPanel.DisplayName(46), NomenclatureColumnPanel.DisplayName(52), NomenclatureColumnPanel.DisplayName(47), NomenclatureColumnPanel.DisplayName(53), 
                    NomenclatureColumnPanel.DisplayName(56),
                    b_c.ToSmartString(), h_1.ToSmartString(), s.ToSmartString(), h_2.ToSmartString(), p_so.ToSmartString(), h_3.ToSmartString(), p_si.ToSmartString(), h_4.ToSmartString(), g.ToSmartString(), p_b.ToSmartString(), Result.ToSmartString() }, "MCSA Table 6.3", EQuationPriority.Low);
            }
            else
            {
                 EqEquation.AddEquationToLog("{6} = {7}/2*({8}*(1/{9}) + {10}*(1/{11}) + {12}*(1/{13})" +
                    " + {14}*(1/{9})) + 2/{15}*({8}*" +
                    "({9} + {16}/4) + {10}*({11} + 3*{16}/4) + {12}*({13} + {16}/4) + {14}*({9} + 3*{16}/4) + " +
                    "{16}{1}2{1}) + {15} = {17}/2*" +
                    "({18}*" +
                    "(1/{19}) + {20}*(1/{21}) + {22}" +
                    "*(1/{23}) + {24}*(1/{19})) + 2/{25}*" +
                    "({18}*({19} + {26}/4) + {20}*({21} + 3" +
                    "*{26}/4) + {22}*({23} + {26}/4) + {24}*({19} + 3*{26}/4) +" +
                    " {26}{1}2{1}) + {25} = {5}" +
                    "{27}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureColumnPanel.DisplayName(54), NomenclatureColumnPanel.DisplayName(3), NomenclatureColumnPanel.DisplayName(44), NomenclatureColumnPanel.DisplayName(50), NomenclatureColumnPanel.DisplayName(45), NomenclatureColumnPanel.DisplayName(51), NomenclatureColumnPanel.DisplayName(46), NomenclatureColumnPanel.DisplayName(52), NomenclatureColumnPanel.DisplayName(47), NomenclatureColumnPanel.DisplayName(53), NomenclatureColumnPanel.DisplayName(56),
                    b_c.ToSmartString(), h_1.ToSmartString(), s.ToSmartString(), h_2.ToSmartString(), p_so.ToSmartString(), h_3.ToSmartString(), p_si.ToSmartString(), h_4.ToSmartString(), g.ToSmartString(), p_b.ToSmartString(), Result.ToSmartString() }, "MCSA Table 6.3", EQuationPriority.Low);
            }
        }
        #endregion
        #region Public
        /// <summary>
        /// Returns its argument unchanged, so its only effect beyond passing the value through is
        /// the log entry.
        /// </summary>
        public static bool Condition(bool boltEdgeDistAboveSDist)
        {
            var Result = boltEdgeDistAboveSDist;
            // The string arrays and formatting are built only inside this gate, so with logging
            // off the call is just the comparison.
            if (IsLogginActive()) //to save running iins each time conditon used
                WriteConditionToLog(boltEdgeDistAboveSDist, Result);
            return Result;
        }


        public static double CalcTrue(double b_c, double h_1, double s, double h_2, double p_so, double h_3, double h_4, double g, double p_b)

        {
            // All operands are doubles, so a zero s, p_so or g yields Infinity or NaN rather than
            // an exception. Example: b_c=200, h_1=400, s=50, h_2=300, p_so=60, h_3=250, h_4=150,
            // g=100, p_b=80. The first part is 100*(8+5+5+3)=2100. The bracket is
            // 28000+36000+17500+16500+6400=104400, and 2/100 of it is 2088. Adding g=100 gives
            // 4288.
            var Result =

                 (b_c / 2 * (h_1 * (1 / s) + h_2 * (1 / p_so) + h_3 * (1 / s) + h_4 * (1 / s)) +

                      2 / g * (h_1 * (s + p_b / 4) + h_2 * (p_so + 3 * p_b / 4) + h_3 * (s + p_b / 4) + h_4 * (s + 3 * p_b / 4) + Math.Pow(p_b, 2)) + g);

            // Passes 1 as the factor, and the writer's MustApplyTimesFactor check then picks which
            // layout to print.
            if (IsLogginActive()) //to save running iins each time conditon used
                WriteCalcTrueToLog(1, b_c, h_1, s, h_2, p_so, h_3, h_4, g, p_b, Result);
            return Result;
        }

        public static double CalcTrue(double TimesFactor, double b_c, double h_1, double s, double h_2, double p_so, double h_3, double h_4, double g, double p_b)

        {
            // TimesFactor multiplies the entire sum, including the trailing g, so a factor of 2 on
            // the example in the other overload gives 8576.
            var Result =

                 TimesFactor * (b_c / 2 * (h_1 * (1 / s) + h_2 * (1 / p_so) + h_3 * (1 / s) + h_4 * (1 / s)) +

                      2 / g * (h_1 * (s + p_b / 4) + h_2 * (p_so + 3 * p_b / 4) + h_3 * (s + p_b / 4) + h_4 * (s + 3 * p_b / 4) + Math.Pow(p_b, 2)) + g);

            // The actual TimesFactor goes to the writer so the logged text matches the scaled
            // result.
            if (IsLogginActive()) //to save running iins each time conditon used
                WriteCalcTrueToLog(TimesFactor, b_c, h_1, s, h_2, p_so, h_3, h_4, g, p_b, Result);
            return Result;
        }

        /// <summary>
        /// p_si sits between h_3 and h_4, so a positional caller switching from CalcTrue must
        /// insert it there.
        /// </summary>
        public static double CalcFalse(double b_c, double h_1, double s, double h_2, double p_so, double h_3, double p_si, double h_4, double g, double p_b)
        {
            // Only the h_3 terms change, to 1/p_si and p_si + p_b/4. With the CalcTrue example and
            // p_si=40, h_3/p_si is 6.25, so the first part is 100*22.25=2225. The h_3 bracket term
            // becomes 250*60=15000, making the bracket 101900 and 2038 after 2/g. The result is
            // 2225+2038+100=4363.
            var Result =

                       (b_c / 2 * (h_1 * (1 / s) + h_2 * (1 / p_so) + h_3 * (1 / p_si) + h_4 * (1 / s)) +

                       2 / g * (h_1 * (s + p_b / 4) + h_2 * (p_so + 3 * p_b / 4) + h_3 * (p_si + p_b / 4) + h_4 * (s + 3 * p_b / 4) + Math.Pow(p_b, 2)) + g);

            // Passes 1 as the factor, as the factor-free CalcTrue does.
            if (IsLogginActive()) //to save running iins each time conditon used
                WriteCalcFalseToLog(1, b_c, h_1, s, h_2, p_so, h_3, p_si, h_4, g, p_b, Result);
            return Result;
        }

        public static double CalcFalse(double TimesFactor, double b_c, double h_1, double s, double h_2, double p_so, double h_3, double p_si, double h_4, double g, double p_b)
        {
            // Same sum as the other CalcFalse, scaled as a whole, so a factor of 2 on its example
            // gives 8726.
            var Result =

                       TimesFactor * (b_c / 2 * (h_1 * (1 / s) + h_2 * (1 / p_so) + h_3 * (1 / p_si) + h_4 * (1 / s)) +

                       2 / g * (h_1 * (s + p_b / 4) + h_2 * (p_so + 3 * p_b / 4) + h_3 * (p_si + p_b / 4) + h_4 * (s + 3 * p_b / 4) + Math.Pow(p_b, 2)) + g);

            // The writer receives p_si right after h_3, matching this method's parameter order.
            if (IsLogginActive()) //to save running iins each time conditon used
                WriteCalcFalseToLog(TimesFactor, b_c, h_1, s, h_2, p_so, h_3, p_si, h_4, g, p_b, Result);
            return Result;
        }
        #endregion
        #endregion
    }
}
