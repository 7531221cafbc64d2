/*
 * Computes the effective bearing area of a base plate under a circular section, choosing between
 * two formulas with a projection check. Condition(c, d, t) decides which applies. When it holds,
 * CalcTrue gives the full circle of diameter d + 2c; otherwise CalcFalse gives the band π(d - t)(t
 * + 2c). Each public method computes its own result and, when logging is active, passes the inputs
 * to a matching Write*ToLog helper that only formats the entry. The TimesFactor overloads scale
 * the whole result.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqBasePlateEffectiveAreaForCircularSection : EqEquation
    {
        /// <summary>
        /// Logs the inequality first with symbols, then with values, then the boolean result as
        /// text; no priority argument is passed.
        /// </summary>
        private static void WriteConditionToLog(double c, double d, double t, bool Result)
        {

            AddEquationToLog("{6}>=({7} - 2.0*{8})/2.0{3} ® {3}{9}>=({10} - 2.0*{11})/2.0{3} ® {3}{5}{12}{5}",
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.c),
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.d),
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.t),
                c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Convert.ToString(Result),"");
        }
        /// <summary>
        /// The argument order (TimesFactor, d, c) matches CalcTrue's overloads, and the templates
        /// print d before c.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double d, double c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.25*π*({8} + 2.0*{9}){1}2.0{1}) = {7} * (0.25*π*({10} + 2.0*{11}){1}2.0{1}) = {5}{12}{5}",
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.A_eff),
                    TimesFactor.ToSmartString(),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.d),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.c),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}"), "");
            else
                AddEquationToLog("{6} = 0.25*π*({7} + 2.0*{8}){1}2.0{1} = 0.25*π*({9} + 2.0*{10}){1}2.0{1} = {5}{11}{5}",
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.A_eff),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.d),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.c),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}"), "");
        }
        /// <summary>
        /// MustApplyTimesFactor chooses the template; d, t and c are formatted as lengths and the
        /// result as an area.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double d, double t, double c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (π*({8} - {9})*({9} + 2.0*{10})) = {7} * (π*({11} - {12})*({12} + 2.0*{13})) = {5}{14}{5}",
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.A_eff),
                    TimesFactor.ToSmartString(),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.d),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.t),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.c),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}"), "");
            else
                AddEquationToLog("{6} = π*({7} - {8})*({8} + 2.0*{9}) = π*({10} - {11})*({11} + 2.0*{12}) = {5}{13}{5}",
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.A_eff),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.d),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.t),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EProp.c),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}"), "");
        }

        public static bool Condition(double c, double d, double t)
        {
            // Holds when c reaches half of d - 2t, with the bound lowered by MathEx.ZERO so values
            // within that amount still pass. Example: d 200 and t 10 give (200 - 20)/2 = 90, so c
            // = 90 returns true and c = 89 returns false.
            bool Result = (c >= (d - 2.0 * t) / 2.0 - MathEx.ZERO);

            if (IsLogginActive())
                WriteConditionToLog(c, d, t, Result);
            return Result;
        }
        public static double CalcTrue(double d, double c)
        {
            // Area of a circle of diameter d + 2c. Example: d 200 and c 90 give 380² * π/4 ≈
            // 113411.5.
            double Result = 0.25 * Math.PI * Math.Pow((d + 2.0 * c), 2);

            if (IsLogginActive())
                WriteCalcTrueToLog(1, d, c, Result);
            return Result;
        }
        /// <summary>
        /// The factor multiplies the whole circular area.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double d, double c)
        {
            double Result = TimesFactor * 0.25 * Math.PI * Math.Pow((d + 2.0 * c), 2);

            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, d, c, Result);
            return Result;
        }


        public static double CalcFalse(double d, double t, double c)
        {
            // π(d - t) is the circumference of a circle of diameter d - t, multiplied by the width
            // t + 2c. Example: d 200, t 10 and c 50 give π * 190 * 110 ≈ 65659.3. A t larger than
            // d makes the result negative.
            double Result = Math.PI * (d - t) * (t + 2.0 * c);

            if (IsLogginActive())
                WriteCalcFalseToLog(1, d, t, c, Result);
            return Result;
        }
        /// <summary>
        /// Same band formula, scaled by TimesFactor.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double d, double t, double c)
        {
            double Result = TimesFactor * Math.PI * (d - t) * (t + 2.0 * c);

            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, d, t, c, Result);
            return Result;
        }
    }

}
