using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Returns the effective section modulus at the cope, capped both by S_s and by one and a half
    /// times Z_s. In the report, the S_s value is shown under the S_b symbol.
    /// </summary>
    public class EqSingleWebCopedBeam_Ze : EqEquation
    {
        /// <summary>
        /// <para>Writes the used equation to the log file.</para> <para></para>
        /// </summary>
        /// <param name="TimesFactor">The times factor of the equation.</param> <param name="S_s">The required value for parameter [Section modulus of supported beam about axis parallel to the web] [Units.prototype.ToString - L3*L^-1].</param> <param name="Z_s">The required value for parameter [Effective section modulus of supported beam at cope about axis parallel to the web] [Units.prototype.ToString - L3*L^-1].</param> <param name="Result">The result of the equation.</param>
        private static void WriteToLog(double TimesFactor, double S_s, double Z_s, double Result)
        {
            // The report text is written by hand and is not derived from Calc, so any change to
            // the formula must be repeated in both templates. The first six array entries fill
            // slots {0} to {5}. The templates use {5} to bracket the result, and {2} goes into
            // each ToSmartString prefix and suffix. Equation values start at {6}.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min({8}, 1.5*{9})) = {7} * (Min({10}, 1.5*{11})) = {5}{12}{5}", new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        /*6*/ Nomenclature.DisplayName((int)ENomenclature.Z_e),
                        /*7*/ TimesFactor.ToSmartString(DataType.Unknown),
                        /*8*/ Nomenclature.DisplayName((int)ENomenclature.S_b),
                        /*9*/ Nomenclature.DisplayName((int)ENomenclature.Z_s),
                        /*10*/ S_s.ToSmartString(DataType.Unit_L3, "{2}[", "]{2}"),
                        /*11*/ Z_s.ToSmartString(DataType.Unit_L3, "{2}[", "]{2}"),
                        /*12*/ Result.ToSmartString(DataType.Unit_L3, "{2}[", "]{2}")

                    }, "Handbook 1 Sec. 6.4", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = Min({7}, 1.5*{8}) = Min({9}, 1.5*{10}) = {5}{11}{5}", new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        /*6*/ Nomenclature.DisplayName((int)ENomenclature.Z_e),
                        /*7*/ Nomenclature.DisplayName((int)ENomenclature.S_b),
                        /*8*/ Nomenclature.DisplayName((int)ENomenclature.Z_s),
                        /*9*/ S_s.ToSmartString(DataType.Unit_L3, "{2}[", "]{2}"),
                        /*10*/ Z_s.ToSmartString(DataType.Unit_L3, "{2}[", "]{2}"),
                        /*11*/ Result.ToSmartString(DataType.Unit_L3, "{2}[", "]{2}")
                    }, "Handbook 1 Sec. 6.4", EQuationPriority.Medium);
        }
        /// <summary>
        /// <para> [M-S3]</para>
        /// <para>Calculates and returns the requested parameter.</para> <para>Z_e = Min(S_s, 1.5 · Z_s) [mm3]</para>
        /// </summary>
        /// <param name="TimesFactor">The times factor of the equation.</param> <param name="S_s">The required value for parameter [Section modulus of supported beam about axis parallel to the web] [Units.prototype.ToString - L3*L^-1].</param> <param name="Z_s">The required value for parameter [Effective section modulus of supported beam at cope about axis parallel to the web] [Units.prototype.ToString - L3*L^-1].</param>
        /// <return>Z_e [Effective section modulus at the cope about axis parallel to the web] [Units.prototype.ToString - L3*L^-1]</return>
        public static double Calc(double TimesFactor, double S_s, double Z_s)
        {
            // Example: S_s = 500e3 mm³ with Z_s = 300e3 gives min(500e3, 450e3) = 450e3. With Z_s
            // = 400e3 the second candidate is 600e3, so S_s = 500e3 is returned. The factor
            // multiplies the chosen minimum. For a negative factor, the result is the factor times
            // the smaller candidate, not the smaller of the scaled candidates.
            var _result = TimesFactor * (MathEx.Min(new[] { S_s, (1.5 * Z_s) }));
            // Logging runs after the result is computed, so the report shows the exact value
            // returned. When logging is off, nothing is written and the value is the same.
            if (IsLogginActive()) WriteToLog(TimesFactor, S_s, Z_s, _result);
            return _result;
        }
        /// <summary>
        /// <para> [M-S3]</para>
        /// <para>Calculates and returns the requested parameter.</para> <para>Z_e = Min(S_s, 1.5 · Z_s) [mm3]</para>
        /// </summary>
        /// <param name="S_s">The required value for parameter [Section modulus of supported beam about axis parallel to the web] [Units.prototype.ToString - L3*L^-1].</param> <param name="Z_s">The required value for parameter [Effective section modulus of supported beam at cope about axis parallel to the web] [Units.prototype.ToString - L3*L^-1].</param>
        /// <return>Z_e [Effective section modulus at the cope about axis parallel to the web] [Units.prototype.ToString - L3*L^-1]</return>
        public static double Calc(double S_s, double Z_s)
        {
            var _result = MathEx.Min(new[] { S_s, (1.5 * Z_s) });
            // Passing 1 reuses the factored log writer. Which template is chosen is decided by
            // MustApplyTimesFactor.
            if (IsLogginActive()) WriteToLog(1, S_s, Z_s, _result);
            return _result;
        }
    }

    /// <summary>
    /// Returns the elastic section modulus as the smaller of I_x over the distance to each extreme
    /// fibre. The total depth is taken as d_w + t_f, so y_c must be measured from the outer flange
    /// face, which is how EqSingleWebCopedBeam_yc returns it.
    /// </summary>
    public class EqSingleWebCopedBeam_Zs : EqEquation
    {
        /// <summary>
        /// <para>Writes the used equation to the log file.</para> <para></para>
        /// </summary>
        /// <param name="TimesFactor">The times factor of the equation.</param> <param name="I_x">The required value for parameter [Section second moment of area of supported beam about axis parallel to the web] [Units.prototype.ToString - L4].</param> <param name="d_w">The required value for parameter [clear depth of web of member at the copes] [Units.prototype.ToString - L].</param> <param name="t_f">The required value for parameter [Thickness of the flange of the supported beam] [Units.prototype.ToString - L].</param> <param name="y_c">The required value for parameter [Distance from neutral axis of beam to bottom flange of beam] [Units.prototype.ToString - L].</param> <param name="Result">The result of the equation.</param>
        private static void WriteToLog(double TimesFactor, double I_x, double d_w, double t_f, double y_c, double Result)
        {
            // Symbol names fill {8} to {11} and the matching values fill {12} to {15} in the same
            // order. {8} and {11} appear twice because I_x and y_c each occur twice in the
            // formula.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min({8}/({9} + {10} - {11}), {8}/{11})) = {7} * (Min({12}/({13} + {14} - {15}), {12}/{15})) = {5}{16}{5}", new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        /*6*/ Nomenclature.DisplayName((int)ENomenclature.Z_s),
                        /*7*/ TimesFactor.ToSmartString(DataType.Unknown),
                        /*8*/ Nomenclature.DisplayName((int)ENomenclature.I_x),
                        /*9*/ Nomenclature.DisplayName((int)ENomenclature.d_w),
                        /*10*/ Nomenclature.DisplayName((int)ENomenclature.t_f),
                        /*11*/ Nomenclature.DisplayName((int)ENomenclature.y_c),
                        /*12*/ I_x.ToSmartString(DataType.Unit_L4, "{2}[", "]{2}"),
                        /*13*/ d_w.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"),
                        /*14*/ t_f.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"),
                        /*15*/ y_c.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"),
                        /*16*/ Result.ToSmartString(DataType.Unit_L3, "{2}[", "]{2}")
                    }, "Handbook 1 Sec. 6.4", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = Min({7}/({8} + {9} - {10}), {7}/{10}) = Min({11}/({12} + {13} - {14}), {11}/{14}) = {5}{15}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        /*6*/ Nomenclature.DisplayName((int)ENomenclature.Z_s), /*7*/ Nomenclature.DisplayName((int)ENomenclature.I_x),
                        /*8*/ Nomenclature.DisplayName((int)ENomenclature.d_w), /*9*/ Nomenclature.DisplayName((int)ENomenclature.t_f),
                        /*10*/ Nomenclature.DisplayName((int)ENomenclature.y_c), /*11*/ I_x.ToSmartString(DataType.Unit_L4, "{2}[", "]{2}"),
                        /*12*/ d_w.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"), /*13*/ t_f.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"),
                        /*14*/ y_c.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"), /*15*/ Result.ToSmartString(DataType.Unit_L3, "{2}[", "]{2}")
                    }, "Handbook 1 Sec. 6.4", EQuationPriority.Medium);
        }
        /// <summary>
        /// <para> [M-S4]</para>
        /// <para>Calculates and returns the requested parameter.</para> <para>Zs = Min( Is/(Ds + ∂f -yp), Is/yp) [mm3]</para>
        /// </summary>
        /// <param name="TimesFactor">The times factor of the equation.</param> <param name="I_x">The required value for parameter [Section second moment of area of supported beam about axis parallel to the web] [Units.prototype.ToString - L4].</param> <param name="d_w">The required value for parameter [clear depth of web of member at the copes] [Units.prototype.ToString - L].</param> <param name="t_f">The required value for parameter [Thickness of the flange of the supported beam] [Units.prototype.ToString - L].</param> <param name="y_c">The required value for parameter [Distance from neutral axis of beam to bottom flange of beam] [Units.prototype.ToString - L].</param>
        /// <return>Z_s [Effective section modulus of supported beam at cope about axis parallel to the web] [Units.prototype.ToString - L3*L^-1]</return>
        public static double Calc(double TimesFactor, double I_x, double d_w, double t_f, double y_c)
        {
            // Example: I_x = 20e6 mm⁴, d_w = 200, t_f = 10, y_c = 60 gives 20e6/150 ≈ 133333 and
            // 20e6/60 ≈ 333333, so Z_s ≈ 133333 mm³, set by the farther fibre. y_c = 0 or y_c =
            // d_w + t_f makes one quotient infinite in double arithmetic. y_c greater than d_w +
            // t_f makes the first quotient negative.
            var _result = TimesFactor * MathEx.Min(new[] { I_x / (d_w + t_f - y_c), I_x / y_c });
            if (IsLogginActive()) WriteToLog(TimesFactor, I_x, d_w, t_f, y_c, _result);
            return _result;
        }
        /// <summary>
        /// <para> [M-S4]</para>
        /// <para>Calculates and returns the requested parameter.</para> <para>Zs = Min( Is/(Ds + ∂f -yp), Is/yp) [mm3]</para>
        /// </summary>
        /// <param name="I_x">The required value for parameter [Section second moment of area of supported beam about axis parallel to the web] [Units.prototype.ToString - L4].</param> <param name="d_w">The required value for parameter [clear depth of web of member at the copes] [Units.prototype.ToString - L].</param> <param name="t_f">The required value for parameter [Thickness of the flange of the supported beam] [Units.prototype.ToString - L].</param> <param name="y_c">The required value for parameter [Distance from neutral axis of beam to bottom flange of beam] [Units.prototype.ToString - L].</param>
        /// <return>Z_s [Effective section modulus of supported beam at cope about axis parallel to the web] [Units.prototype.ToString - L3*L^-1]</return>
        public static double Calc(double I_x, double d_w, double t_f, double y_c)
        {
            // Unfactored copy. 1 is passed to the log writer as the factor.
            var _result = MathEx.Min(new[] { I_x / (d_w + t_f - y_c), I_x / y_c });
            if (IsLogginActive()) WriteToLog(1, I_x, d_w, t_f, y_c, _result);
            return _result;
        }
    }

    /// <summary>
    /// Returns y_c, the distance of the centroid from the outer face of the flange for a flange,
    /// fillet and web stack. Each numerator term is an area times its lever arm from that face:
    /// flange b_f·t_f at t_f/2, the 0.4292·r² term at t_f + 0.223·r, and web d_w·t_web at t_f +
    /// d_w/2. The denominator is the sum of the same areas.
    /// </summary>
    public class EqSingleWebCopedBeam_yc : EqEquation
    {
        /// <summary>
        /// <para>Writes the used equation to the log file.</para> <para></para>
        /// </summary>
        /// <param name="TimesFactor">The times factor of the equation.</param> <param name="b_f">The required value for parameter [Width of the flange of the supporting beam] [Units.prototype.ToString - L].</param> <param name="t_f">The required value for parameter [Thickness of the flange of the supported beam] [Units.prototype.ToString - L].</param> <param name="r">The required value for parameter [Member fillet radius] [Units.prototype.ToString - L].</param> <param name="d_w">The required value for parameter [clear depth of web of member at the copes] [Units.prototype.ToString - L].</param> <param name="t_web">The required value for parameter [Web thickness] [Units.prototype.ToString - L].</param> <param name="Result">The result of the equation.</param>
        private static void WriteToLog(double TimesFactor, double b_f, double t_f, double r, double d_w, double t_web,
            double Result)
        {
            // These arrays have no index comments, so each entry's position is its slot number,
            // counting the six marker entries as {0} to {5}. {1}2{1} wraps the exponent 2 on t_f
            // and r. The argument order here (b_f, t_f, r, d_w, t_web) differs from
            // EqSingleWebCopedBeam_ys, which takes d_w first.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ((0.5*{8}*{9}{1}2{1} + 0.4292*{10}{1}2{1}*({9} + 0.223*{10}) + {11}*{12}*({9} + 0.5*{11}))/({8}*{9} + 0.4292*{10}{1}2{1} + {11}*{12})) = {7} * ((0.5*{13}*{14}{1}2{1} + 0.4292*{15}{1}2{1}*({14} + 0.223*{15}) + {16}*{17}*({14} + 0.5*{16}))/({13}*{14} + 0.4292*{15}{1}2{1} + {16}*{17})) = {5}{18}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName((int) ENomenclature.y_c),
                        TimesFactor.ToSmartString(DataType.Unknown), Nomenclature.DisplayName((int) ENomenclature.b_f),
                        Nomenclature.DisplayName((int) ENomenclature.t_f), Nomenclature.DisplayName((int) ENomenclature.r),
                        Nomenclature.DisplayName((int) ENomenclature.d_w), Nomenclature.DisplayName((int) ENomenclature.t_web),
                        b_f.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"),
                        r.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"), d_w.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"),
                        t_web.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unit_L, "{2}[", "]{2}")
                    }, "Handbook 1 Sec. 6.4", EQuationPriority.Medium);
            else
                AddEquationToLog(
                    "{6} = (0.5*{7}*{8}{1}2{1} + 0.4292*{9}{1}2{1}*({8} + 0.223*{9}) + {10}*{11}*({8} + 0.5*{10}))/({7}*{8} + 0.4292*{9}{1}2{1} + {10}*{11}) = (0.5*{12}*{13}{1}2{1} + 0.4292*{14}{1}2{1}*({13} + 0.223*{14}) + {15}*{16}*({13} + 0.5*{15}))/({12}*{13} + 0.4292*{14}{1}2{1} + {15}*{16}) = {5}{17}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName((int) ENomenclature.y_c),
                        Nomenclature.DisplayName((int) ENomenclature.b_f), Nomenclature.DisplayName((int) ENomenclature.t_f),
                        Nomenclature.DisplayName((int) ENomenclature.r), Nomenclature.DisplayName((int) ENomenclature.d_w),
                        Nomenclature.DisplayName((int) ENomenclature.t_web), b_f.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"),
                        t_f.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"), r.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"), d_w.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"),
                        t_web.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unit_L, "{2}[", "]{2}")
                    }, "Handbook 1 Sec. 6.4", EQuationPriority.Medium);
        }
        /// <summary>
        /// <para> [M-S5]</para>
        /// <para>Calculates and returns the requested parameter.</para> <para>yc = (0.5 · ∂ · Df2 + 0.4292 · R2 · (Df + 0.223 · R) + dw · Dw · (Df + 0.5 · dw)) / (∂ · Df + 0.4292 · R2 + dw · Dw) [mm]</para>
        /// </summary>
        /// <param name="TimesFactor">The times factor of the equation.</param> <param name="b_f">The required value for parameter [Width of the flange of the supporting beam] [Units.prototype.ToString - L].</param> <param name="t_f">The required value for parameter [Thickness of the flange of the supported beam] [Units.prototype.ToString - L].</param> <param name="r">The required value for parameter [Member fillet radius] [Units.prototype.ToString - L].</param> <param name="d_w">The required value for parameter [clear depth of web of member at the copes] [Units.prototype.ToString - L].</param> <param name="t_web">The required value for parameter [Web thickness] [Units.prototype.ToString - L].</param>
        /// <return>y_c [Distance from neutral axis of beam to bottom flange of beam] [Units.prototype.ToString - L]</return>
        public static double Calc(double TimesFactor, double b_f, double t_f, double r, double d_w, double t_web)
        {
            // Example: b_f = 100, t_f = 10, r = 0, d_w = 200, t_web = 6 gives (5000 +
            // 1200·110)/(1000 + 1200) = 137000/2200 ≈ 62.3 mm. Setting r = 10 adds about 42.9 mm²
            // at 12.2 mm and moves the result to about 61.3 mm. Numerator and denominator must
            // list the same parts, or the result stops being a centroid. If every area term is
            // zero, the division is 0/0 and yields NaN.
            var _result = TimesFactor * ((0.5 * b_f * (t_f * t_f) + 0.4292 * (r * r) * (t_f + 0.223 * r) +
                                          d_w * t_web * (t_f + 0.5 * d_w)) /
                                         (b_f * t_f + 0.4292 * (r * r) + d_w * t_web));
            if (IsLogginActive()) WriteToLog(TimesFactor, b_f, t_f, r, d_w, t_web, _result);
            return _result;
        }
        /// <summary>
        /// <para> [M-S5]</para>
        /// <para>Calculates and returns the requested parameter.</para> <para>yc = (0.5 · ∂ · Df2 + 0.4292 · R2 · (Df + 0.223 · R) + dw · Dw · (Df + 0.5 · dw)) / (∂ · Df + 0.4292 · R2 + dw · Dw) [mm]</para>
        /// </summary>
        /// <param name="b_f">The required value for parameter [Width of the flange of the supporting beam] [Units.prototype.ToString - L].</param> <param name="t_f">The required value for parameter [Thickness of the flange of the supported beam] [Units.prototype.ToString - L].</param> <param name="r">The required value for parameter [Member fillet radius] [Units.prototype.ToString - L].</param> <param name="d_w">The required value for parameter [clear depth of web of member at the copes] [Units.prototype.ToString - L].</param> <param name="t_web">The required value for parameter [Web thickness] [Units.prototype.ToString - L].</param>
        /// <return>y_c [Distance from neutral axis of beam to bottom flange of beam] [Units.prototype.ToString - L]</return>
        public static double Calc(double b_f, double t_f, double r, double d_w, double t_web)
        {
            // Unfactored copy of the expression above. A change to one must be made to both.
            var _result = (0.5 * b_f * (t_f * t_f) + 0.4292 * (r * r) * (t_f + 0.223 * r) +
                           d_w * t_web * (t_f + 0.5 * d_w)) /
                          (b_f * t_f + 0.4292 * (r * r) + d_w * t_web);
            if (IsLogginActive()) WriteToLog(1, b_f, t_f, r, d_w, t_web, _result);
            return _result;
        }
    }

    /// <summary>
    /// Returns the maximum cope depth as half the depth d; e.g. d = 400 mm gives 200 mm. The
    /// parameter named d is reported under the D_b symbol. The log cites a different reference from
    /// the coped-beam section equations.
    /// </summary>
    public class EqSingleWebCopeMaxDepth : EqEquation
    {
        /// <summary>
        /// <para>Writes the used equation to the log file.</para> <para></para>
        /// </summary>
        /// <param name="TimesFactor">The times factor of the equation.</param> <param name="d">The required value for parameter [Overall depth of supporting member] [Units.prototype.ToString - L].</param> <param name="Result">The result of the equation.</param>
        private static void WriteToLog(double TimesFactor, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.5*{8}) = {7} * (0.5*{9}) = {5}{10}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName((int) ENomenclature.cope),
                        TimesFactor.ToSmartString(DataType.Unknown), Nomenclature.DisplayName((int) ENomenclature.D_b),
                        d.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unit_L, "{2}[", "]{2}")
                    }, "DG3, DG4, DG5 Sec. 10.9", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 0.5*{7} = 0.5*{8} = {5}{9}{5}", new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName((int) ENomenclature.cope),
                    Nomenclature.DisplayName((int) ENomenclature.D_b), d.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Unit_L, "{2}[", "]{2}")
                }, "DG3, DG4, DG5 Sec. 10.9", EQuationPriority.Medium);
        }
        /// <summary>
        /// <para> [M-S6]</para>
        /// <para>Calculates and returns the requested parameter.</para> <para>cope = 0.5· Db [mm]</para>
        /// </summary>
        /// <param name="TimesFactor">The times factor of the equation.</param> <param name="d">The required value for parameter [Overall depth of supporting member] [Units.prototype.ToString - L].</param>
        /// <return>cope [Maximum depth of cope] [Units.prototype.ToString - L]</return>
        public static double Calc(double TimesFactor, double d)
        {
            // TimesFactor scales the half-depth, so a factor of 0.9 with d = 400 gives 180 mm.
            var _result = TimesFactor * ((0.5) * d);
            if (IsLogginActive()) WriteToLog(TimesFactor, d, _result);
            return _result;
        }
        /// <summary>
        /// <para> [M-S6]</para>
        /// <para>Calculates and returns the requested parameter.</para> <para>cope = 0.5· Db [mm]</para>
        /// </summary>
        /// <param name="d">The required value for parameter [Overall depth of supporting member] [Units.prototype.ToString - L].</param>
        /// <return>cope [Maximum depth of cope] [Units.prototype.ToString - L]</return>
        public static double Calc(double d)
        {
            var _result = (0.5) * d;
            if (IsLogginActive()) WriteToLog(1, d, _result);
            return _result;
        }
    }

    /// <summary>
    /// Returns y_s, a depth measured from the outer face of the flange. The first term of the
    /// maximum is the depth at which the section area splits into two equal halves, assuming that
    /// depth lies in the plain web beyond the fillets. Setting b_f·t_f + 0.4292·r² + (y −
    /// t_f)·t_web equal to half the total area solves to exactly this expression.
    /// </summary>
    public class EqSingleWebCopedBeam_ys : EqEquation
    {
        /// <summary>
        /// <para>Writes the used equation to the log file.</para> <para></para>
        /// </summary>
        /// <param name="TimesFactor">The times factor of the equation.</param> <param name="d_w">The required value for parameter [clear depth of web of member at the copes] [Units.prototype.ToString - L].</param> <param name="t_web">The required value for parameter [Web thickness] [Units.prototype.ToString - L].</param> <param name="t_f">The required value for parameter [Thickness of the flange of the supported beam] [Units.prototype.ToString - L].</param> <param name="b_f">The required value for parameter [Width of the flange of the supporting beam] [Units.prototype.ToString - L].</param> <param name="r">The required value for parameter [Member fillet radius] [Units.prototype.ToString - L].</param> <param name="Result">The result of the equation.</param>
        private static void WriteToLog(double TimesFactor, double d_w, double t_web, double t_f, double b_f, double r,
            double Result)
        {
            // In both templates, t_web and t_f each appear more than once, in symbol and value
            // form. Keep those repeats when editing either template.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (Max(0.5*({8}*{9} + 2*{10}*{9} - {11}*{10} - 0.4292*{12}{1}2{1})/{9}, {10} + {12})) = {7} * (Max(0.5*({13}*{14} + 2*{15}*{14} - {16}*{15} - 0.4292*{17}{1}2{1})/{14}, {15} + {17})) = {5}{18}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        /*6*/ Nomenclature.DisplayName((int)ENomenclature.y_s),
                        /*7*/ TimesFactor.ToSmartString(DataType.Unknown),
                        /*8*/ Nomenclature.DisplayName((int)ENomenclature.d_w),
                        /*9*/ Nomenclature.DisplayName((int)ENomenclature.t_web),
                        /*10*/ Nomenclature.DisplayName((int)ENomenclature.t_f),
                        /*11*/ Nomenclature.DisplayName((int)ENomenclature.b_f),
                        /*12*/ Nomenclature.DisplayName((int)ENomenclature.r),
                        /*13*/ d_w.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"),
                        /*14*/ t_web.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"),
                        /*15*/ t_f.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"),
                        /*16*/ b_f.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"),
                        /*17*/ r.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"),
                        /*18*/ Result.ToSmartString(DataType.Unit_L, "{2}[", "]{2}")
                    }, "Handbook 1 Sec. 6.4", EQuationPriority.Medium);
            else
                AddEquationToLog(
                    "{6} = Max(0.5*({7}*{8} + 2*{9}*{8} - {10}*{9} - 0.4292*{11}{1}2{1})/{8}, {9} + {11}) = Max(0.5*({12}*{13} + 2*{14}*{13} - {15}*{14} - 0.4292*{16}{1}2{1})/{13}, {14} + {16}) = {5}{17}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName((int) ENomenclature.y_s),
                        Nomenclature.DisplayName((int) ENomenclature.d_w), Nomenclature.DisplayName((int) ENomenclature.t_web),
                        Nomenclature.DisplayName((int) ENomenclature.t_f), Nomenclature.DisplayName((int) ENomenclature.b_f),
                        Nomenclature.DisplayName((int) ENomenclature.r), d_w.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"),
                        t_web.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"), b_f.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"),
                        r.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unit_L, "{2}[", "]{2}")
                    }, "Handbook 1 Sec. 6.4", EQuationPriority.Medium);
        }
        /// <summary>
        /// <para> [M-S7]</para>
        /// <para>Calculates and returns the requested parameter.</para> <para>ys = Max(0.5 · (Dw · ∂ + 2 · ∂f · ∂ − bf · ∂f − 0.4292 · R2) / ∂, ∂f + R) [mm]</para>
        /// </summary>
        /// <param name="TimesFactor">The times factor of the equation.</param> <param name="d_w">The required value for parameter [clear depth of web of member at the copes] [Units.prototype.ToString - L].</param> <param name="t_web">The required value for parameter [Web thickness] [Units.prototype.ToString - L].</param> <param name="t_f">The required value for parameter [Thickness of the flange of the supported beam] [Units.prototype.ToString - L].</param> <param name="b_f">The required value for parameter [Width of the flange of the supporting beam] [Units.prototype.ToString - L].</param> <param name="r">The required value for parameter [Member fillet radius] [Units.prototype.ToString - L].</param>
        /// <return>y_s [Distance from neutral axis of beam to top flange of beam] [Units.prototype.ToString - L]</return>
        public static double Calc(double TimesFactor, double d_w, double t_web, double t_f, double b_f, double r)
        {
            // The maximum floors the result at t_f + r. When the flange and fillet terms already
            // exceed half the area, the first term falls below t_f + r or goes negative, and the
            // floor is returned instead; that floor is then not an equal-area depth. Example: d_w
            // = 200, t_web = 6, t_f = 10, b_f = 100, r = 0 gives 0.5·(1200 + 120 − 1000)/6 ≈ 26.7
            // mm, which is kept. With b_f = 200 the first term is about −56.7 and the result is
            // 10. t_web is the only divisor and must be non-zero. TimesFactor scales the value
            // after the maximum is taken.
            var _result = TimesFactor * (MathEx.Max(new[]
                                          {
                                              (0.5 * (d_w * t_web + 2 * t_f * t_web - b_f * t_f -
                                                      0.4292 * (r * r)) /
                                               t_web), t_f + r
                                          }));
            if (IsLogginActive()) WriteToLog(TimesFactor, d_w, t_web, t_f, b_f, r, _result);
            return _result;
        }
        /// <summary>
        /// <para> [M-S7]</para>
        /// <para>Calculates and returns the requested parameter.</para> <para>ys = Max(0.5 · (Dw · ∂ + 2 · ∂f · ∂ − bf · ∂f − 0.4292 · R2) / ∂, ∂f + R) [mm]</para>
        /// </summary>
        /// <param name="d_w">The required value for parameter [clear depth of web of member at the copes] [Units.prototype.ToString - L].</param> <param name="t_web">The required value for parameter [Web thickness] [Units.prototype.ToString - L].</param> <param name="t_f">The required value for parameter [Thickness of the flange of the supported beam] [Units.prototype.ToString - L].</param> <param name="b_f">The required value for parameter [Width of the flange of the supporting beam] [Units.prototype.ToString - L].</param> <param name="r">The required value for parameter [Member fillet radius] [Units.prototype.ToString - L].</param>
        /// <return>y_s [Distance from neutral axis of beam to top flange of beam] [Units.prototype.ToString - L]</return>
        public static double Calc(double d_w, double t_web, double t_f, double b_f, double r)
        {
            // Same body as the factored overload without the factor. Keep the two expressions
            // identical when editing either one.
            var _result = (MathEx.Max(new[]
                                          {
                                              (0.5 * (d_w * t_web + 2 * t_f * t_web - b_f * t_f -
                                                      0.4292 * (r * r)) /
                                               t_web), t_f + r
                                          }));
            if (IsLogginActive()) WriteToLog(1, d_w, t_web, t_f, b_f, r, _result);
            return _result;
        }
    }

    /// <summary>
    /// Returns a fixed slenderness limit of 43. It is logged under a symbol from
    /// NomenclatureHSSMitredKnee rather than Nomenclature, and at High priority, whereas the
    /// coped-beam equations log at Normal.
    /// </summary>
    public class EqSlendernessMax235 : EqEquation
    {
        /// <summary>
        /// <para>Writes the used equation to the log file.</para> <para></para>
        /// </summary>
        /// <param name="TimesFactor">The times factor of the equation.</param> <param name="Result">The result of the equation.</param>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            // The unfactored template prints 43 as literal text and has no Result slot. Changing
            // the constant in Calc also means changing both templates here.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (43) = {7} * (43) = {5}{8}{5}", new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    /*6*/ NomenclatureHSSMitredKnee.DisplayName((int)ENomenclatureHSSMitredKnee.SL),
                    /*7*/ TimesFactor.ToSmartString(DataType.Unknown),
                    /*8*/ Result.ToSmartString(DataType.Unknown)
                }, "DG25 Table 3.1", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 43", new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    /*6*/ NomenclatureHSSMitredKnee.DisplayName((int)ENomenclatureHSSMitredKnee.SL)
                }, "DG25 Table 3.1", EQuationPriority.High);
        }
        /// <summary>
        /// <para> [S-S1]</para>
        /// <para>Calculates and returns the requested parameter.</para> <para>SL = 43 [Ratio]</para>
        /// </summary>
        /// <param name="TimesFactor">The times factor of the equation.</param>
        /// <return>SL [Slenderness limitation] [Ratio]</return>
        public static double Calc(double TimesFactor)
        {
            // A factor other than 1 scales the limit itself, e.g. 0.9 gives 38.7.
            var _result = TimesFactor * 43;
            if (IsLogginActive()) WriteToLog(TimesFactor, _result);
            return _result;
        }
        /// <summary>
        /// <para> [S-S1]</para>
        /// <para>Calculates and returns the requested parameter.</para> <para>SL = 43 [Ratio]</para>
        /// </summary>
        /// <return>SL [Slenderness limitation] [Ratio]</return>
        public static double Calc()
        {
            // var infers int here because 43 is an integer literal. It widens exactly to 43.0 in
            // the log call and on return, so the result matches the factored overload with a
            // factor of 1.
            var _result = 43;
            if (IsLogginActive()) WriteToLog(1, _result);
            return _result;
        }
    }

    /// <summary>
    /// Returns a fixed slenderness limit of 36, with the same symbol source and High log priority
    /// as EqSlendernessMax235.
    /// </summary>
    public class EqSlendernessMax355 : EqEquation
    {
        /// <summary>
        /// <para>Writes the used equation to the log file.</para> <para></para>
        /// </summary>
        /// <param name="TimesFactor">The times factor of the equation.</param> <param name="Result">The result of the equation.</param>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            // The unfactored template prints 36 as literal text and has no Result slot. Changing
            // the constant in Calc also means changing both templates here.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (36) = {7} * (36) = {5}{8}{5}", new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    /*6*/ NomenclatureHSSMitredKnee.DisplayName((int)ENomenclatureHSSMitredKnee.SL),
                    /*7*/ TimesFactor.ToSmartString(DataType.Unknown),
                    /*8*/ Result.ToSmartString(DataType.Unknown)
                }, "DG25 Table 3.1", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 36", new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    /*6*/ NomenclatureHSSMitredKnee.DisplayName((int)ENomenclatureHSSMitredKnee.SL)
                }, "DG25 Table 3.1", EQuationPriority.High);
        }
        /// <summary>
        /// <para> [S-S2]</para>
        /// <para>Calculates and returns the requested parameter.</para> <para>SL = 36 [Ratio]</para>
        /// </summary>
        /// <param name="TimesFactor">The times factor of the equation.</param>
        /// <return>SL [Slenderness limitation] [Ratio]</return>
        public static double Calc(double TimesFactor)
        {
            // A factor other than 1 scales the limit itself, e.g. 0.9 gives 32.4.
            var _result = TimesFactor * 36;
            if (IsLogginActive()) WriteToLog(TimesFactor, _result);
            return _result;
        }
        /// <summary>
        /// <para> [S-S2]</para>
        /// <para>Calculates and returns the requested parameter.</para> <para>SL = 36 [Ratio]</para>
        /// </summary>
        /// <return>SL [Slenderness limitation] [Ratio]</return>
        public static double Calc()
        {
            // var infers int from the literal 36. It widens exactly to 36.0 in the log call and on
            // return.
            var _result = 36;
            if (IsLogginActive()) WriteToLog(1, _result);
            return _result;
        }
    }

    /// <summary>
    /// Returns the net area after n_c holes of diameter d_h through thickness t_f, each hole
    /// removing d_h·t_f. The parameter named A is the gross area; the report shows it as A_u and
    /// the result as A.
    /// </summary>
    public class EqSpliceMemberCapacityAHoled : EqEquation
    {
        /// <summary>
        /// <para>Writes the used equation to the log file.</para> <para></para>
        /// </summary>
        /// <param name="TimesFactor">The times factor of the equation.</param> <param name="A">The required value for parameter [Cross sectional area of section under consideration] [Units.prototype.ToString - L2].</param> <param name="n_c">The required value for parameter [Number of cut bolt holes] [Ratio].</param> <param name="d_h">The required value for parameter [Diameter of bolt hole] [Units.prototype.ToString - L].</param> <param name="t_f">The required value for parameter [Thickness of the flange of the supported beam] [Units.prototype.ToString - L].</param> <param name="Result">The result of the equation.</param>
        private static void WriteToLog(double TimesFactor, double A, double n_c, double d_h, double t_f, double Result)
        {
            // The template shows A_u for the parameter passed as A. n_c is formatted with
            // DataType.Unknown, so it carries no unit in the report.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} - {9}*{10}*{11}) = {7} * ({12} - {13}*{14}*{15}) = {5}{16}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName((int) ENomenclature.A),
                        TimesFactor.ToSmartString(DataType.Unknown), Nomenclature.DisplayName((int) ENomenclature.A_u),
                        Nomenclature.DisplayName((int) ENomenclature.n_c), Nomenclature.DisplayName((int) ENomenclature.d_h),
                        Nomenclature.DisplayName((int) ENomenclature.t_f), A.ToSmartString(DataType.Unit_L2, "{2}[", "]{2}"),
                        n_c.ToSmartString(DataType.Unknown), d_h.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"),
                        t_f.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unit_L2, "{2}[", "]{2}")
                    }, "DG13,  Design check 6", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7} - {8}*{9}*{10} = {11} - {12}*{13}*{14} = {5}{15}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName((int) ENomenclature.A),
                        Nomenclature.DisplayName((int) ENomenclature.A_u), Nomenclature.DisplayName((int) ENomenclature.n_c),
                        Nomenclature.DisplayName((int) ENomenclature.d_h), Nomenclature.DisplayName((int) ENomenclature.t_f),
                        A.ToSmartString(DataType.Unit_L2, "{2}[", "]{2}"), n_c.ToSmartString(DataType.Unknown),
                        d_h.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Unit_L2, "{2}[", "]{2}")
                    }, "DG13,  Design check 6", EQuationPriority.Low);
        }
        /// <summary>
        /// <para> [S-S</para>
        /// <para>Calculates and returns the requested parameter.</para> <para>A = Au - nc · dh · tf [mm2]</para>
        /// </summary>
        /// <param name="TimesFactor">The times factor of the equation.</param> <param name="A">The required value for parameter [Cross sectional area of section under consideration] [Units.prototype.ToString - L2].</param> <param name="n_c">The required value for parameter [Number of cut bolt holes] [Ratio].</param> <param name="d_h">The required value for parameter [Diameter of bolt hole] [Units.prototype.ToString - L].</param> <param name="t_f">The required value for parameter [Thickness of the flange of the supported beam] [Units.prototype.ToString - L].</param>
        /// <return>A [Cross sectional area of section under consideration] [Units.prototype.ToString - L2]</return>
        public static double Calc(double TimesFactor, double A, double n_c, double d_h, double t_f)
        {
            // Example: A = 5000 mm², n_c = 2, d_h = 22, t_f = 10 gives 5000 − 440 = 4560 mm². n_c
            // is a double and is not checked, so a fractional or negative count passes straight
            // into the subtraction. n_c = 0 returns the gross area unchanged.
            var _result = TimesFactor * (A - n_c * d_h * t_f);
            if (IsLogginActive()) WriteToLog(TimesFactor, A, n_c, d_h, t_f, _result);
            return _result;
        }
        /// <summary>
        /// <para> [S-S</para>
        /// <para>Calculates and returns the requested parameter.</para> <para>A = Au - nc · dh · tf [mm2]</para>
        /// </summary>
        /// <param name="A">The required value for parameter [Cross sectional area of section under consideration] [Units.prototype.ToString - L2].</param> <param name="n_c">The required value for parameter [Number of cut bolt holes] [Ratio].</param> <param name="d_h">The required value for parameter [Diameter of bolt hole] [Units.prototype.ToString - L].</param> <param name="t_f">The required value for parameter [Thickness of the flange of the supported beam] [Units.prototype.ToString - L].</param>
        /// <return>A [Cross sectional area of section under consideration] [Units.prototype.ToString - L2]</return>
        public static double Calc(double A, double n_c, double d_h, double t_f)
        {
            // Unfactored copy. Keep it in step with the factored overload.
            var _result = A - n_c * d_h * t_f;
            if (IsLogginActive()) WriteToLog(1, A, n_c, d_h, t_f, _result);
            return _result;
        }
    }

    /// <summary>
    /// Returns the net second moment of area after bolt holes. The subtracted amount is 2·n_c hole
    /// areas of d_h·t_f each, at lever (d − t_f)/2. That lever is the distance from mid-depth to
    /// the middle of a flange of thickness t_f in a section of overall depth d. Only this
    /// area-times-lever-squared term is removed.
    /// </summary>
    public class EqSpliceMemberCapacityIxholed : EqEquation
    {
        /// <summary>
        /// <para>Writes the used equation to the log file.</para> <para></para>
        /// </summary>
        /// <param name="TimesFactor">The times factor of the equation.</param> <param name="I_x">The required value for parameter [Section second moment of area of the supported beam] [Units.prototype.ToString - L4].</param> <param name="n_c">The required value for parameter [Number of cut bolt holes] [Ratio].</param> <param name="d_h">The required value for parameter [Diameter of bolt hole] [Units.prototype.ToString - L].</param> <param name="t_f">The required value for parameter [Thickness of the flange of the supported beam] [Units.prototype.ToString - L].</param> <param name="d">The required value for parameter [Depth of beam] [Units.prototype.ToString - L].</param> <param name="Result">The result of the equation.</param>
        private static void WriteToLog(double TimesFactor, double I_x, double n_c, double d_h, double t_f, double d,
            double Result)
        {
            // t_f appears twice in both the symbol part and the value part. The lever ((d −
            // t_f)/2) in the template must read the same as in Calc.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8} - 2*{9}*{10}*{11}*(({12} - {11})/2){1}2{1}) = {7} * ({13} - 2*{14}*{15}*{16}*(({17} - {16})/2){1}2{1}) = {5}{18}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        /*6*/ Nomenclature.DisplayName((int) ENomenclature.I_n),
                        /*7*/ TimesFactor.ToSmartString(DataType.Unknown),
                        /*8*/ Nomenclature.DisplayName((int) ENomenclature.I_x),
                        /*9*/ Nomenclature.DisplayName((int) ENomenclature.n_c),
                        /*10*/ Nomenclature.DisplayName((int) ENomenclature.d_h),
                        /*11*/ Nomenclature.DisplayName((int) ENomenclature.t_f),
                        /*12*/ Nomenclature.DisplayName((int) ENomenclature.D_b),
                        /*13*/ I_x.ToSmartString(DataType.Unit_L4, "{2}[", "]{2}"),
                        /*14*/ n_c.ToSmartString(DataType.Unknown),
                        /*15*/ d_h.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"),
                        /*16*/ t_f.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"),
                        /*17*/ d.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"),
                        /*18*/ Result.ToSmartString(DataType.Unit_L4, "{2}[", "]{2}")
                    }, "DG13,  Design check 6", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7} - 2*{8}*{9}*{10}*(({11} - {10})/2){1}2{1} = {12} - 2*{13}*{14}*{15}*(({16} - {15})/2){1}2{1} = {5}{17}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName((int) ENomenclature.I_n),
                        Nomenclature.DisplayName((int) ENomenclature.I_x), Nomenclature.DisplayName((int) ENomenclature.n_c),
                        Nomenclature.DisplayName((int) ENomenclature.d_h), Nomenclature.DisplayName((int) ENomenclature.t_f),
                        Nomenclature.DisplayName((int) ENomenclature.D_b), I_x.ToSmartString(DataType.Unit_L4, "{2}[", "]{2}"),
                        n_c.ToSmartString(DataType.Unknown), d_h.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"),
                        d.ToSmartString(DataType.Unit_L, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unit_L4, "{2}[", "]{2}")
                    }, "DG13,  Design check 6", EQuationPriority.Low);
        }
        /// <summary>
        /// <para>[S-S</para>
        /// <para>Calculates and returns the requested parameter.</para> <para>In = Ix - 2 · nc · dh · tf · ((d - tf) / 2)2 [mm4]</para>
        /// </summary>
        /// <param name="TimesFactor">The times factor of the equation.</param> <param name="I_x">The required value for parameter [Section second moment of area of the supported beam] [Units.prototype.ToString - L4].</param> <param name="n_c">The required value for parameter [Number of cut bolt holes] [Ratio].</param> <param name="d_h">The required value for parameter [Diameter of bolt hole] [Units.prototype.ToString - L].</param> <param name="t_f">The required value for parameter [Thickness of the flange of the supported beam] [Units.prototype.ToString - L].</param> <param name="d">The required value for parameter [Depth of beam] [Units.prototype.ToString - L].</param>
        /// <return>I_n [Reactivated section second moment of area of the supported beam] [Units.prototype.ToString - L4]</return>
        public static double Calc(double TimesFactor, double I_x, double n_c, double d_h, double t_f, double d)
        {
            // Example: I_x = 100e6 mm⁴, n_c = 2, d_h = 22, t_f = 10, d = 300 gives a lever of 145,
            // squared 21025. Multiplied by 2·2·22·10 = 880 this is about 18.5e6, so I_n ≈ 81.5e6
            // mm⁴. Nothing here stops the result going negative when the hole term exceeds I_x.
            // TimesFactor scales the whole difference.
            var _result = TimesFactor * (I_x - 2 * n_c * d_h * t_f * System.Math.Pow((d - t_f) / 2, 2));
            if (IsLogginActive()) WriteToLog(TimesFactor, I_x, n_c, d_h, t_f, d, _result);
            return _result;
        }
        /// <summary>
        /// <para>[S-S</para>
        /// <para>Calculates and returns the requested parameter.</para> <para>In = Ix - 2 · nc · dh · tf · ((d - tf) / 2)2 [mm4]</para>
        /// </summary>
        /// <param name="I_x">The required value for parameter [Section second moment of area of the supported beam] [Units.prototype.ToString - L4].</param> <param name="n_c">The required value for parameter [Number of cut bolt holes] [Ratio].</param> <param name="d_h">The required value for parameter [Diameter of bolt hole] [Units.prototype.ToString - L].</param> <param name="t_f">The required value for parameter [Thickness of the flange of the supported beam] [Units.prototype.ToString - L].</param> <param name="d">The required value for parameter [Depth of beam] [Units.prototype.ToString - L].</param>
        /// <return>I_n [Reactivated section second moment of area of the supported beam] [Units.prototype.ToString - L4]</return>
        public static double Calc(double I_x, double n_c, double d_h, double t_f, double d)
        {
            // Unfactored copy of the expression above.
            var _result = I_x - 2 * n_c * d_h * t_f * System.Math.Pow((d - t_f) / 2, 2);
            if (IsLogginActive()) WriteToLog(1, I_x, n_c, d_h, t_f, d, _result);
            return _result;
        }
    }
}
