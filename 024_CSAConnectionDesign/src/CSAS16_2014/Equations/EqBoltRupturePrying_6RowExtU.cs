/*
 * Works out the largest of four candidates over three distances, optionally scales it by a factor,
 * and logs the equation citing AISC DG16 Table 4-4. d_0 goes with either P_t − Q_maxo or T_b, and
 * d_1 goes with either P_t − Q_maxi or T_b. d_2 is always multiplied by T_b. Each Calc overload
 * computes the value first and then passes the inputs and the result to WriteToLog. No state is
 * kept between calls.
 */
using General.Core;
using ME = MathExtensions.MathEx;
using UT = General.Core.DataType;
using static ConnectionDesignFramework.Design.EqEquation;
using ConnectionDesignFramework.Design;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBoltRupturePrying_6RowExtU : EqEquation
    {
        /// <summary>
        /// T_b comes before d_2 here, matching Calc's parameter order and the order of values in
        /// the arrays below. The parameters are all doubles, so swapping them would still compile.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P_t, double Q_maxo, double d_0, double Q_maxi, double d_1, double T_b, double d_2, double Result)
        {
            string equationLine1, equationLine2, referenceNote;
            // The factor branch places the factor at slot 7. Every later placeholder is one higher
            // than in the else branch.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Every candidate includes the T_b·d_2 term, either on its own or inside a summed
                // distance with T_b.
                equationLine1 = "{6} = {7} * (Max(2*({8} - {9})*{10} + 2*({8} - {11})*{12} + 2*({13})*{14}, 2*({8} - {9})*{10} + 2*({13})*({12} + {14}), 2*({8} - {11})*{12} + 2*({13})*({10} + {14}), 2*({13})*({10} + {12} + {14})))";
                equationLine2 = " = {7} * (Max(2*({15} - {16})*{17} + 2*({15} - {18})*{19} + 2*({20})*{21}, 2*({15} - {16})*{17} + 2*({20})*({19} + {21}), 2*({15} - {18})*{19} + 2*({20})*({17} + {21}), 2*({20})*({17} + {19} + {21}))) = {5}{22}{5}";
                referenceNote = "AISC DG16 Table 4-4";
                // Values are listed in parameter order, not in the order they first appear in the
                // formula. The placeholders pick them out by index, so reordering the array breaks
                // the printed equation.
                AddEquationToLog(equationLine1 + equationLine2,
                new[]
                {
                "~*s~"      , "~*S~"      , "~Unit1~"   , "~symbol~"        , "~*I~"    , "~*B~"     ,
                NomenclatureBEP.DisplayName(96),
                TimesFactor.ToSmartString(UT.None) , // Factor Applied
                NomenclatureBEP.DisplayName(48), NomenclatureBEP.DisplayName(56),
                NomenclatureBEP.DisplayName(6) , NomenclatureBEP.DisplayName(55),
                NomenclatureBEP.DisplayName(7) , NomenclatureBEP.DisplayName(67),
                NomenclatureBEP.DisplayName(8) ,
                P_t.ToSmartString(UT.Load, "{2}[", "]{2}"),
                Q_maxo.ToSmartString(UT.Load, "{2}[", "]{2}"),
                d_0.ToSmartString(UT.Length, "{2}[", "]{2}"),
                Q_maxi.ToSmartString(UT.Load, "{2}[", "]{2}"),
                d_1.ToSmartString(UT.Length, "{2}[", "]{2}"),
                T_b.ToSmartString(UT.Load, "{2}[", "]{2}"),
                d_2.ToSmartString(UT.Length, "{2}[", "]{2}"),
                Result.ToSmartString(UT.Moment, "{2}[", "]{2}")
                }, referenceNote, EQuationPriority.Low);
            }
            else
            {
                // Unfactored layout. The indexes start at {7} for the first symbol because no
                // factor slot precedes it.
                equationLine1 = "{6} = Max(2*({7} - {8})*{9} + 2*({7} - {10})*{11} + 2*({12})*{13}, 2*({7} - {8})*{9} + 2*({12})*({11} + {13}), 2*({7} - {10})*{11} + 2*({12})*({9} + {13}), 2*({12})*({9} + {11} + {13}))";
                equationLine2 = " = Max(2*({14} - {15})*{16} + 2*({14} - {17})*{18} + 2*({19})*{20}, 2*({14} - {15})*{16} + 2*({19})*({18} + {20}), 2*({14} - {17})*{18} + 2*({19})*({16} + {20}), 2*({19})*({16} + {18} + {20})) = {5}{21}{5}";
                referenceNote = "AISC DG16 Table 4-4";
                AddEquationToLog(equationLine1 + equationLine2,
                new[]
                {
                "~*s~"      , "~*S~"      , "~Unit1~"   , "~symbol~"        , "~*I~"    , "~*B~"     ,
                NomenclatureBEP.DisplayName(96),
                NomenclatureBEP.DisplayName(48), NomenclatureBEP.DisplayName(56),
                NomenclatureBEP.DisplayName(6) , NomenclatureBEP.DisplayName(55),
                NomenclatureBEP.DisplayName(7) , NomenclatureBEP.DisplayName(67),
                NomenclatureBEP.DisplayName(8) ,
                P_t.ToSmartString(UT.Load, "{2}[", "]{2}"),
                Q_maxo.ToSmartString(UT.Load, "{2}[", "]{2}"),
                d_0.ToSmartString(UT.Length, "{2}[", "]{2}"),
                Q_maxi.ToSmartString(UT.Load, "{2}[", "]{2}"),
                d_1.ToSmartString(UT.Length, "{2}[", "]{2}"),
                T_b.ToSmartString(UT.Load, "{2}[", "]{2}"),
                d_2.ToSmartString(UT.Length, "{2}[", "]{2}"),
                Result.ToSmartString(UT.Moment, "{2}[", "]{2}")
                }, referenceNote, EQuationPriority.Low);
            }

        }


        /// <summary>
        /// Example: P_t=10, Q_maxo=2, d_0=4, Q_maxi=6, d_1=3, T_b=5, d_2=2 gives 108, 114, 84 and
        /// 90, so 114 times TimesFactor. The last candidate, 2·T_b·(d_0+d_1+d_2), sets the lowest
        /// value the unscaled maximum can take.
        /// </summary>
        public static double Calc(double TimesFactor, double P_t, double Q_maxo, double d_0, double Q_maxi, double d_1, double T_b, double d_2)
        {
            double calc = TimesFactor * MathExtensions.MathEx.Max(
                  (2 * (P_t - Q_maxo) * d_0 + 2 * (P_t - Q_maxi) * d_1 + 2 * T_b * d_2)
                , (2 * (P_t - Q_maxo) * d_0 + 2 * T_b * (d_1 +  d_2))
                , (2 * (P_t - Q_maxi) * d_1 + 2 * T_b * (d_0  + d_2))
                , (2 * T_b * (d_0 + d_1 +  d_2)));
            // The value is logged as Result after it is computed, so the log shows what is
            // returned.
            if (IsLogginActive()) { WriteToLog(TimesFactor, P_t, Q_maxo, d_0, Q_maxi, d_1, T_b, d_2, calc); }
            return calc;
        }
        /// <summary>
        /// Unscaled overload: the same candidates, logged with a factor of 1.
        /// </summary>
        public static double Calc(double P_t, double Q_maxo, double d_0, double Q_maxi, double d_1, double T_b, double d_2)
        {
            double calc = MathExtensions.MathEx.Max(
                (2 * (P_t - Q_maxo) * d_0   + 2 * (P_t - Q_maxi) * d_1 + 2 * T_b * d_2)
                , (2 * (P_t - Q_maxo) * d_0 + 2 * T_b * (d_1 + d_2))
                , (2 * (P_t - Q_maxi) * d_1 + 2 * T_b * (d_0 + d_2))
                , (2 * T_b * (d_0 + d_1 + d_2)));
            if (IsLogginActive()) { WriteToLog(1, P_t, Q_maxo, d_0, Q_maxi, d_1, T_b, d_2, calc); }
            return calc;
        }


    }
}
