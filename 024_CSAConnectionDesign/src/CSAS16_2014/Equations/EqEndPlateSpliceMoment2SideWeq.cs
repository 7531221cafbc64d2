/*
 * Computes the value logged under the w_eq symbol and returns it. The inputs are M_yl, the lever
 * arm d - t, plate thickness and strength, hole data and d_prima. When logging is on, it records
 * the formula with names and with substituted values. The M_yl input is displayed under the symbol
 * EqEndPlateSpliceMoment2SideMyl logs as its result. The result is logged under the w_eq symbol
 * that EqEndPlateSpliceMoment2SideBoltsAxialTension takes as input.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using CSAConnectionDesign.CSAS16_2014.Equations;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqEndPlateSpliceMoment2SideWeq : EqEquation
    {
        /// <summary>
        /// Scaled overload: the result is multiplied by TimesFactor. Nothing is validated, so zero
        /// for d - t, t_p, f_pl, e_1prima or d_prima + e_1prima gives an infinite or NaN double.
        /// </summary>
        public static double Calc(double TimesFactor, double M_yl, double d, double t, double t_p, double f_pl, double n_t, double d_h, double e_1prima, double d_prima)
        {
            // The first factor adds 4*M_yl/((d - t)*t_p²*f_pl) to n_t*d_h/e_1prima. The second
            // factor, d_prima*e_1prima/(2*(d_prima + e_1prima)), is half the product of the two
            // distances over their sum. Example: M_yl 1000, d 110, t 10, t_p 2, f_pl 5, n_t 2, d_h
            // 15, e_1prima 30, d_prima 60. Then 4000/2000 = 2, plus 30/30 = 1, gives 3; 1800/180 =
            // 10; result 30.
            double result = TimesFactor * (((4 * M_yl / ((d - t) * Math.Pow(t_p, 2) * f_pl) + (n_t * d_h / e_1prima)) * (d_prima * e_1prima / (2 * (d_prima + e_1prima)))));
            // Logging is checked only after computing, so it never influences the returned value.
            if (IsLogginActive())
                WriteToLog(TimesFactor, M_yl, d, t, t_p, f_pl, n_t, d_h, e_1prima, d_prima, result);
            return result;
        }
        /// <summary>
        /// Unscaled overload that logs a factor of 1; MustApplyTimesFactor decides whether it is
        /// printed. The expression is repeated here, in the scaled overload and in both templates,
        /// so edits must reach all of them.
        /// </summary>
        public static double Calc(double M_yl, double d, double t, double t_p, double f_pl, double n_t, double d_h, double e_1prima, double d_prima)
        {
            double result = ((4 * M_yl / ((d - t) * Math.Pow(t_p, 2) * f_pl) + (n_t * d_h / e_1prima)) * (d_prima * e_1prima / (2 * (d_prima + e_1prima))));
            if (IsLogginActive())
                WriteToLog(1, M_yl, d, t, t_p, f_pl, n_t, d_h, e_1prima, d_prima, result);
            return result;
        }

        /// <summary>
        /// Array entries 0–5 are marker tokens, with {1} around exponents and {5} around the
        /// result. With the factor, {6} is w_eq and {7} the factor, so names run {8}–{16}, values
        /// {17}–{25} and the result is {26}. The //n counters lag the index by seven there and by
        /// six in the else branch, whose result is {25}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_yl, double d, double t, double t_p, double f_pl, double n_t, double d_h, double e_1prima, double d_prima, double Result)
        {
            // n_t is formatted without a unit, while the distances, strength and moment pass their
            // data types so each value gets its own unit wrapper.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (((4*{8})/(({9} - {10})*{11}{1}2{1}*{12}) + ({13}*{14}/{15}))*(({16}*{15})/(2*({16} + {15})))) = {7} * (((4*{17})/(({18} - {19})*{20}{1}2{1}*{21}) + ({22}*{23}/{24}))*(({25}*{24})/(2*({25} + {24})))) = {5}{26}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.w_eq), (TimesFactor).ToSmartString(DataType.Default), //0
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.M_yl), //1
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.d), //2
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.t), //3
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.t_p), //4 
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.f_pl), //5 
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.n_t), //6 
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.d_h), //7 
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.e_1prima), //8 
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.d_prima), //9 
                            M_yl.ToSmartString(DataType.Moment, "{2}[", "]{2}"), //10 
                            d.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //11 
                            t.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //12
                            t_p.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //13
                            f_pl.ToSmartString(DataType.Strength, "{2}[", "]{2}"), //14
                            n_t.ToSmartString(DataType.Default), //15
                            d_h.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //16
                            e_1prima.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //17 
                            d_prima.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //18 
                            Result.ToSmartString(DataType.Geometry, "{2}[", "]{2}") }, //19
                        "ASI DG24 Sec. 4.11.3",
                        EQuationPriority.Low);
            else
                AddEquationToLog("{6} = ((4*{7})/(({8} - {9})*{10}{1}2{1}*{11}) + ({12}*{13}/{14}))*(({15}*{14})/(2*({15} + {14}))) = ((4*{16})/(({17} - {18})*{19}{1}2{1}*{20}) + ({21}*{22}/{23}))*(({24}*{23})/(2*({24} + {23}))) = {5}{25}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.w_eq), //0 
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.M_yl), //1
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.d), //2
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.t), //3
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.t_p), //4 
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.f_pl), //5 
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.n_t), //6 
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.d_h), //7 
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.e_1prima), //8 
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.d_prima), //9 
                            M_yl.ToSmartString(DataType.Moment, "{2}[", "]{2}"), //10
                            d.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //11 
                            t.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //12
                            t_p.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //13
                            f_pl.ToSmartString(DataType.Strength, "{2}[", "]{2}"), //14
                            n_t.ToSmartString(DataType.Default), //15
                            d_h.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //16 
                            e_1prima.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //17 
                            d_prima.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //18 
                            Result.ToSmartString(DataType.Geometry, "{2}[", "]{2}") }, //19
                        "ASI DG24 Sec. 4.11.3",
                        EQuationPriority.Low);
        }
    }
}
