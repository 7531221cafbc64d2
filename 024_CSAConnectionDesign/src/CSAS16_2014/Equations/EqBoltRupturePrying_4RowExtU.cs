/*
 * Works out the largest of four candidate sums of 2·load·distance products, optionally scaled by a
 * factor, and logs the equation when logging is on. The first group pairs Q_maxo with d_0 and the
 * second pairs Q_maxi with d_1. Each Calc overload computes the value first and then passes every
 * input and the result to the private WriteToLog. That method writes a symbolic line and a numeric
 * line citing AISC DG16 Table 4-2. No state is kept between calls.
 */
using General.Core;
using ME = MathExtensions.MathEx;
using UT = General.Core.DataType;
using static ConnectionDesignFramework.Design.EqEquation;
using ConnectionDesignFramework.Design;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBoltRupturePrying_4RowExtU : EqEquation
    {
        /// <summary>
        /// The placeholders in the format strings are positions in the array passed with them.
        /// Slots 0–5 are fixed tokens. After them come the display names for the symbolic line and
        /// then the formatted values for the numeric line, in Calc's parameter order. The result is
        /// wrapped on both sides by slot 5.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P_t, double Q_maxo, double d_0, double Q_maxi, double d_1, double T_b, double Result)
        {
            string equationLine1, equationLine2, referenceNote;
            // The factor branch puts the factor string in slot 7. Every later placeholder is
            // therefore one higher than in the else branch, so each string must be edited together
            // with its own array.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The four Max arguments follow Calc's four candidates in the same order. If
                // Calc's expression changes, this line and the numeric line below must change with
                // it.
                equationLine1 = "{6} = {7} * (Max(2*({8} - {9})*{10} + 2*({8} - {11})*{12}, 2*({8} - {9})*{10} + 2*({13})*{12}, 2*({8} - {11})*{12} + 2*({13})*{10}, 2*({13})*({10} + {12})))";
                equationLine2 = " = {7} * (Max(2*({14} - {15})*{16} + 2*({14} - {17})*{18}, 2*({14} - {15})*{16} + 2*({19})*{18}, 2*({14} - {17})*{18} + 2*({19})*{16}, 2*({19})*({16} + {18}))) = {5}{20}{5}";
                referenceNote = "AISC DG16 Table 4-2";
                // The two lines are joined with no separator, which is why the numeric line starts
                // with " = ".
                AddEquationToLog(equationLine1 + equationLine2,
                new[]
                {
                "~*s~"      , "~*S~"      , "~Unit1~"   , "~symbol~"        , "~*I~"    , "~*B~"     ,
                NomenclatureBEP.DisplayName(96),
                TimesFactor.ToSmartString(UT.None) , // Factor Applied
                NomenclatureBEP.DisplayName(48), NomenclatureBEP.DisplayName(56),
                NomenclatureBEP.DisplayName(6) , NomenclatureBEP.DisplayName(55),
                NomenclatureBEP.DisplayName(7) , NomenclatureBEP.DisplayName(67),
                P_t.ToSmartString(UT.Load, "{2}[", "]{2}"),
                Q_maxo.ToSmartString(UT.Load, "{2}[", "]{2}"),
                d_0.ToSmartString(UT.Length, "{2}[", "]{2}"),
                Q_maxi.ToSmartString(UT.Load, "{2}[", "]{2}"),
                d_1.ToSmartString(UT.Length, "{2}[", "]{2}"),
                T_b.ToSmartString(UT.Load, "{2}[", "]{2}"),
                Result.ToSmartString(UT.Moment, "{2}[", "]{2}")
                }, referenceNote, EQuationPriority.Low);
            }
            else
            {
                // Same equation without a factor. The first symbol name sits at {7} because no
                // factor slot comes before it.
                equationLine1 = "{6} = Max(2*({7} - {8})*{9} + 2*({7} - {10})*{11}, 2*({7} - {8})*{9} + 2*({12})*{11}, 2*({7} - {10})*{11} + 2*({12})*{9}, 2*({12})*({9} + {11}))";
                equationLine2 = " = Max(2*({13} - {14})*{15} + 2*({13} - {16})*{17}, 2*({13} - {14})*{15} + 2*({18})*{17}, 2*({13} - {16})*{17} + 2*({18})*{15}, 2*({18})*({15} + {17})) = {5}{19}{5}";
                referenceNote = "AISC DG16 Table 4-2";
                AddEquationToLog(equationLine1 + equationLine2,
                new[]
                {
                "~*s~"      , "~*S~"      , "~Unit1~"   , "~symbol~"        , "~*I~"    , "~*B~"     ,
                NomenclatureBEP.DisplayName(96),
                NomenclatureBEP.DisplayName(48), NomenclatureBEP.DisplayName(56),
                NomenclatureBEP.DisplayName(6) , NomenclatureBEP.DisplayName(55),
                NomenclatureBEP.DisplayName(7) , NomenclatureBEP.DisplayName(67),
                P_t.ToSmartString(UT.Load, "{2}[", "]{2}"),
                Q_maxo.ToSmartString(UT.Load, "{2}[", "]{2}"),
                d_0.ToSmartString(UT.Length, "{2}[", "]{2}"),
                Q_maxi.ToSmartString(UT.Load, "{2}[", "]{2}"),
                d_1.ToSmartString(UT.Length, "{2}[", "]{2}"),
                T_b.ToSmartString(UT.Load, "{2}[", "]{2}"),
                Result.ToSmartString(UT.Moment, "{2}[", "]{2}")
                }, referenceNote, EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Each candidate gives each group either its (P_t − group load) term or the T_b term.
        /// Example: P_t=10, Q_maxo=2, d_0=4, Q_maxi=6, d_1=3, T_b=5 gives 88, 94, 64 and 70, so the
        /// result is 94 times TimesFactor. The last candidate means the unscaled maximum is never
        /// below 2·T_b·(d_0+d_1), even when P_t is smaller than either group load.
        /// </summary>
        public static double Calc(double TimesFactor, double P_t, double Q_maxo, double d_0, double Q_maxi, double d_1, double T_b)
        {
            double calc = TimesFactor * ME.Max(
                  (2 * (P_t - Q_maxo) * d_0 + 2 * (P_t - Q_maxi) * d_1)
                , (2 * (P_t - Q_maxo) * d_0 + 2 * T_b * d_1)
                , (2 * (P_t - Q_maxi) * d_1 + 2 * T_b * d_0)
                , (2 * T_b * (d_0 + d_1)));
            // Logging runs after the value is computed and is given that value as Result, so the
            // log shows exactly what is returned.
            if (IsLogginActive()) { WriteToLog(TimesFactor, P_t, Q_maxo, d_0, Q_maxi, d_1, T_b, calc); }
            return calc;
        }
        /// <summary>
        /// Unscaled overload: the same four candidates with no multiplier. It logs with a factor of
        /// 1.
        /// </summary>
        public static double Calc(double P_t, double Q_maxo, double d_0, double Q_maxi, double d_1, double T_b)
        {
            double calc = MathExtensions.MathEx.Max(
                (2 * (P_t - Q_maxo) * d_0 + 2 * (P_t - Q_maxi) * d_1)
                , (2 * (P_t - Q_maxo) * d_0 + 2 * T_b * d_1)
                , (2 * (P_t - Q_maxi) * d_1 + 2 * T_b * d_0)
                , (2 * T_b * (d_0 + d_1)));
            if (IsLogginActive()) { WriteToLog(1, P_t, Q_maxo, d_0, Q_maxi, d_1, T_b, calc); }
            return calc;
        }
    }
}
