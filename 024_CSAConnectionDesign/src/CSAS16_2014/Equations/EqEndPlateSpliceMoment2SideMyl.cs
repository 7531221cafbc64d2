/*
 * Computes the value logged under the M_yl symbol and returns it. The inputs are plate width,
 * bolt-pattern geometry, d_34, the lever arm d - t and m_p. When logging is on, it also records
 * the formula with names and with substituted values. Both Calc overloads share the expression,
 * one multiplying it by TimesFactor, and each passes inputs and result to the private WriteToLog.
 * The d_34 input is displayed under the symbol EqEndPlateSpliceMoment2Sided34 logs as its result.
 * The result goes under the M_yl symbol that EqEndPlateSpliceMoment2SideWeq shows for its M_yl
 * input, though nothing here calls either class.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using CSAConnectionDesign.CSAS16_2014.Equations;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Holds no state; each call depends only on its arguments and the inherited logging helpers.
    /// </summary>
    public class EqEndPlateSpliceMoment2SideMyl : EqEquation
    {
        /// <summary>
        /// Inputs are used as given: b, d_prima, or 2*q*c_dist + e_1prima*b equal to zero yields an
        /// infinite or NaN double, not an exception.
        /// </summary>
        public static double Calc(double TimesFactor, double b_plate, double d_prima, double v, double b, double q, double r_af, double d_34, double u, double c_dist, double e_1prima, double d, double t, double m_p)
        {
            // Precedence sets the grouping: v*b_plate/b*(b² + 4q²) is ((v*b_plate)/b)*(b² + 4q²).
            // The three-part sum is divided first by (2*q*c_dist + e_1prima*b), then by d_prima,
            // before b_plate/d_prima is added. The square-root argument is a sum of squares, so it
            // is never negative for real inputs. Example: b_plate 200, d_prima 100, v 10, b 4, q
            // 2, r_af 30, d_34 10, u 5, c_dist 10, e_1prima 5, d 100, t 10, m_p 1. Then 500*32 +
            // 50*10 + 400 = 16900, /60 ≈ 281.67, /100 ≈ 2.817, plus 2 ≈ 4.817, times 90 ≈ 433.5.
            double result = TimesFactor * (((b_plate / d_prima) + ((v * b_plate / b * (Math.Pow(b, 2) + 4 * Math.Pow(q, 2))) + (Math.Sqrt(Math.Pow(r_af, 2) + 4 * Math.Pow(v, 2) * Math.Pow(q, 2)) * d_34) + 4 * u * q * v) / (2 * q * c_dist + e_1prima * b) / d_prima) * (d - t) * m_p);
            // Logging happens after the result is fixed, so it cannot alter the returned value.
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_plate, d_prima, v, b, q, r_af, d_34, u, c_dist, e_1prima, d, t, m_p, result);
            return result;
        }
        /// <summary>
        /// Unscaled overload; it logs a factor of 1 and leaves MustApplyTimesFactor to decide
        /// whether that factor is printed.
        /// </summary>
        public static double Calc(double b_plate, double d_prima, double v, double b, double q, double r_af, double d_34, double u, double c_dist, double e_1prima, double d, double t, double m_p)
        {
            // Must stay identical to the scaled expression and to both log templates; nothing
            // shares the formula, so a change in one place is not picked up by the others.
            double result = ((b_plate / d_prima) + ((v * b_plate / b * (Math.Pow(b, 2) + 4 * Math.Pow(q, 2))) + (Math.Sqrt(Math.Pow(r_af, 2) + 4 * Math.Pow(v, 2) * Math.Pow(q, 2)) * d_34) + 4 * u * q * v) / (2 * q * c_dist + e_1prima * b) / d_prima) * (d - t) * m_p;
            if (IsLogginActive())
                WriteToLog(1, b_plate, d_prima, v, b, q, r_af, d_34, u, c_dist, e_1prima, d, t, m_p, result);
            return result;
        }

        /// <summary>
        /// The template writes the square root as a power 1/2 between {1} markers and squares as
        /// power 2, mirroring Math.Sqrt and Math.Pow in Calc. With the factor, {6} is M_yl, {7} the
        /// factor, names run {8}–{20}, values {21}–{33} and the result is {34}. In the else branch
        /// each index after {6} drops by one, ending at {33}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_plate, double d_prima, double v, double b, double q, double r_af, double d_34, double u, double c_dist, double e_1prima, double d, double t, double m_p, double Result)
        {
            // Both branches log at low priority with the same section reference; they differ only
            // in whether the factor and its multiplication appear.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ((({8}/{9}) + ((({10}*{8}/{11})*({11}{1}2{1} + 4*{12}{1}2{1}) + ({13}{1}2{1} + 4*{10}{1}2{1}*{12}{1}2{1}){1}1/2{1}*{14} + (4*{15}*{12}*{10}))/((2*{12}*{16} + {17}*{11})*{9})))*({18} - {19})*{20}) = {7} * ((({21}/{22}) + ((({23}*{21}/{24})*({24}{1}2{1} + 4*{25}{1}2{1}) + ({26}{1}2{1} + 4*{23}{1}2{1}*{25}{1}2{1}){1}1/2{1}*{27} + (4*{28}*{25}*{23}))/((2*{25}*{29} + {30}*{24})*{22})))*({31} - {32})*{33}) = {5}{34}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.M_yl), (TimesFactor).ToSmartString(DataType.Default), //0 
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.b_plate), //1
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.d_prima), //2
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.v), //3
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.b), //4
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.q), //5
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.r_af), //6
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.d_34), //7 
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.u), //8
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.c_dist), //9
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.e_1prima), //10
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.d), //11
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.t), //12
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.m_p), //13
                            b_plate.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //14
                            d_prima.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //15
                            v.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //16 
                            b.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //17
                            q.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //18
                            r_af.ToSmartString(DataType.Stress, "{2}[", "]{2}"), //19
                            d_34.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //20
                            u.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //21
                            c_dist.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //22
                            e_1prima.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //23 
                            d.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //24
                            t.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //25
                            m_p.ToSmartString(DataType.Force, "{2}[", "]{2}"), //26
                            Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, //27
                        "ASI DG24 Sec. 4.11.3",
                        EQuationPriority.Low);
            else
                AddEquationToLog("{6} = (({7}/{8}) + ((({9}*{7}/{10})*({10}{1}2{1} + 4*{11}{1}2{1}) + ({12}{1}2{1} + 4*{9}{1}2{1}*{11}{1}2{1}){1}1/2{1}*{13} + (4*{14}*{11}*{9}))/((2*{11}*{15} + {16}*{10})*{8})))*({17} - {18})*{19} = (({20}/{21}) + ((({22}*{20}/{23})*({23}{1}2{1} + 4*{24}{1}2{1}) + ({25}{1}2{1} + 4*{22}{1}2{1}*{24}{1}2{1}){1}1/2{1}*{26} + (4*{27}*{24}*{22}))/((2*{24}*{28} + {29}*{23})*{21})))*({30} - {31})*{32} = {5}{33}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.M_yl), //0
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.b_plate), //1
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.d_prima), //2
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.v), //3
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.b), //4
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.q), //5
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.r_af)   , //6
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.d_34), //7
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.u), //8
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.c_dist), //9
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.e_1prima), //10
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.d), //11
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.t), //12
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.m_p), //13
                            b_plate.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //14
                            d_prima.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //15
                            v.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //16
                            b.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //17
                            q.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //18
                            r_af.ToSmartString(DataType.Stress, "{2}[", "]{2}"), //19
                            d_34.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //20
                            u.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //21
                            c_dist.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //22
                            e_1prima.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //23
                            d.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //24
                            t.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //25
                            m_p.ToSmartString(DataType.Force, "{2}[", "]{2}"), //26
                            Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, //27
                        "ASI DG24 Sec. 4.11.3",
                        EQuationPriority.Low);
        }
    }
}
