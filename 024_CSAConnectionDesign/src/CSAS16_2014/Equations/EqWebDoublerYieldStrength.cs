/*
 * Evaluates the factored yield resistance of a welded web doubler plate as the smaller of a
 * bearing term and a square-root term, with two variants chosen by a boolean. Condition only
 * echoes the member-end flag and logs it. CalcTrue uses the bearing length N + 4t with a 0.60
 * coefficient, and CalcFalse uses N + 10t with 1.45; each has an overload that multiplies the
 * minimum by a times factor. Every Calc method computes first and, only while logging is active,
 * passes all inputs to the matching writer, which records the equation under clause 14.3.2 (a) or
 * (b).
 */
using System;
using System.Linq.Expressions;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqWebDoublerYieldStrength : EqEquation
    {
        /// <summary>
        /// Records the member-end flag and the resulting boolean as a High-priority condition line
        /// with no clause reference.
        /// </summary>
        private static void WriteConditionToLog(bool MemberEnd, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[] { "~*s~",
                "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureStiffeners.DisplayName(62), MemberEnd.ToString(), Convert.ToString(Result)
            }, "", EQuationPriority.High);
        }

        /// <summary>
        /// Both templates restate the CalcTrue formula symbol by symbol, so any change to the 4 or
        /// 0.60 coefficients in CalcTrue must be repeated here in both branches. In the factor
        /// branch every later index shifts up by one because {7} holds the factor, which is why the
        /// numeric values start at {14} there and at {13} in the other branch.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double phi_be, double w_c, double N, double t,
            double F_y, double E, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (Min({8}*{9}*({10} + 4*{11})*{12}, 0.60*{8}*{9}{1}2{1}*({12}*{13}){1}1/2{1})) = {7} * (Min({14}*{15}*({16} + 4*{17})*{18}, 0.60*{14}*{15}{1}2{1}*({18}*{19}){1}1/2{1})) = {5}{20}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureStiffeners.DisplayName(5), TimesFactor.ToSmartString(DataType.None),
                    NomenclatureStiffeners.DisplayName(63), NomenclatureStiffeners.DisplayName(48),
                    NomenclatureStiffeners.DisplayName(64), NomenclatureStiffeners.DisplayName(65),
                    NomenclatureStiffeners.DisplayName(17), NomenclatureStiffeners.DisplayName(58), phi_be.ToSmartString(DataType.None),
                    w_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), N.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), E.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                }, "Cl. 14.3.2 (a)", EQuationPriority.High);
            else
                AddEquationToLog(
                    "{6} = Min({7}*{8}*({9} + 4*{10})*{11}, 0.60*{7}*{8}{1}2{1}*({11}*{12}){1}1/2{1}) = Min({13}*{14}*({15} + 4*{16})*{17}, 0.60*{13}*{14}{1}2{1}*({17}*{18}){1}1/2{1}) = {5}{19}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureStiffeners.DisplayName(5), NomenclatureStiffeners.DisplayName(63),
                    NomenclatureStiffeners.DisplayName(48), NomenclatureStiffeners.DisplayName(64),
                    NomenclatureStiffeners.DisplayName(65), NomenclatureStiffeners.DisplayName(17),
                    NomenclatureStiffeners.DisplayName(58), phi_be.ToSmartString(DataType.None), w_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    N.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    E.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                }, "Cl. 14.3.2 (a)", EQuationPriority.High);
        }

        /// <summary>
        /// Mirrors WriteCalcTrueToLog with the 10 and 1.45 coefficients and clause (b). Here the
        /// symbol in the resistance-factor position comes from DisplayName(30) instead of
        /// DisplayName(63).
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double phi_bi, double w_c, double N, double t,
            double F_y, double E, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (Min({8}*{9}*({10} + 10*{11})*{12}, 1.45*{8}*{9}{1}2{1}*({12}*{13}){1}1/2{1})) = {7} * (Min({14}*{15}*({16} + 10*{17})*{18}, 1.45*{14}*{15}{1}2{1}*({18}*{19}){1}1/2{1})) = {5}{20}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureStiffeners.DisplayName(5), TimesFactor.ToSmartString(DataType.None), NomenclatureStiffeners.DisplayName(30),
                    NomenclatureStiffeners.DisplayName(48), NomenclatureStiffeners.DisplayName(64),
                    NomenclatureStiffeners.DisplayName(65), NomenclatureStiffeners.DisplayName(17),
                    NomenclatureStiffeners.DisplayName(58), phi_bi.ToSmartString(DataType.None), w_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    N.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    E.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                }, "Cl. 14.3.2 (b)", EQuationPriority.High);
            else
                AddEquationToLog(
                    "{6} = Min({7}*{8}*({9} + 10*{10})*{11}, 1.45*{7}*{8}{1}2{1}*({11}*{12}){1}1/2{1}) = Min({13}*{14}*({15} + 10*{16})*{17}, 1.45*{13}*{14}{1}2{1}*({17}*{18}){1}1/2{1}) = {5}{19}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureStiffeners.DisplayName(5), NomenclatureStiffeners.DisplayName(30),
                    NomenclatureStiffeners.DisplayName(48), NomenclatureStiffeners.DisplayName(64),
                    NomenclatureStiffeners.DisplayName(65), NomenclatureStiffeners.DisplayName(17),
                    NomenclatureStiffeners.DisplayName(58), phi_bi.ToSmartString(DataType.None), w_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    N.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    E.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                }, "Cl. 14.3.2 (b)", EQuationPriority.High);
        }

        public static bool Condition(bool MemberEnd)
        {
            // The flag is returned unchanged; true pairs with the CalcTrue variant and false with
            // CalcFalse.
            bool RESULT = MemberEnd;
            if (IsLogginActive())
                WriteConditionToLog(MemberEnd, RESULT);
            return RESULT;
        }

        /// <summary>
        /// establishes the yield strength of a welded web doubler plate for member ends
        /// </summary>
        /// <param name="phi_be"> resistance factor</param>
        /// <param name="w_c"> width of the member or beam between fillets</param>
        /// <param name="N"> length of bearing at the end of a beam</param>
        /// <param name="t"> thickness of the plate</param>
        /// <param name="F_y"> yield strength of the web doubler plate</param>
        /// <param name="E"> stiffeners modulus</param>
        public static double CalcTrue(double phi_be, double w_c, double N, double t, double F_y, double E)
        {
            // For phi_be = 0.8, w_c = 10 mm, N = 100 mm, t = 10 mm, F_y = 350 MPa and E = 200 000
            // MPa: the first term is 0.8 × 10 × 140 × 350 = 392 000 N. The second is 0.6 × 0.8 ×
            // 100 × √(7×10⁷) ≈ 48 × 8366.6 ≈ 401 600 N, so the minimum is 392 kN. Math.Sqrt yields
            // NaN when F_y × E is negative.
            double RESULT = MathEx.Min(phi_be * w_c * (N + 4 * t) * F_y,
                0.6 * phi_be * Math.Pow(w_c, 2) * Math.Sqrt(F_y * E));
            if (IsLogginActive())
                WriteCalcTrueToLog(1, phi_be, w_c, N, t, F_y, E, RESULT);
            return RESULT;
        }

        public static double CalcTrue(double TimesFactor, double phi_be, double w_c, double N, double t, double F_y,
            double E)
        {
            // The factor multiplies the minimum rather than each term, so the governing term is
            // picked before scaling.
            double RESULT = TimesFactor * MathEx.Min(phi_be * w_c * (N + 4 * t) * F_y,
                                0.6 * phi_be * Math.Pow(w_c, 2) * Math.Sqrt(F_y * E));
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, phi_be, w_c, N, t, F_y, E, RESULT);
            return RESULT;
        }

        public static double CalcFalse(double phi_bi, double w_c, double N, double t, double F_y, double E)
        {
            // With the same inputs as the CalcTrue example, the terms are 0.8 × 10 × 200 × 350 =
            // 560 000 N and 1.45 × 0.8 × 100 × 8366.6 ≈ 970 500 N. The result is therefore 560 kN,
            // higher here than the 392 kN of the member-end variant.
            double RESULT = MathEx.Min(phi_bi * w_c * (N + 10 * t) * F_y,
                1.45 * phi_bi * Math.Pow(w_c, 2) * Math.Sqrt(F_y * E));
            if (IsLogginActive())
                WriteCalcFalseToLog(1, phi_bi, w_c, N, t, F_y, E, RESULT);
            return RESULT;
        }

        public static double CalcFalse(double TimesFactor, double phi_bi, double w_c, double N, double t, double F_y,
            double E)
        {
            // As in the factored CalcTrue, scaling is applied after the minimum is taken.
            double RESULT = TimesFactor * MathEx.Min(phi_bi * w_c * (N + 10 * t) * F_y,
                                1.45 * phi_bi * Math.Pow(w_c, 2) * Math.Sqrt(F_y * E));
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, phi_bi, w_c, N, t, F_y, E, RESULT);
            return RESULT;
        }
    }
}
