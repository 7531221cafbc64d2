/*
 * Computes a gross tension area as plate thickness times a width: p_2 when p_2 is clearly below
 * 2*e_2, otherwise 2*e_2, so the width used is in effect the smaller of the two. The class does
 * not choose the branch itself. A caller first asks Condition, then calls CalcTrue or CalcFalse,
 * each with or without a leading multiplying factor. Every public method computes its value,
 * writes a worked line to the shared equation log only when logging is active, and returns the
 * value. There are three private writers, one for the condition and one for each area formula.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using ISConnectionDesign.IS800_07;
using ISConnectionDesign.IS800_07.Equations;
using System;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqFlangePlateGrossTensionArea : EqEquation
    {
        /// <summary>
        /// Logs the comparison twice, first with symbol names and then with formatted distances,
        /// followed by the boolean outcome as text from Convert.ToString. Unlike the area lines, it
        /// passes an empty reference tag.
        /// </summary>
        private static void WriteConditionToLog(double p_2, double e_2, bool Result)
        {
            AddEquationToLog(
                "{6}<2.0*{7}{3} ® {3}{8}<2.0*{9}{3} ® {3}{5}{10}{5}",
                new string[]
                {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            Nomenclature.DisplayName(Nomenclature.EKeys.p_2),
                            Nomenclature.DisplayName(Nomenclature.EKeys.e_2),
                            p_2.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}"),
                            e_2.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}"),
                            Convert.ToString(Result)
                },
                "",
                EQuationPriority.Medium
                );
        }
        /// <summary>
        /// Placeholders above 5 point to the area symbol, the factor, the thickness and p_2
        /// symbols, their formatted values and the area result. The factored form prints the
        /// multiplier outside the bracketed product, and the plain form omits it.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double t_p, double p_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[]
                    {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            Nomenclature.DisplayName(Nomenclature.EKeys.A_gt),
                            TimesFactor.ToSmartString(DataType.NUM),
                            Nomenclature.DisplayName(Nomenclature.EKeys.t_p),
                            Nomenclature.DisplayName(Nomenclature.EKeys.p_2),
                            t_p.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}"),
                            p_2.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.AREA, "{2}[", "]{2}")
                    },
                    "SCI P358 p.188",
                    EQuationPriority.Medium
                    );
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[]
                    {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            Nomenclature.DisplayName(Nomenclature.EKeys.A_gt),
                            Nomenclature.DisplayName(Nomenclature.EKeys.t_p),
                            Nomenclature.DisplayName(Nomenclature.EKeys.p_2),
                            t_p.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}"),
                            p_2.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.AREA, "{2}[", "]{2}")
                    },
                    "SCI P358 p.188",
                    EQuationPriority.Medium
                    );
            }
        }
        /// <summary>
        /// Same layout as the true-branch writer, but the constant 2.0 is printed in front of
        /// thickness times e_2, matching the arithmetic in CalcFalse.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double t_p, double e_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (2.0*{8}*{9}) = {7} * (2.0*{10}*{11}) = {5}{12}{5}",
                    new string[]
                    {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            Nomenclature.DisplayName(Nomenclature.EKeys.A_gt),
                            TimesFactor.ToSmartString(DataType.NUM),
                            Nomenclature.DisplayName(Nomenclature.EKeys.t_p),
                            Nomenclature.DisplayName(Nomenclature.EKeys.e_2),
                            t_p.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}"),
                            e_2.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.AREA, "{2}[", "]{2}")
                    },
                    "SCI P358 p.188",
                    EQuationPriority.Medium
                    );
            }
            else
            {
                AddEquationToLog(
                    "{6} = 2.0*{7}*{8} = 2.0*{9}*{10} = {5}{11}{5}",
                    new string[]
                    {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            Nomenclature.DisplayName(Nomenclature.EKeys.A_gt),
                            Nomenclature.DisplayName(Nomenclature.EKeys.t_p),
                            Nomenclature.DisplayName(Nomenclature.EKeys.e_2),
                            t_p.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}"),
                            e_2.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.AREA, "{2}[", "]{2}")
                    },
                    "SCI P358 p.188",
                    EQuationPriority.Medium
                    );
            }
        }
        public static bool Condition(double p_2, double e_2)
        {
            // Subtracting MathEx.ZERO means p_2 must be below 2*e_2 by more than that amount, so
            // equal values return false. Example: with e_2 = 30 the limit is 60; p_2 = 50 returns
            // true and p_2 = 60 returns false.
            bool res = p_2 < 2.0 * e_2 - MathExtensions.MathEx.ZERO;
            if (IsLogginActive())
            {
                WriteConditionToLog(p_2, e_2, res);
            }
            return res;
        }
        public static double CalcTrue(double t_p, double p_2)
        {
            // Example: t_p = 10 and p_2 = 50 give an area of 500.
            double res = t_p * p_2;
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1, t_p, p_2, res);
            }
            return res;
        }
        /// <summary>
        /// The factor overload is chosen by argument count, so any call with three doubles lands
        /// here, and the first argument is treated as the factor.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double t_p, double p_2)
        {
            double res = TimesFactor * t_p * p_2;
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, t_p, p_2, res);
            }
            return res;
        }
        public static double CalcFalse(double t_p, double e_2)
        {
            // Example: t_p = 10 and e_2 = 30 give 2.0 * 10 * 30 = 600. This is the area for any
            // p_2 that is not below 60.
            double res = 2.0 * t_p * e_2;
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1, t_p, e_2, res);
            }
            return res;
        }
        public static double CalcFalse(double TimesFactor, double t_p, double e_2)
        {
            // The factor multiplies the whole product, so a factor of 1 returns the same value as
            // the two-argument overload.
            double res = TimesFactor * 2.0 * t_p * e_2;
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, t_p, e_2, res);
            }
            return res;
        }
    }
}
