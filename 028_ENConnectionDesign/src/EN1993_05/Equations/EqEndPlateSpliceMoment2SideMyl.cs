/*
 * Computes the yield line moment M_yl of a two-sided end plate splice from the plate width,
 * bolt-layout dimensions, d_34, section depths and the plate moment capacity m_p, and can write
 * the worked equation to the calculation log. Both Calc overloads evaluate the same closed-form
 * expression, and one of them multiplies it by a caller-given factor. Each overload computes
 * Result first. Only then, if logging is on, it passes all inputs and Result to WriteToLog, which
 * formats them and never recomputes. Result is logged under M_yl, the symbol the w_eq equation
 * takes as input, and d_34 is the symbol the d34 equation logs as its result.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary> Yield line moment M_yl of the end plate in a two-sided end plate splice. </summary> 
    public class EqEndPlateSpliceMoment2SideMyl : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary> Writes calculations to the log. </summary>
        private static void WriteToLog(double TimesFactor, double b_plate, double d_prima, double v, double b, double q, double r_af, double d_34, double u, double c_dist, double e_1prima, double d, double t, double m_p, double Result)
        {
            // MustApplyTimesFactor picks between two templates: one prints the factor as a
            // multiplier in front of the bracketed expression, and the other leaves it out.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Slots 0 to 5 are markup tokens, used as follows: {1} pairs mark a power (2, or
                // 1/2 for the square root), {2}[ ]{2} wrap units, and {5} wraps the final value.
                // Slot 6 is the M_yl symbol and 7 the factor. Slots 8 to 20 hold the names and 21
                // to 33 the values, both in Calc parameter order, so each name lines up with its
                // value.
                AddEquationToLog(@"{6} = {7}"
                    + @" * ((({8}/{9}) + ((({10}*{8}/{11})*({11}{1}2{1} + 4*{12}{1}2{1}) + ({13}{1}2{1} + 4*{10}{1}2{1}*{12}{1}2{1}){1}1/2{1}*{14} + (4*{15}*{12}*{10}))/((2*{12}*{16} + {17}*{11})*{9})))*({18} - {19})*{20})"
                    + @" = {7}"
                    + @" * ((({21}/{22}) + ((({23}*{21}/{24})*({24}{1}2{1} + 4*{25}{1}2{1}) + ({26}{1}2{1} + 4*{23}{1}2{1}*{25}{1}2{1}){1}1/2{1}*{27} + (4*{28}*{25}*{23}))/((2*{25}*{29} + {30}*{24})*{22})))*({31} - {32})*{33})"
                    + @" = {5}{34}{5}",
                new string[] { 
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.M_yl),
                    TimesFactor.ToSmartString(DataType.Unitless),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.b_plate),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.d_prima),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.v),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.b),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.q),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.r_af),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.d_34),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.u),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.c_dist),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.e_1prima),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.d),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.t),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.m_p),
                    b_plate.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_prima.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    v.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    q.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    r_af.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    d_34.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    u.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    c_dist.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    e_1prima.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    m_p.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                },
                "ASI DG24 Sec. 4.11.3",
                EQuationPriority.High);
            }
            else
            {
                // Without the factor slot, every later index moves down by one: names at 7 to 19,
                // values at 20 to 32 and the result at 33. Adding or removing an array entry
                // shifts all later indices, so the template string and the array must be changed
                // together.
                AddEquationToLog(@"{6} = (({7}/{8}) + ((({9}*{7}/{10})*({10}{1}2{1} + 4*{11}{1}2{1}) + ({12}{1}2{1} + 4*{9}{1}2{1}*{11}{1}2{1}){1}1/2{1}*{13} + (4*{14}*{11}*{9}))/((2*{11}*{15} + {16}*{10})*{8})))*({17} - {18})*{19}"
                    + @" = (({20}/{21}) + ((({22}*{20}/{23})*({23}{1}2{1} + 4*{24}{1}2{1}) + ({25}{1}2{1} + 4*{22}{1}2{1}*{24}{1}2{1}){1}1/2{1}*{26} + (4*{27}*{24}*{22}))/((2*{24}*{28} + {29}*{23})*{21})))*({30} - {31})*{32}"
                    + @" = {5}{33}{5}",
                new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.M_yl),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.b_plate),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.d_prima),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.v),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.b),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.q),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.r_af),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.d_34),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.u),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.c_dist),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.e_1prima),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.d),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.t),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.m_p),
                    b_plate.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_prima.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    v.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    q.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    r_af.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    d_34.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    u.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    c_dist.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    e_1prima.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    m_p.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                },
                "ASI DG24 Sec. 4.11.3",
                EQuationPriority.High);
            }
        }

        /// <summary> Calculates the yield line moment of the end plate. </summary>
        /// <param name="TimesFactor">This is for the Method Eq and Method Eq Invers, when is should be shown, default value is 1.0</param>
        /// <param name="b_plate">End plate width</param>
        /// <param name="d">Total depth of the rolled section</param>
        public static double Calc(double TimesFactor, double b_plate, double d_prima, double v, double b, double q, double r_af, double d_34, double u, double c_dist, double e_1prima, double d, double t, double m_p)
        {
            // Evaluates (b_plate/d_prima + N/D)·(d − t)·m_p, where N = (v·b_plate/b)(b² + 4q²) +
            // √(r_af² + 4v²q²)·d_34 + 4uqv and D = (2q·c_dist + e_1prima·b)·d_prima, then scales
            // it by TimesFactor. The square root never gets a negative argument, but a zero
            // d_prima, b or D yields Infinity or NaN, not an exception. Example: b_plate 200,
            // d_prima 100, v 10, b 100, q 10, r_af 150, d_34 20, u 5, c_dist 30, e_1prima 40 give
            // N = 215000 and D = 460000, so the bracket is 2.467. With d − t = 280 and m_p 1 the
            // result is about 690.9.
            double Result = TimesFactor * (((b_plate / d_prima) + ((((v * b_plate) / b) * (Math.Pow(b, 2) + 4 * Math.Pow(q, 2)) + Math.Sqrt(Math.Pow(r_af, 2) + 4 * Math.Pow(v, 2) * Math.Pow(q, 2)) * d_34 + 4 * u * q * v) / ((2 * q * c_dist + e_1prima * b) * d_prima))) * (d - t) * m_p);

            // Logging runs after Result is fixed and gets it as a value, so switching logging on
            // or off cannot change what Calc returns.
            if (IsLogginActive()) WriteToLog(TimesFactor, b_plate, d_prima, v, b, q, r_af, d_34, u, c_dist, e_1prima, d, t, m_p, Result);

            // The log formats m_p as a force and Result as a moment. The bracket is dimensionless,
            // since r_af is an area and N and D are both length cubed, so (d − t) supplies the
            // length.
            return Result;
        }

        /// <summary> Calculates the yield line moment of the end plate. </summary>
        /// <param name="b_plate">End plate width</param>
        /// <param name="d">Total depth of the rolled section</param>
        public static double Calc(double b_plate, double d_prima, double v, double b, double q, double r_af, double d_34, double u, double c_dist, double e_1prima, double d, double t, double m_p)
        {
            // Same expression as the factored overload with no multiplier, so it equals that
            // overload called with a factor of 1.
            double Result = ((b_plate / d_prima) + ((((v * b_plate) / b) * (Math.Pow(b, 2) + 4 * Math.Pow(q, 2)) + Math.Sqrt(Math.Pow(r_af, 2) + 4 * Math.Pow(v, 2) * Math.Pow(q, 2)) * d_34 + 4 * u * q * v) / ((2 * q * c_dist + e_1prima * b) * d_prima))) * (d - t) * m_p;

            // Passes 1 as the factor, the default named for TimesFactor in the other overload's
            // parameter description.
            if (IsLogginActive()) WriteToLog(1, b_plate, d_prima, v, b, q, r_af, d_34, u, c_dist, e_1prima, d, t, m_p, Result);

            // Returns the unscaled yield line moment.
            return Result;
        }

    }
}
