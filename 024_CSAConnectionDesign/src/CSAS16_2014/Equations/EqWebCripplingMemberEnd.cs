/*
 * Returns the smaller of phi·w·(N + 4t)·F_y and 0.6·phi·w²·√(F_y·E), optionally scaled by a
 * multiplier, and logs that Min expression with symbol names, values and result when logging is
 * active. Its shape matches the web crippling equation beside it, but with 4 and 0.6 in place of
 * 10 and 1.45. It also labels phi with the member-end symbol. Calc computes the value, then
 * WriteToLog chooses its layout through MustApplyTimesFactor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqWebCripplingMemberEnd : EqEquation
    {
        /// <summary>
        /// Names sit at indices 8 to 13 with the multiplier and 7 to 12 without, values follow in
        /// the same order, and the result closes the line. The repeated w index mirrors w·w in the
        /// code.
        /// </summary>
        static void WriteToLog(double TimesFactor, double phi_be, double w, double N, double t, double F_y, double E, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Min({8}*{9}*({10} + 4*{11})*{12}, 0.6*{8}*{9}*{9}*({12}*{13}){1}1/2{1})) = {7} * (Min({14}*{15}*({16} + 4*{17})*{18}, 0.6*{14}*{15}*{15}*({18}*{19}){1}1/2{1})) = {5}{20}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.WebCrippling),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.PhiMemberEnd),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.w),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.N_Yielding),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.t),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.F_y),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.E),
                        phi_be.ToSmartString(DataType.Unitless),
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
                AddEquationToLog("{6} = Min({7}*{8}*({9} + 4*{10})*{11}, 0.6*{7}*{8}*{8}*({11}*{12}){1}1/2{1}) = Min({13}*{14}*({15} + 4*{16})*{17}, 0.6*{13}*{14}*{14}*({17}*{18}){1}1/2{1}) = {5}{19}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.WebCrippling),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.PhiMemberEnd),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.w),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.N_Yielding),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.t),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.F_y),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.E),
                        phi_be.ToSmartString(DataType.Unitless),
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
        /// Take the same inputs as in the other crippling equation: phi 0.8, w 10, N 100, t 20, F_y
        /// 350 and E 200000, in N and mm. The first term is 0.8·10·180·350 = 504000 and the second
        /// is 0.48·100·√70000000 ≈ 401600, so here the square-root term governs.
        /// </summary>
        public static double Calc(double TimesFactor, double phi_be, double w, double N, double t, double F_y, double E)
        {
            // The minimum is taken first and then multiplied, so a TimesFactor of 1.5 gives about
            // 602400.
            double Result = TimesFactor * (MathEx.Min(phi_be * w * (N + 4 * t) * F_y, 0.6 * phi_be * w * w * Math.Sqrt(F_y * E)));
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi_be, w, N, t, F_y, E, Result);

            return Result;
        }

        /// <summary>
        /// Passes 1 to WriteToLog as the multiplier.
        /// </summary>
        public static double Calc(double phi_be, double w, double N, double t, double F_y, double E)
        {
            // Keep 4 and 0.6 matched across both overloads and both log strings.
            double Result = MathEx.Min(phi_be * w * (N + 4 * t) * F_y, 0.6 * phi_be * w * w * Math.Sqrt(F_y * E));
            if (IsLogginActive())
                WriteToLog(1, phi_be, w, N, t, F_y, E, Result);

            return Result;
        }
    }
}
