/*
 * Evaluates a column-flange yielding expression for an end-plate connection with four bolts per
 * flange and a stiffened column. When logging is on, it writes each step to the equation log.
 * Condition only echoes its boolean flag into the log. CalcTrue and CalcFalse are two forms of one
 * expression; the only difference is that CalcTrue puts s in both slots where CalcFalse uses s and
 * a separate p_si. Every Calc overload computes its value first and only then, if IsLogginActive
 * reports true, passes the inputs and result to its private writer, so logging never changes the
 * returned number. The writers show the formula with symbols and again with values, cite MCSA
 * Table 6.3, and format all lengths and the result in mm.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBEP4BoltsPerFlangeStiffenedColumnFlangeYielding : EqEquation
    {
        #region Functions
        /// <summary>
        /// Writes the condition line: the display name of column-panel symbol 42, then the result
        /// wrapped in the BOLD style marker.
        /// </summary>
        private static void WriteConditionToLog(bool boltEdgeDistAboveSDist, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                     new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureColumnPanel.DisplayName(42), boltEdgeDistAboveSDist.ToString(),
                                               Convert.ToString(Result) },
                     "",
                     EQuationPriority.Medium
                     );

        }
        /// <summary>
        /// Writes the CalcTrue formula twice, once with symbol names and once with numbers,
        /// followed by the bold result. Placeholders 0 to 5 are the style markers at the head of
        /// the array, so symbols and values start at index 6. Adding or removing an array entry
        /// shifts every later index, and the trailing index comments track those positions. Because
        /// s fills both distance slots, its symbol and value entries are each listed once and
        /// repeated inside the template.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double b_c, double h_1, double s, double h_o, double p_so, double g, double Result)
        {
            // When MustApplyTimesFactor accepts the factor, the template puts the factor in front
            // of the whole bracketed expression. Otherwise the factor is left out and every later
            // index is one lower.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10} + 1/{10}) + {11}*(1/{10} + 1/{12})) + 2/{13}*({9}*({10} + {10}) + {11}*({10} + {12}))) = {7} * ({14}/2*({15}*(1/{16} + 1/{16}) + {17}*(1/{16} + 1/{18})) + 2/{19}*({15}*({16} + {16}) + {17}*({16} + {18}))) = {5}{20}{5}",
                         new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,NomenclatureColumnPanel.DisplayName(54), TimesFactor.ToSmartString(DataType.NONE),//6  7
                                  NomenclatureColumnPanel.DisplayName(3), NomenclatureColumnPanel.DisplayName(44), NomenclatureColumnPanel.DisplayName(50),NomenclatureColumnPanel.DisplayName(43),NomenclatureColumnPanel.DisplayName(51),NomenclatureColumnPanel.DisplayName(53),//8  9 10 11 12 13
                                  b_c.ToSmartString(DataType.mm), h_1.ToSmartString(DataType.mm), s.ToSmartString(DataType.mm), h_o.ToSmartString(DataType.mm), 
                                   p_so.ToSmartString(DataType.mm), g.ToSmartString(DataType.mm), Result.ToSmartString(DataType.mm) },//14 15 16 17 18 19 20

                         "MCSA Table 6.3",
                         EQuationPriority.Medium
                         );
            else
                AddEquationToLog(
                    "{6} = {7}/2*({8}*(1/{9} + 1/{9}) + {10}*(1/{9} + 1/{11})) + 2/{12}*({8}*({9} + {9}) + {10}*({9} + {11})) = {13}/2*({14}*(1/{15} + 1/{15}) + {16}*(1/{15} + 1/{17})) + 2/{18}*({14}*({15} + {15}) + {16}*({15} + {17})) = {5}{19}{5}",
                         new[] {EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureColumnPanel.DisplayName(54), NomenclatureColumnPanel.DisplayName(3),//6 7 8
                                NomenclatureColumnPanel.DisplayName(44), NomenclatureColumnPanel.DisplayName(50),NomenclatureColumnPanel.DisplayName(43),NomenclatureColumnPanel.DisplayName(51),//9 10 11 12
                                NomenclatureColumnPanel.DisplayName(53), b_c.ToSmartString(DataType.mm), h_1.ToSmartString(DataType.mm),s.ToSmartString(DataType.mm),//13 14 15 16
                                h_o.ToSmartString(DataType.mm),p_so.ToSmartString(DataType.mm),g.ToSmartString(DataType.mm),Result.ToSmartString(DataType.mm)}, //17 18 19 20
                         "MCSA Table 6.3",
                         EQuationPriority.Medium
                         );
            }

        /// <summary>
        /// Same layout as WriteCalcTrueToLog, but p_si gets its own symbol (column-panel name 52)
        /// and its own value, so these templates run two indices further than the CalcTrue ones.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double b_c, double h_1, double s, double p_si, double h_o, double p_so, double g, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10} + 1/{11}) + {12}*(1/{10} + 1/{13})) + 2/{14}*({9}*({10} + {11}) + {12}*({10} + {13}))) = {7} * ({15}/2*({16}*(1/{17} + 1/{18}) + {19}*(1/{17} + 1/{20})) + 2/{21}*({16}*({17} + {18}) + {19}*({17} + {20}))) = {5}{22}{5}",
                         new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,NomenclatureColumnPanel.DisplayName(54), TimesFactor.ToSmartString(DataType.NONE),//6  7
                                  NomenclatureColumnPanel.DisplayName(3), NomenclatureColumnPanel.DisplayName(44), NomenclatureColumnPanel.DisplayName(50),NomenclatureColumnPanel.DisplayName(52),NomenclatureColumnPanel.DisplayName(43),NomenclatureColumnPanel.DisplayName(51),NomenclatureColumnPanel.DisplayName(53),//8  9 10 11 12 13 14
                                  b_c.ToSmartString(DataType.mm), h_1.ToSmartString(DataType.mm), s.ToSmartString(DataType.mm), p_si.ToSmartString(DataType.mm), h_o.ToSmartString(DataType.mm), p_so.ToSmartString(DataType.mm), g.ToSmartString(DataType.mm), Result.ToSmartString(DataType.mm)
                         },//15 16 17 18 19 20 21 22

                         "MCSA Table 6.3",
                         EQuationPriority.Medium
                         );
            else
                AddEquationToLog("{6} = {7}/2*({8}*(1/{9} + 1/{10}) + {11}*(1/{9} + 1/{12})) + 2/{13}*({8}*({9} + {10}) + {11}*({9} + {12})) = {14}/2*({15}*(1/{16} + 1/{17}) + {18}*(1/{16} + 1/{19})) + 2/{20}*({15}*({16} + {17}) + {18}*({16} + {19})) = {5}{21}{5}",
                        new[] {EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureColumnPanel.DisplayName(54), NomenclatureColumnPanel.DisplayName(3),//6 7 8
                               NomenclatureColumnPanel.DisplayName(44), NomenclatureColumnPanel.DisplayName(50),NomenclatureColumnPanel.DisplayName(52),NomenclatureColumnPanel.DisplayName(43),NomenclatureColumnPanel.DisplayName(51),//9 10 11 12 13
                               NomenclatureColumnPanel.DisplayName(53), b_c.ToSmartString(DataType.mm), h_1.ToSmartString(DataType.mm),s.ToSmartString(DataType.mm), p_si.ToSmartString(DataType.mm),//14 15 16 17 18
                               h_o.ToSmartString(DataType.mm),p_so.ToSmartString(DataType.mm),g.ToSmartString(DataType.mm),Result.ToSmartString(DataType.mm)//19 20 21 22
                         },
                         "MCSA Table 6.3",
                         EQuationPriority.Medium
                         );

        }

        /// <summary>
        /// The result is exactly the flag passed in; apart from returning it, the only effect is
        /// the optional log entry.
        /// </summary>
        public static bool Condition(bool boltEdgeDistAboveSDist)
        {
            bool Result;
            Result = boltEdgeDistAboveSDist;
            if (IsLogginActive())
                WriteConditionToLog(boltEdgeDistAboveSDist, Result);
            return Result;
        }

        /// <summary>
        /// Computes b_c/2·(h_1·(1/s+1/s) + h_o·(1/s+1/p_so)) + 2/g·(h_1·(s+s) + h_o·(s+p_so)).
        /// Example: b_c=200, h_1=300, s=50, h_o=400, p_so=40, g=100. The first part is
        /// 100·(300·0.04 + 400·0.045) = 3000, the second is 0.02·(300·100 + 400·90) = 1320, giving
        /// 4320.
        /// </summary>
        public static double CalcTrue(double b_c, double h_1, double s, double h_o, double p_so, double g)
        {
            double Result;
            // Every division has a double operand, so an s, p_so or g of zero gives an infinite
            // value rather than an exception. That value is returned and logged as it is.
            Result = b_c / 2 * (h_1 * (1 / s + 1 / s) + h_o * (1 / s + 1 / p_so)) + 2 / g * (h_1 * (s + s) + h_o * (s + p_so));
            if (IsLogginActive())
                WriteCalcTrueToLog(1, b_c, h_1, s, h_o, p_so, g, Result);
            return Result;
        }

        /// <summary>
        /// To calc an unfactored m-sequnce like in table 6.3 via a TimesFactor = 1.0. (Means without cDutyCYC or cEarthq)
        /// </summary>
        public static double CalcTrue(double TimesFactor, double b_c, double h_1, double s, double h_o, double p_so, double g)
        {
            double Result;
            // The factor multiplies the whole sum, so TimesFactor 1.5 turns the 4320 example into
            // 6480.
            Result = TimesFactor * (b_c / 2 * (h_1 * (1 / s + 1 / s) + h_o * (1 / s + 1 / p_so)) + 2 / g * (h_1 * (s + s) + h_o * (s + p_so)));
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, b_c, h_1, s, h_o, p_so, g, Result);
            return Result;
        }

        /// <summary>
        /// Same expression as CalcTrue except that p_si replaces the second s in both h_1 terms, so
        /// with p_si equal to s the two methods return the same value. Here p_si sits between s and
        /// h_o in the parameter list, so positional calls cannot reuse CalcTrue's argument order.
        /// </summary>
        public static double CalcFalse(double b_c, double h_1, double s, double p_si, double h_o, double p_so, double g)
        {
            double Result;
            Result = b_c / 2 * (h_1 * (1 / s + 1 / p_si) + h_o * (1 / s + 1 / p_so)) + 2 / g * (h_1 * (s + p_si) + h_o * (s + p_so));
            if (IsLogginActive())
                WriteCalcFalseToLog(1, b_c, h_1, s, p_si, h_o, p_so, g, Result);
            return Result;
        }

        /// <summary>
        /// To calc an unfactored m-sequnce like in table 6.3 via a TimesFactor = 1.0. (Means without cDutyCYC or cEarthq)
        /// </summary>
        public static double CalcFalse(double TimesFactor, double b_c, double h_1, double s, double p_si, double h_o, double p_so, double g)
        {
            double Result;
            // With the CalcTrue example inputs and p_si=60, the h_1 terms become 300·(0.02+0.0167)
            // ≈ 11 and 300·110 = 33000. That gives 100·29 = 2900 plus 0.02·69000 = 1380, so 4280
            // before TimesFactor is applied.
            Result = TimesFactor * (b_c / 2 * (h_1 * (1 / s + 1 / p_si) + h_o * (1 / s + 1 / p_so)) + 2 / g * (h_1 * (s + p_si) + h_o * (s + p_so)));
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor , b_c, h_1, s, p_si, h_o, p_so, g, Result);
            return Result;
        }

        #endregion
    }
}
