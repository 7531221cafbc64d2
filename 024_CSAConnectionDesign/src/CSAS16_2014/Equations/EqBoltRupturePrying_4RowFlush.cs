/*
 * Returns the larger of 2·(P_t − Q_max)·(d_1+d_2) and 2·T_b·(d_1+d_2), optionally multiplied by a
 * factor. When logging is active, it records the symbolic and numeric forms with a note citing
 * AISC DG16 Table 3-3. Calc computes the value and then passes the inputs and the result to
 * WriteToLog. The class keeps no state.
 */
using General.Core;
using ME = MathExtensions.MathEx;
using UT = General.Core.DataType;
using static ConnectionDesignFramework.Design.EqEquation;
using ConnectionDesignFramework.Design;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBoltRupturePrying_4RowFlush : EqEquation
    {
        /// <summary>
        /// Slots 0–5 of the array hold fixed tokens. The later slots hold display names and then
        /// formatted values, both in Calc's parameter order. Slot 5 wraps the result on both sides.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P_t, double Q_max, double d_1, double d_2, double T_b, double Result)
        {
            string equationLine1, equationLine2, referenceNote;
            // Putting the factor in slot 7 shifts every later placeholder up by one compared with
            // the else branch. Each string must stay in step with its own array.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // (d_1 + d_2) appears in both candidates because both multiply the same distance
                // sum.
                equationLine1 = "{6} = {7} * (Max(2*({8} - {9})*({10} + {11}), 2*({12})*({10} + {11})))";
                equationLine2 = " = {7} * (Max(2*({13} - {14})*({15} + {16}), 2*({17})*({15} + {16}))) = {5}{18}{5}";
                referenceNote = "AISC DG16 Table 3-3";
                AddEquationToLog(equationLine1 + equationLine2,
                new[]{
                "~*s~"      , "~*S~"      , "~Unit1~"   , "~symbol~"        , "~*I~"    , "~*B~"     ,
                NomenclatureBEP.DisplayName(96),
                TimesFactor.ToSmartString(UT.None) , // Factor Applied
                NomenclatureBEP.DisplayName(48), NomenclatureBEP.DisplayName(54),
                NomenclatureBEP.DisplayName(7) , NomenclatureBEP.DisplayName(8) ,
                NomenclatureBEP.DisplayName(67),
                P_t.ToSmartString(UT.Load, "{2}[", "]{2}"),
                Q_max.ToSmartString(UT.Load, "{2}[", "]{2}"),
                d_1.ToSmartString(UT.Length, "{2}[", "]{2}"),
                d_2.ToSmartString(UT.Length, "{2}[", "]{2}"),
                T_b.ToSmartString(UT.Load, "{2}[", "]{2}"),
                Result.ToSmartString(UT.Moment, "{2}[", "]{2}")
                }, referenceNote, EQuationPriority.Low);

            }
            else
            {
                equationLine1 = "{6} = Max(2*({7} - {8})*({9} + {10}), 2*({11})*({9} + {10}))";
                equationLine2 = " = Max(2*({12} - {13})*({14} + {15}), 2*({16})*({14} + {15})) = {5}{17}{5}";
                referenceNote = "AISC DG16 Table 3-3";
                AddEquationToLog(equationLine1 + equationLine2,
                new[]{
                "~*s~"      , "~*S~"      , "~Unit1~"   , "~symbol~"        , "~*I~"    , "~*B~"     ,
                NomenclatureBEP.DisplayName(96),
                NomenclatureBEP.DisplayName(48), NomenclatureBEP.DisplayName(54),
                NomenclatureBEP.DisplayName(7) , NomenclatureBEP.DisplayName(8) ,
                NomenclatureBEP.DisplayName(67),
                P_t.ToSmartString(UT.Load, "{2}[", "]{2}"),
                Q_max.ToSmartString(UT.Load, "{2}[", "]{2}"),
                d_1.ToSmartString(UT.Length, "{2}[", "]{2}"),
                d_2.ToSmartString(UT.Length, "{2}[", "]{2}"),
                T_b.ToSmartString(UT.Load, "{2}[", "]{2}"),
                Result.ToSmartString(UT.Moment, "{2}[", "]{2}")
                }, referenceNote, EQuationPriority.Low);
            }

        }


        /// <summary>
        /// Both candidates multiply the same sum, so the choice comes down to whichever is larger,
        /// P_t − Q_max or T_b. Example: P_t=10, Q_max=4, T_b=7, d_1=3, d_2=5 gives 96 and 112, so
        /// 112. With TimesFactor 0.9 the result is 100.8.
        /// </summary>
        public static double Calc(double TimesFactor, double P_t, double Q_max, double d_1, double d_2, double T_b)
        {
            double calc = TimesFactor * ME.Max(
                  (2 * (P_t - Q_max) * (d_1  + d_2))
                , (2 * T_b * (d_1  + d_2)));
            // The computed value is logged as Result before it is returned, so the log matches the
            // return value.
            if (IsLogginActive()) { WriteToLog(TimesFactor, P_t, Q_max, d_1, d_2, T_b, calc); }
            return calc;
        }
        /// <summary>
        /// Unscaled overload with the same two candidates. It logs with a factor of 1.
        /// </summary>
        public static double Calc(double P_t, double Q_max, double d_1, double d_2, double T_b)
        {
            double calc = MathExtensions.MathEx.Max(
                (2 * (P_t - Q_max) * (d_1 + d_2))
                , (2 * T_b * (d_1 + d_2)));
            if (IsLogginActive()) { WriteToLog(1, P_t, Q_max, d_1, d_2, T_b, calc); }
            return calc;
        }


    }
}
