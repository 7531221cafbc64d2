/*
 * Returns the smaller of phi·w·(N + 10t)·F_y and 1.45·phi·w²·√(F_y·E), optionally scaled by a
 * multiplier. When logging is active, it also logs the Min expression with names, values and
 * result. Both Calc overloads compute before logging. WriteToLog selects the layout with or
 * without the multiplier through MustApplyTimesFactor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqWebCrippling : EqEquation
    {
        /// <summary>
        /// Names of phi, w, N, t, F_y and E sit at indices 8 to 13 with the multiplier and 7 to 12
        /// without, their values follow in the same order, and the result comes last. The repeated
        /// w index mirrors w·w in the code, and {1}1/2{1} stands for the square root.
        /// </summary>
        static void WriteToLog(double TimesFactor, double phi_bi, double w, double N, double t, double F_y, double E, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Min({8}*{9}*({10} + 10*{11})*{12}, 1.45*{8}*{9}*{9}*({12}*{13}){1}1/2{1})) = {7} * (Min({14}*{15}*({16} + 10*{17})*{18}, 1.45*{14}*{15}*{15}*({18}*{19}){1}1/2{1})) = {5}{20}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.WebCrippling),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.PhiInternal),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.w),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.N_Yielding),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.t),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.F_y),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.E),
                        phi_bi.ToSmartString(DataType.Unitless),
                        w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        N.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        E.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    @"Cl. 14.3.2", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = Min({7}*{8}*({9} + 10*{10})*{11}, 1.45*{7}*{8}*{8}*({11}*{12}){1}1/2{1}) = Min({13}*{14}*({15} + 10*{16})*{17}, 1.45*{13}*{14}*{14}*({17}*{18}){1}1/2{1}) = {5}{19}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.WebCrippling),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.PhiInternal),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.w),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.N_Yielding),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.t),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.F_y),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.E),
                        phi_bi.ToSmartString(DataType.Unitless),
                        w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        N.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        E.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    @"Cl. 14.3.2", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example in N and mm with phi 0.8, w 10, N 100, t 20, F_y 350 and E 200000: the first
        /// term is 0.8·10·300·350 = 840000. The second is 1.16·100·√70000000 ≈ 970500, so the first
        /// term governs.
        /// </summary>
        public static double Calc(double TimesFactor, double phi_bi, double w, double N, double t, double F_y, double E)
        {
            // The multiplier is applied after the minimum is taken, so it never changes which term
            // governs; with a factor of 2 the example gives 1680000.
            double Result = TimesFactor * (MathEx.Min(phi_bi * w * (N + 10 * t) * F_y, 1.45 * phi_bi * w * w * Math.Sqrt(F_y * E)));
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi_bi, w, N, t, F_y, E, Result);

            return Result;
        }

        public static double Calc(double phi_bi, double w, double N, double t, double F_y, double E)
        {
            // Same two terms without the multiplier. The constants 10 and 1.45 appear here, in the
            // other overload and in both log strings, and all four places must agree.
            double Result = MathEx.Min(phi_bi * w * (N + 10 * t) * F_y, 1.45 * phi_bi * w * w * Math.Sqrt(F_y * E));
            if (IsLogginActive())
                WriteToLog(1, phi_bi, w, N, t, F_y, E, Result);

            return Result;
        }
    }
}
