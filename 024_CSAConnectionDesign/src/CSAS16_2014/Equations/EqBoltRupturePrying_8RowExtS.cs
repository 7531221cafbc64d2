/*
 * Works out the largest of four candidates over four distances, optionally scales it by a factor,
 * and logs the equation citing AISC DG16 Table 4-6. d_0 goes with either P_t − Q_maxo or T_b. d_1
 * and d_3 are summed and share P_t − Q_maxi or T_b, and d_2 always goes with T_b. The arithmetic
 * and log layout match EqBoltRupturePrying_8RowExtU; only the cited table differs. Calc computes
 * the value first and then hands the inputs and the result to WriteToLog. No state is kept.
 */
using General.Core;
using ME = MathExtensions.MathEx;
using UT = General.Core.DataType;
using static ConnectionDesignFramework.Design.EqEquation;
using ConnectionDesignFramework.Design;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBoltRupturePrying_8RowExtS : EqEquation
    {
        /// <summary>
        /// The parameter order is d_0, d_1, d_3, then T_b and d_2, and the value array follows the
        /// same order. All parameters are doubles, so a positional swap would compile without
        /// error.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P_t, double Q_maxo, double d_0
                                      , double Q_maxi, double d_1, double d_3, double T_b, double d_2, double Result)
        {
            string equationLine1, equationLine2, referenceNote;
            // The factor takes slot 7, so every later index is one above the else branch.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In the symbolic line, {12}+{13} is the d_1+d_3 pair. Because T_b is listed
                // between them, the all-T_b candidate lists d_2 before d_3.
                equationLine1 = "{6} = {7} * (Max(2*({8} - {9})*{10} + 2*({8} - {11})*({12} + {13}) + 2*({14})*{15}, 2*({8} - {9})*{10} + 2*({14})*({12} + {15} + {13}), 2*({8} - {11})*({12} + {13}) + 2*({14})*({10} + {15}), 2*({14})*({10} + {12} + {15} + {13})))";
                equationLine2 = " = {7} * (Max(2*({16} - {17})*{18} + 2*({16} - {19})*({20} + {21}) + 2*({22})*{23}, 2*({16} - {17})*{18} + 2*({22})*({20} + {23} + {21}), 2*({16} - {19})*({20} + {21}) + 2*({22})*({18} + {23}), 2*({22})*({18} + {20} + {23} + {21}))) = {5}{24}{5}";
                referenceNote = "AISC DG16 Table 4-6";
                // Slot 5 wraps the result on both sides. The formatted values take the slots after
                // the display names, in parameter order.
                AddEquationToLog(equationLine1 + equationLine2,
                new[]
                {
                "~*s~"      , "~*S~"      , "~Unit1~"   , "~symbol~"        , "~*I~"    , "~*B~"     ,
                NomenclatureBEP.DisplayName(96),
                TimesFactor.ToSmartString(UT.None) , // Factor Applied
                NomenclatureBEP.DisplayName(48), NomenclatureBEP.DisplayName(56),
                NomenclatureBEP.DisplayName(6) , NomenclatureBEP.DisplayName(55),
                NomenclatureBEP.DisplayName(7) , NomenclatureBEP.DisplayName(9) ,
                NomenclatureBEP.DisplayName(67), NomenclatureBEP.DisplayName(8) ,
                P_t.ToSmartString(UT.Load, "{2}[", "]{2}"),
                Q_maxo.ToSmartString(UT.Load, "{2}[", "]{2}"),
                d_0.ToSmartString(UT.Length, "{2}[", "]{2}"),
                Q_maxi.ToSmartString(UT.Load, "{2}[", "]{2}"),
                d_1.ToSmartString(UT.Length, "{2}[", "]{2}"),
                d_3.ToSmartString(UT.Length, "{2}[", "]{2}"),
                T_b.ToSmartString(UT.Load, "{2}[", "]{2}"),
                d_2.ToSmartString(UT.Length, "{2}[", "]{2}"),
                Result.ToSmartString(UT.Moment, "{2}[", "]{2}")
                }, referenceNote, EQuationPriority.Low);
            }
            else
            {
                // Unfactored layout. Each index is one lower than in the factored strings.
                equationLine1 = "{6} = Max(2*({7} - {8})*{9} + 2*({7} - {10})*({11} + {12}) + 2*({13})*{14}, 2*({7} - {8})*{9} + 2*({13})*({11} + {14} + {12}), 2*({7} - {10})*({11} + {12}) + 2*({13})*({9} + {14}), 2*({13})*({9} + {11} + {14} + {12}))";
                equationLine2 = " = Max(2*({15} - {16})*{17} + 2*({15} - {18})*({19} + {20}) + 2*({21})*{22}, 2*({15} - {16})*{17} + 2*({21})*({19} + {22} + {20}), 2*({15} - {18})*({19} + {20}) + 2*({21})*({17} + {22}), 2*({21})*({17} + {19} + {22} + {20})) = {5}{23}{5}";
                referenceNote = "AISC DG16 Table 4-6";
                AddEquationToLog(equationLine1 + equationLine2,
                new[]
                {
                "~*s~"      , "~*S~"      , "~Unit1~"   , "~symbol~"        , "~*I~"    , "~*B~"     ,
                NomenclatureBEP.DisplayName(96),
                NomenclatureBEP.DisplayName(48), NomenclatureBEP.DisplayName(56),
                NomenclatureBEP.DisplayName(6) , NomenclatureBEP.DisplayName(55),
                NomenclatureBEP.DisplayName(7) , NomenclatureBEP.DisplayName(9) ,
                NomenclatureBEP.DisplayName(67), NomenclatureBEP.DisplayName(8) ,
                P_t.ToSmartString(UT.Load, "{2}[", "]{2}"),
                Q_maxo.ToSmartString(UT.Load, "{2}[", "]{2}"),
                d_0.ToSmartString(UT.Length, "{2}[", "]{2}"),
                Q_maxi.ToSmartString(UT.Load, "{2}[", "]{2}"),
                d_1.ToSmartString(UT.Length, "{2}[", "]{2}"),
                d_3.ToSmartString(UT.Length, "{2}[", "]{2}"),
                T_b.ToSmartString(UT.Load, "{2}[", "]{2}"),
                d_2.ToSmartString(UT.Length, "{2}[", "]{2}"),
                Result.ToSmartString(UT.Moment, "{2}[", "]{2}")
                }, referenceNote, EQuationPriority.Low);
            }

        }


        /// <summary>
        /// Example: P_t=10, Q_maxo=2, d_0=4, Q_maxi=6, d_1=3, d_3=1, T_b=5, d_2=2 gives 116, 124,
        /// 92 and 100, so 124 times TimesFactor. The unscaled maximum is never below
        /// 2·T_b·(d_0+d_1+d_2+d_3).
        /// </summary>
        public static double Calc(double TimesFactor, double P_t, double Q_maxo, double d_0, double Q_maxi, double d_1, double d_3, double T_b, double d_2)
        {
            double calc = TimesFactor * MathExtensions.MathEx.Max(
                (2 * (P_t - Q_maxo) * d_0 + 2 * (P_t - Q_maxi) * (d_1 + d_3) + 2 * T_b * d_2)
                , (2 * (P_t - Q_maxo) * d_0 + 2 * T_b * (d_1 + d_2 + d_3))
                , (2 * (P_t - Q_maxi) * (d_1 + d_3) + 2 * T_b * (d_0 + d_2))
                , (2 * T_b * (d_0 + d_1 + d_2 + d_3)));
            // The computed value is logged as Result before it is returned.
            if (IsLogginActive()) { WriteToLog(TimesFactor, P_t, Q_maxo, d_0, Q_maxi, d_1, d_3, T_b, d_2, calc); }
            return calc;
        }
        /// <summary>
        /// Unscaled overload: the same candidates, logged with a factor of 1.
        /// </summary>
        public static double Calc(double P_t, double Q_maxo, double d_0, double Q_maxi, double d_1, double d_3, double T_b, double d_2)
        {
            double calc = MathExtensions.MathEx.Max(
                (2 * (P_t - Q_maxo) * d_0 + 2 * (P_t - Q_maxi) * (d_1 + d_3) + 2 * T_b * d_2)
                , (2 * (P_t - Q_maxo) * d_0 + 2 * T_b * (d_1 + d_2 + d_3))
                , (2 * (P_t - Q_maxi) * (d_1 + d_3) + 2 * T_b * (d_0 + d_2))
                , (2 * T_b * (d_0 + d_1 + d_2 + d_3)));
            if (IsLogginActive()) { WriteToLog(1, P_t, Q_maxo, d_0, Q_maxi, d_1, d_3, T_b, d_2, calc); }
            return calc;
        }


    }
}
