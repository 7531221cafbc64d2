/*
 * Computes a factored moment from a bolt-tension term and a plate-bending term, and returns it.
 * When logging is on, it also logs the formula, first with symbol names and then with the
 * substituted values. Both Calc overloads evaluate the same expression, one scaled by a
 * caller-supplied factor. Each calls WriteToLog only after the result is fixed, so logging never
 * changes what is returned. The w_eq input is logged under the symbol
 * EqEndPlateSpliceMoment2SideWeq uses for its own result, and entries are logged at medium
 * priority rather than low.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using CSAConnectionDesign.CSAS16_2014.Equations;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Holds no fields; every member is static, and the logging decisions come from the inherited
    /// IsLogginActive, MustApplyTimesFactor and AddEquationToLog.
    /// </summary>
    public class EqEndPlateSpliceMoment2SideBoltsAxialTension : EqEquation
    {
        /// <summary>
        /// Scaled overload: the whole moment is multiplied by TimesFactor, and the same factor goes
        /// to WriteToLog so the log can show it. Inputs are not checked, so a zero a_p + e_1prima
        /// or d_prima gives an infinite or NaN double rather than an exception, and d smaller than
        /// t makes the result negative.
        /// </summary>
        public static double Calc(double TimesFactor, double phi_b, double n_t, double N_tf, double a_p, double d_f, double f_yb, double d_prima, double w_eq, double e_1prima, double t_p, double f_pl, double d, double t)
        {
            // The d_prima multiplying the bolt term cancels the d_prima in the denominator, so
            // that term reduces to n_t*(N_tf*a_p + π*d_f³*f_yb/32)/(a_p + e_1prima), while the
            // plate term keeps d_prima below it. Example with factor 1, phi_b 1, n_t 1, N_tf 10,
            // a_p 2, d_f 2, f_yb 4, d_prima 10, w_eq 1, e_1prima 3, t_p 1, f_pl 10, d 100, t 10:
            // bolt part 4*(20 + π)*10 ≈ 925.66, plate part 1*20*1*10 = 200, over 4*5*10 = 200
            // gives ≈ 5.628, times 90 ≈ 506.5.
            double result = TimesFactor * (phi_b * (((4 * n_t * (N_tf * a_p + Math.PI * Math.Pow(d_f, 3) * f_yb / 32) * d_prima) + (w_eq * (d_prima + 2 * (e_1prima + a_p)) * Math.Pow(t_p, 2) * f_pl)) / (4 * (a_p + e_1prima) * d_prima)) * (d - t));
            // When logging is off, no display names or formatted values are built.
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi_b, n_t, N_tf, a_p, d_f, f_yb, d_prima, w_eq, e_1prima, t_p, f_pl, d, t, result);
            return result;
        }
        /// <summary>
        /// Unscaled overload that logs with a factor of 1, leaving MustApplyTimesFactor to decide
        /// whether that factor is printed. The expression is written out separately here, in the
        /// scaled overload and in both log templates, so a formula change must be made in all four.
        /// </summary>
        public static double Calc(double phi_b, double n_t, double N_tf, double a_p, double d_f, double f_yb, double d_prima, double w_eq, double e_1prima, double t_p, double f_pl, double d, double t)
        {
            double result = phi_b * (((4 * n_t * (N_tf * a_p + Math.PI * Math.Pow(d_f, 3) * f_yb / 32) * d_prima) + (w_eq * (d_prima + 2 * (e_1prima + a_p)) * Math.Pow(t_p, 2) * f_pl)) / (4 * (a_p + e_1prima) * d_prima)) * (d - t);
            if (IsLogginActive())
                WriteToLog(1, phi_b, n_t, N_tf, a_p, d_f, f_yb, d_prima, w_eq, e_1prima, t_p, f_pl, d, t, result);
            return result;
        }

        /// <summary>
        /// Builds one entry of the form symbol = formula with names = formula with values = result.
        /// Array entries 0–5 are marker tokens reached as {0}–{5}: {1} brackets each exponent and
        /// {5} brackets the final value. After them come display names, then values, each value
        /// wrapped in {2} and square brackets.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi_b, double n_t, double N_tf, double a_p, double d_f, double f_yb, double d_prima, double w_eq, double e_1prima, double t_p, double f_pl, double d, double t, double Result)
        {
            // With the factor, {6} is M_r and {7} the factor, so phi_b's name is {8}, each //n
            // counter is seven below its template index, and the result is {34]. In the else
            // branch there is no factor entry, the offset is six and the result is {33}; inserting
            // or removing an array entry shifts every later placeholder.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*(((4*{9}*({10}*{11} + (π*{12}{1}3{1}*{13})/32)*{14}) + ({15}*({14} + 2*({16} + {11}))*{17}{1}2{1}*{18}))/(4*({11} + {16})*{14}))*({19} - {20})) = {7} * ({21}*(((4*{22}*({23}*{24} + (π*{25}{1}3{1}*{26})/32)*{27}) + ({28}*({27} + 2*({29} + {24}))*{30}{1}2{1}*{31}))/(4*({24} + {29})*{27}))*({32} - {33})) = {5}{34}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.M_r), (TimesFactor).ToSmartString(DataType.Default), //0
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.phi_b), //1
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.n_t), //2
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.N_tf), //3
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.a_p), //4
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.d_f), //5
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.f_yb), //6
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.d_prima), //7
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.w_eq), //8
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.e_1prima), //9
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.t_p), //10
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.f_pl), //11
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.d), //12
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.t), //13
                            phi_b.ToSmartString(DataType.Default), //14
                            n_t.ToSmartString(DataType.Default), //15
                            N_tf.ToSmartString(DataType.Force, "{2}[", "]{2}"), //16
                            a_p.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //17
                            d_f.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //18
                            f_yb.ToSmartString(DataType.Strength, "{2}[", "]{2}"), //19
                            d_prima.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //20
                            w_eq.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //21
                            e_1prima.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //22
                            t_p.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //23
                            f_pl.ToSmartString(DataType.Strength, "{2}[", "]{2}"), //24
                            d.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //25
                            t.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //26
                            Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, //27
                        "ASI DG24 Sec. 4.11.3",
                        EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*(((4*{8}*({9}*{10} + (π*{11}{1}3{1}*{12})/32)*{13}) + ({14}*({13} + 2*({15} + {10}))*{16}{1}2{1}*{17}))/(4*({10} + {15})*{13}))*({18} - {19}) = {20}*(((4*{21}*({22}*{23} + (π*{24}{1}3{1}*{25})/32)*{26}) + ({27}*({26} + 2*({28} + {23}))*{29}{1}2{1}*{30}))/(4*({23} + {28})*{26}))*({31} - {32}) = {5}{33}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.M_r), //0
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.phi_b), //1
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.n_t), //2
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.N_tf), //3
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.a_p), //4
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.d_f), //5
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.f_yb), //6
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.d_prima), //7
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.w_eq), //8
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.e_1prima), //9
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.t_p), //10
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.f_pl), //11
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.d), //12
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.t), //13
                            phi_b.ToSmartString(DataType.Default), //14
                            n_t.ToSmartString(DataType.Default), //15
                            N_tf.ToSmartString(DataType.Force, "{2}[", "]{2}"), //16
                            a_p.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //17
                            d_f.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //18
                            f_yb.ToSmartString(DataType.Strength, "{2}[", "]{2}"), //19
                            d_prima.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //20
                            w_eq.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //21
                            e_1prima.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //22
                            t_p.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //23
                            f_pl.ToSmartString(DataType.Strength, "{2}[", "]{2}"), //24
                            d.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //25
                            t.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //26
                            Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, //27
                        "ASI DG24 Sec. 4.11.3",
                        EQuationPriority.Medium);
        }
    }
}
