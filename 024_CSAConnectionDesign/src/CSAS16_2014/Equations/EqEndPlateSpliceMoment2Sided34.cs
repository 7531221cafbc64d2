/*
 * Computes the value logged under the d_34 symbol from e_2, q, v, r_af and the hole size d_h, and
 * returns it. When logging is on, it records the formula with names and values. The root of r_af²
 * + 4q²v² is the same one EqEndPlateSpliceMoment2SideMyl multiplies by its d_34 input.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using CSAConnectionDesign.CSAS16_2014.Equations;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqEndPlateSpliceMoment2Sided34 : EqEquation
    {
        /// <summary>
        /// Scaled overload; q, v or r_af equal to zero divides by zero and gives an infinite or NaN
        /// double.
        /// </summary>
        public static double Calc(double TimesFactor, double e_2, double q, double v, double r_af, double d_h)
        {
            // With positive inputs the first term takes the sign of 2*q*v - r_af, so when r_af
            // exceeds 2*q*v the result drops below -2*d_h; nothing clamps it. Example: e_2 60, q
            // 2, v 10, r_af 30, d_h 10. Then (40 - 30)/600 = 1/60, the root of 900 + 1600 is 50,
            // 60*(1/60)*50 = 50, and minus 20 gives 30.
            double result = TimesFactor * ((e_2 * ((2 * q * v - r_af) / (q * v * r_af) * Math.Sqrt(Math.Pow(r_af, 2) + 4 * Math.Pow(q, 2) * Math.Pow(v, 2))) - 2 * d_h));
            if (IsLogginActive())
                WriteToLog(TimesFactor, e_2, q, v, r_af, d_h, result);
            return result;
        }
        /// <summary>
        /// Unscaled overload logging a factor of 1; MustApplyTimesFactor decides whether it is
        /// printed. Keep this expression, the scaled one and both templates in step.
        /// </summary>
        public static double Calc(double e_2, double q, double v, double r_af, double d_h)
        {
            double result = ((e_2 * ((2 * q * v - r_af) / (q * v * r_af) * Math.Sqrt(Math.Pow(r_af, 2) + 4 * Math.Pow(q, 2) * Math.Pow(v, 2))) - 2 * d_h));
            if (IsLogginActive())
                WriteToLog(1, e_2, q, v, r_af, d_h, result);
            return result;
        }

        /// <summary>
        /// Array entries 0–5 are marker tokens. With the factor, {6} is d_34, {7} the factor, names
        /// run {8}–{12}, values {13}–{17} and the result is {18}. Without the factor every index
        /// after {6} moves down one, ending at {17}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double e_2, double q, double v, double r_af, double d_h, double Result)
        {
            // Both branches log at low priority under the same section reference.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}*(2*{9}*{10} - {11})/({9}*{10}*{11}))*({11}{1}2{1} + 4*{9}{1}2{1}*{10}{1}2{1}){1}1/2{1} - (2*{12})) = {7} * (({13}*(2*{14}*{15} - {16})/({14}*{15}*{16}))*({16}{1}2{1} + 4*{14}{1}2{1}*{15}{1}2{1}){1}1/2{1} - (2*{17})) = {5}{18}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.d_34), (TimesFactor).ToSmartString(DataType.Default), //0
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.e_2), //1
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.q), //2
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.v), //3
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.r_af), //4
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.d_h), //5 
                            e_2.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //6
                            q.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //7
                            v.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //8 
                            r_af.ToSmartString(DataType.Stress, "{2}[", "]{2}"), //9
                            d_h.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //10
                            Result.ToSmartString(DataType.Geometry, "{2}[", "]{2}") }, //11
                        "ASI DG24 Sec. 4.11.3",
                        EQuationPriority.Low);
            else
                AddEquationToLog("{6} = ({7}*(2*{8}*{9} - {10})/({8}*{9}*{10}))*({10}{1}2{1} + 4*{8}{1}2{1}*{9}{1}2{1}){1}1/2{1} - (2*{11}) = ({12}*(2*{13}*{14} - {15})/({13}*{14}*{15}))*({15}{1}2{1} + 4*{13}{1}2{1}*{14}{1}2{1}){1}1/2{1} - (2*{16}) = {5}{17}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.d_34), //0 
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.e_2), //1
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.q), //2
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.v), //3
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.r_af), //4
                            NomenclatureEPSpliceCSA.DisplayName(NomenclatureEPSpliceCSA.Symbol.d_h), //5 
                            e_2.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //6
                            q.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //7
                            v.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //8
                            r_af.ToSmartString(DataType.Stress, "{2}[", "]{2}"), //9
                            d_h.ToSmartString(DataType.Geometry, "{2}[", "]{2}"), //10
                            Result.ToSmartString(DataType.Geometry, "{2}[", "]{2}")}, //11
                        "ASI DG24 Sec. 4.11.3",
                        EQuationPriority.Low);
        }
    }
}
