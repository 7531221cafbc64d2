/*
 * Computes panel zone web shear strength and picks between two strength formulas. Condition
 * compares alphaPanelZone*P_r with 0.4*P_c to say which formula applies: CalcTrue when it returns
 * true, CalcFalse otherwise. CalcTrue returns PhiOmega*0.6*F_y*depth_c*t_w, and CalcFalse
 * multiplies that same product by (1.4 - alphaPanelZone*P_r/P_c). Each overload with TimesFactor
 * also scales its result by that factor. Every public method, when IsLogginActive reports true,
 * passes its inputs and result to a private writer that formats a record for AddEquationToLog; the
 * class declares no fields of its own.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// AISC 360-16 Eq. J10-9 &amp; J10-10 (J10.6b)
    /// Panel Zone Design Strength: Eq. J10-9 is applicable to shear strength of panel zones when αP_r ≤ 0.4P_c.
    /// Eq. J10-10 is applicable when αP_r &gt; 0.4P_c
    /// </summary>
    public class EqPanelZoneWebShear : EqEquation
    {
        #region Method: Logging

        /// <summary>
        /// Writes the Condition check as one record: first the inequality in symbols, then the same
        /// inequality with numbers, then the boolean. The first six array entries are fixed marker
        /// tokens that take indices 0 to 5, which is why the template can use {3} and {5}. The
        /// symbol names are at 6 to 8, the formatted values at 9 to 11, and the result at 12, so
        /// any new entry means renumbering the template.
        /// </summary>
        private static void WriteConditionToLog(
            double alphaPanelZone, double P_r, double P_c, bool Result)
        {
            AddEquationToLog("{6}*{7}<=0.4*{8}{3} ® {3}{9}*{10}<=0.4*{11}{3} ® {3}{5}{12}{5}",
                new[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.alpha),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P_r),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P_c),
                    alphaPanelZone.ToSmartString(DataType.NumberUnitless),
                    P_r.ToSmartString(DataType.ForceDesign, "{2}[", "]{2}"),
                    P_c.ToSmartString(DataType.ForceDesign, "{2}[", "]{2}"),
                    Convert.ToString(Result)
                },
                "");
        }
        /// <summary>
        /// Formats the Eq. J10-9 calculation record. It has two templates: one shows TimesFactor as
        /// a leading multiplier, and one leaves it out.
        /// </summary>
        private static void WriteCalcTrueToLog(
            double TimesFactor, double PhiOmega, double F_y, double depth_c, double t_w, double Result)
        {
            // MustApplyTimesFactor is defined outside this class and decides which template is
            // used. In the template with the factor, {7} appears in both the symbolic half and the
            // numeric half, so the factor's value is printed twice. In the other template every
            // later index moves down by one, so PhiOmega's value is at {11} instead of {12}.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}*0.60*{9}*{10}*{11}) = {7} * ({12}*0.60*{13}*{14}*{15}) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.V_n),
                        TimesFactor.ToSmartString(DataType.NumberUnitless),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Phi_v),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.depth_c),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_w),
                        PhiOmega.ToSmartString(DataType.NumberUnitless),
                        F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        depth_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.ForceDesign, "{2}[", "]{2}")
                    },
                    "Eq. J10-9");
            else
                AddEquationToLog(
                    "{6} = {7}*0.60*{8}*{9}*{10} = {11}*0.60*{12}*{13}*{14} = {5}{15}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.V_n),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Phi_v),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.depth_c),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_w),
                        PhiOmega.ToSmartString(DataType.NumberUnitless),
                        F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        depth_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.ForceDesign, "{2}[", "]{2}")
                    },
                    "Eq. J10-9");
        }
        /// <summary>
        /// Formats the Eq. J10-10 calculation record. It has the same two-template layout as
        /// WriteCalcTrueToLog, plus alpha, P_r and P_c, which appear in both the symbolic and the
        /// numeric form of the reduction term (1.4 - alpha*P_r/P_c).
        /// </summary>
        private static void WriteCalcFalseToLog(
            double TimesFactor, double PhiOmega, double F_y, double depth_c, double t_w,
            double alphaPanelZone, double P_r, double P_c, double Result)
        {
            // When the factor is shown, the array holds 23 entries ({0} to {22}) and {7} is
            // printed in both halves. Without the factor there are 22 entries and all indices from
            // {7} onward move down by one. Each template index must line up with its array
            // position, or the wrong value is printed under a symbol.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}*0.60*{9}*{10}*{11}*(1.4 - {12}*{13}/{14})) = {7} * ({15}*0.60*{16}*{17}*{18}*(1.4 - {19}*{20}/{21})) = {5}{22}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.V_n),
                        TimesFactor.ToSmartString(DataType.NumberUnitless),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Phi_v),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.depth_c),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_w),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.alpha),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P_r),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P_c),
                        PhiOmega.ToSmartString(DataType.NumberUnitless),
                        F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        depth_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        alphaPanelZone.ToSmartString(DataType.NumberUnitless),
                        P_r.ToSmartString(DataType.ForceDesign, "{2}[", "]{2}"),
                        P_c.ToSmartString(DataType.ForceDesign, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.ForceDesign, "{2}[", "]{2}")
                    },
                    "Eq. J10-10");
            else
                AddEquationToLog(
                    "{6} = {7}*0.60*{8}*{9}*{10}*(1.4 - {11}*{12}/{13}) = {14}*0.60*{15}*{16}*{17}*(1.4 - {18}*{19}/{20}) = {5}{21}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.V_n),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Phi_v),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.depth_c),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_w),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.alpha),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P_r),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P_c),
                        PhiOmega.ToSmartString(DataType.NumberUnitless),
                        F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        depth_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        alphaPanelZone.ToSmartString(DataType.NumberUnitless),
                        P_r.ToSmartString(DataType.ForceDesign, "{2}[", "]{2}"),
                        P_c.ToSmartString(DataType.ForceDesign, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.ForceDesign, "{2}[", "]{2}")
                    },
                    "Eq. J10-10");
        }

        #endregion Method: Logging

        #region Method: Condition

        /// <summary>
        /// Condition valid for eq. J10-9 using given parameters
        /// </summary>
        /// <param name="alphaPanelZone">ASD = 1.0, LRFD = 1.2</param>
        /// <returns></returns>
        public static bool Condition(double alphaPanelZone, double P_r, double P_c)
        {
            // MathEx.ZERO is added to the right-hand side, so a product that exceeds 0.4*P_c by no
            // more than that tolerance still counts as the J10-9 case. Example: alpha 1.2, P_r
            // 100, P_c 300 gives 120 <= 120, which is true. With P_r 101 it gives 121.2 > 120,
            // which is false and selects CalcFalse.
            bool Result = ((alphaPanelZone * P_r) <= (0.4 * P_c + MathEx.ZERO));

            // Logging is only a side effect: Result is computed before this check and is returned
            // unchanged whether or not anything is written.
            if (IsLogginActive())
            {
                WriteConditionToLog(alphaPanelZone, P_r, P_c, Result);
            }

            return Result;
        }
        #endregion Method: Condition

        #region Method: CalcTrue

        /// <summary>
        /// Eq. J10-9
        /// </summary>
        /// <param name="PhiOmega">ASD = 1/0.9, LRFD = 0.9</param>
        /// <param name="F_y">specified minimum yield stress of the panel zone steel</param>
        /// <param name="depth_c">column depth</param>
        /// <param name="t_w">web thickness</param>
        /// <returns>[kips] panel zone design strength</returns>
        public static double CalcTrue(
            double PhiOmega, double F_y, double depth_c, double t_w)
        {
            // Worked example: PhiOmega 0.9, F_y 50, depth_c 12, t_w 0.5 gives 0.9*0.6 = 0.54, then
            // *50 = 27, *12 = 324, *0.5 = 162.
            double Result = PhiOmega * 0.6 * F_y * depth_c * t_w;

            if (IsLogginActive())
            {
                // Passes 1.0 as TimesFactor because this overload has no factor. Which template is
                // printed then depends on what MustApplyTimesFactor returns for 1.0.
                WriteCalcTrueToLog(1.0, PhiOmega, F_y, depth_c, t_w, Result);
            }

            return Result;
        }

        /// <summary>
        /// Eq. J10-9
        /// </summary>
        /// <param name="TimesFactor">n-times factor</param>
        /// <param name="PhiOmega">ASD = 1/0.9, LRFD = 0.9</param>
        /// <param name="F_y">specified minimum yield stress of the panel zone steel</param>
        /// <param name="depth_c">column depth</param>
        /// <param name="t_w">web thickness</param>
        /// <returns>[kips] panel zone design strength</returns>
        public static double CalcTrue(
            double TimesFactor, double PhiOmega, double F_y, double depth_c, double t_w)
        {
            // The factor multiplies the whole product. With the inputs of the worked example above
            // and TimesFactor 2, the result is 324 instead of 162.
            double Result = TimesFactor * PhiOmega * 0.6 * F_y * depth_c * t_w;

            if (IsLogginActive())
            {
                // The caller's TimesFactor goes to the logger, so the record can show the
                // multiplier that was actually used.
                WriteCalcTrueToLog(TimesFactor, PhiOmega, F_y, depth_c, t_w, Result);
            }

            return Result;
        }
        #endregion Method: True

        #region Method: CalcFalse

        /// <summary>
        /// Eq. J10-10
        /// </summary>
        /// <param name="PhiOmega">ASD = 1/0.9, LRFD = 0.9</param>
        /// <param name="F_y">specified minimum yield stress of the panel zone steel</param>
        /// <param name="depth_c">column depth</param>
        /// <param name="t_w">web thickness</param>
        /// <param name="alphaPanelZone">ASD = 1.0, LRFD = 1.2</param>
        /// <param name="P_r">computed strength</param>
        /// <param name="P_c">nominal strength</param>
        /// <returns>[kips] panel zone design strength</returns>
        public static double CalcFalse(
            double PhiOmega, double F_y, double depth_c, double t_w,
            double alphaPanelZone, double P_r, double P_c)
        {
            // The factor (1.4 - alpha*P_r/P_c) equals exactly 1.0 when alpha*P_r = 0.4*P_c, so at
            // the Condition boundary this formula matches CalcTrue. Example: alpha 1.2, P_r 150,
            // P_c 300 gives a ratio of 0.6 and a factor of 0.8; with the CalcTrue example inputs
            // the result is 162*0.8 = 129.6. The result stays positive only while the ratio is
            // below 1.4.
            double Result = PhiOmega * 0.6 * F_y * depth_c * t_w *
                            (1.4 - (alphaPanelZone * P_r / P_c));

            if (IsLogginActive())
            {
                // As in CalcTrue, this overload passes 1.0 as TimesFactor, and
                // MustApplyTimesFactor decides the template.
                WriteCalcFalseToLog(
                    1.0, PhiOmega, F_y, depth_c, t_w, alphaPanelZone, P_r, P_c, Result);
            }

            return Result;
        }

        /// <summary>
        /// Eq. J10-10
        /// </summary>
        /// <param name="TimesFactor">n-times factor</param>
        /// <param name="PhiOmega">ASD = 1/0.9, LRFD = 0.9</param>
        /// <param name="F_y">specified minimum yield stress of the panel zone steel</param>
        /// <param name="depth_c">column depth</param>
        /// <param name="t_w">web thickness</param>
        /// <param name="alphaPanelZone">ASD = 1.0, LRFD = 1.2</param>
        /// <param name="P_r">computed strength</param>
        /// <param name="P_c">nominal strength</param>
        /// <returns>[kips] panel zone design strength</returns>
        public static double CalcFalse(
            double TimesFactor, double PhiOmega, double F_y, double depth_c, double t_w,
            double alphaPanelZone, double P_r, double P_c)
        {
            // Same formula as the overload above, scaled by TimesFactor. With TimesFactor 2, the
            // 129.6 example becomes 259.2.
            double Result = TimesFactor * PhiOmega * 0.6 * F_y * depth_c * t_w *
                            (1.4 - (alphaPanelZone * P_r / P_c));

            if (IsLogginActive())
            {
                // Passes every input, including TimesFactor, so the numeric half of the logged
                // record can be traced step by step back to the arguments.
                WriteCalcFalseToLog(
                    TimesFactor, PhiOmega, F_y, depth_c, t_w, alphaPanelZone, P_r, P_c,
                    Result);
            }

            // This method never checks Condition itself; the caller must call Condition first to
            // confirm that the J10-10 case applies.
            return Result;
        }
        #endregion Method: CalcFalse
    }
}
