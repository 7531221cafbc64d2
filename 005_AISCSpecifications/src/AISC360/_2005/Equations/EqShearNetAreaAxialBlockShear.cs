/*
 * Works out a net shear area for block shear along bolt lines. Condition tests whether n exceeds
 * 1, and CalcTrue or CalcFalse gives the area for two planes or for one. For the same inputs,
 * CalcTrue returns exactly twice what CalcFalse returns, and each has an overload that multiplies
 * by TimesFactor. The class does not choose a branch itself: the caller must call Condition and
 * then the matching Calc method. Each method logs its working only while logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqShearNetAreaAxialBlockShear : EqEquation
    {
        /// <summary>
        /// Logs the test with the symbol, the value of n and the boolean outcome; the empty label
        /// means no table reference is attached.
        /// </summary>
        private static void WriteConditionToLog(double n, bool Result)
        {
            AddEquationToLog("{6}>1{3} ® {3}{7}>1{3} ® {3}{5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(487),
                n.ToSmartString(), Convert.ToString(Result) }, "", EQuationPriority.High);
        }

        /// <summary>
        /// This template prints the factor 2 before the bracket, matching the doubling in CalcTrue.
        /// It differs from the WriteCalcFalseToLog template only by that factor, so both must keep
        /// the same placeholder order.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double L, double n_c, double g, double dh_h, double t_p, double Result)
        {
            const string FLabelTable = "Sec. J4-3";

            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (2*({8} + ({9} - 1)*{10} - {11}*({9} - 0.5))*{12}) = {7} * (2*({13} + ({14} - 1)*{15} - {16}*({14} - 0.5))*{17}) = {5}{18}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(29), TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(356), EquationNomenclatureAISC360.DisplayName(496), EquationNomenclatureAISC360.DisplayName(270), EquationNomenclatureAISC360.DisplayName(183), EquationNomenclatureAISC360.DisplayName(726), L.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    n_c.ToSmartString(),
                    g.ToSmartString(DataType.Length, "{2}[", "]{2}"), dh_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, FLabelTable, EQuationPriority.High);
            else
                AddEquationToLog("{6} = 2*({7} + ({8} - 1)*{9} - {10}*({8} - 0.5))*{11} = 2*({12} + ({13} - 1)*{14} - {15}*({13} - 0.5))*{16} = {5}{17}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(29),
                    EquationNomenclatureAISC360.DisplayName(356), EquationNomenclatureAISC360.DisplayName(496), EquationNomenclatureAISC360.DisplayName(270), EquationNomenclatureAISC360.DisplayName(183), EquationNomenclatureAISC360.DisplayName(726), L.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    n_c.ToSmartString(),
                    g.ToSmartString(DataType.Length, "{2}[", "]{2}"), dh_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, FLabelTable, EQuationPriority.High);
        }

        /// <summary>
        /// Template for the single-plane case, identical to the two-plane one except that it has no
        /// leading 2.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double L, double n_c, double g, double dh_h, double t_p, double Result)
        {
            const string FLabelTable = "Sec. J4-3";

            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8} + ({9} - 1)*{10} - {11}*({9} - 0.5))*{12}) = {7} * (({13} + ({14} - 1)*{15} - {16}*({14} - 0.5))*{17}) = {5}{18}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(29), TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(356), EquationNomenclatureAISC360.DisplayName(496), EquationNomenclatureAISC360.DisplayName(270), EquationNomenclatureAISC360.DisplayName(183), EquationNomenclatureAISC360.DisplayName(726), L.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    n_c.ToSmartString(),
                    g.ToSmartString(DataType.Length, "{2}[", "]{2}"), dh_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, FLabelTable, EQuationPriority.High);
            else
                AddEquationToLog("{6} = ({7} + ({8} - 1)*{9} - {10}*({8} - 0.5))*{11} = ({12} + ({13} - 1)*{14} - {15}*({13} - 0.5))*{16} = {5}{17}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(29),
                    EquationNomenclatureAISC360.DisplayName(356), EquationNomenclatureAISC360.DisplayName(496), EquationNomenclatureAISC360.DisplayName(270), EquationNomenclatureAISC360.DisplayName(183), EquationNomenclatureAISC360.DisplayName(726), L.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    n_c.ToSmartString(),
                    g.ToSmartString(DataType.Length, "{2}[", "]{2}"), dh_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, FLabelTable, EQuationPriority.High);
        }

        public static bool Condition(double n)
        {
            // n is compared with 1 + MathEx.ZERO rather than with 1, so it must exceed 1 by more
            // than MathEx.ZERO. For example, n = 2 gives true and n = 1 gives false.
            bool ui8Result = n > 1 + MathEx.ZERO;
            if (IsLogginActive()) WriteConditionToLog(n, ui8Result);
            return ui8Result;
        }

        public static double CalcTrue(double L, double n_c, double g, double dh_h, double t_p)
        {
            // The hole deduction dh_h*(n_c - 0.5) removes n_c - 1 full holes and one half hole.
            // For example, L = 6, n_c = 2, g = 3, dh_h = 0.875 and t_p = 0.5 give 2*(6 + 3 -
            // 1.3125)*0.5 = 7.6875.
            double RaB = 2 * (L + (n_c - 1) * g - (dh_h * (n_c - 0.5))) * t_p;
            if (IsLogginActive()) WriteCalcTrueToLog(1, L, n_c, g, dh_h, t_p, RaB);
            return RaB;
        }

        public static  double  CalcTrue(double TimesFactor, double L, double n_c, double g, double dh_h, double t_p)
        {
            // TimesFactor multiplies the whole doubled area, so a factor of 0.5 returns the same
            // value CalcFalse gives for these inputs.
            double RaB = TimesFactor * 2 * (L + (n_c - 1) * g - (dh_h * (n_c - 0.5))) * t_p;
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, L, n_c, g, dh_h, t_p, RaB);
            return RaB;
        }

        public static double CalcFalse(double L, double n_c, double g, double dh_h, double t_p)
        {
            // With the inputs from the CalcTrue example this gives (6 + 3 - 1.3125)*0.5 = 3.84375.
            // With n_c = 1 the area reduces to (L - dh_h/2)*t_p, and the result is not clamped at
            // zero.
            double RaB = (L + (n_c - 1) * g - (dh_h * (n_c - 0.5))) * t_p;
            if (IsLogginActive()) WriteCalcFalseToLog(1, L, n_c, g, dh_h, t_p, RaB);
            return RaB;
        }

        public static double CalcFalse(double TimesFactor,double L, double n_c, double g, double dh_h, double t_p)
        {
            double RaB = TimesFactor * (L + (n_c - 1) * g - (dh_h * (n_c - 0.5))) * t_p;
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, L, n_c, g, dh_h, t_p, RaB);
            return RaB;
        }
    }
}
