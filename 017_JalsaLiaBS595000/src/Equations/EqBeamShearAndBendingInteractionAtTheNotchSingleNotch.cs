/*
 * Checks and computes the moment capacity of a beam web at a single notch, choosing between two
 * formulas by how large the shear is. Condition compares the applied shear F_v with 0.75 of the
 * notch shear capacity P_vN. When it holds, the caller uses CalcTrue (p_y times Z_N); otherwise it
 * uses CalcFalse, which reduces that capacity by the shear ratio and scales it by 1.5. Each public
 * method computes its value first and then, only if IsLogginActive returns true, passes the inputs
 * and result to a matching private writer that records a formatted equation through
 * AddEquationToLog.
 */
using ConnectionDesignFramework.Design;
using System;
using MathExtensions;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqBeamShearAndBendingInteractionAtTheNotchSingleNotch : EqEquation
    {
        /// <summary>
        /// Records the shear test as symbols, then with values, then the boolean outcome. The first
        /// six array entries fill placeholders {0} to {5}, so the named entries start at {6} and
        /// run to {10}.
        /// </summary>
        static void WriteConditionToLog(double F_v, double P_vN, bool Result)
        {
            AddEquationToLog("{6}<=0.75*{7}{3} ® {3}{8}<=0.75*{9}{3} ® {3}{5}{10}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(Nomenclatures.BSBeamShearAndBendingInteractionAtTheNotchSingleNotch_F_v),
                Nomenclature.DisplayName(Nomenclatures.BSBeamShearAndBendingInteractionAtTheNotchSingleNotch_P_vN),
                F_v.ToSmartString(General.Core.DataType.Force, "{2}[", "]{2}"),
                P_vN.ToSmartString(General.Core.DataType.Force, "{2}[", "]{2}"),
                Convert.ToString(Result) });
        }
        /// <summary>
        /// Records the unreduced moment formula. MustApplyTimesFactor picks between a template that
        /// shows the factor and one that does not; the factor takes one extra placeholder, so every
        /// later index shifts up by one.
        /// </summary>
        static void WriteCalcTrueToLog(double TimesFactor, double p_y, double Z_N, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAndBendingInteractionAtTheNotchSingleNotch_M_cN),
                    TimesFactor.ToSmartString(General.Core.DataType.DataLess),
                    Nomenclature.DisplayName(Nomenclatures.BS5950_1990_p_y),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAndBendingInteractionAtTheNotchSingleNotch_Z_N),
                    p_y.ToSmartString(General.Core.DataType.UnitWeight, "{2}[", "]{2}"),
                    Z_N.ToSmartString(General.Core.DataType.Set2ndMoment, "{2}[", "]{2}"),
                    Result.ToSmartString(General.Core.DataType.Moment, "{2}[", "]{2}") }, "BCSA-JSCSC p163");
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAndBendingInteractionAtTheNotchSingleNotch_M_cN),
                    Nomenclature.DisplayName(Nomenclatures.BS5950_1990_p_y),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAndBendingInteractionAtTheNotchSingleNotch_Z_N),
                    p_y.ToSmartString(General.Core.DataType.UnitWeight, "{2}[", "]{2}"),
                    Z_N.ToSmartString(General.Core.DataType.Set2ndMoment, "{2}[", "]{2}"),
                    Result.ToSmartString(General.Core.DataType.Moment, "{2}[", "]{2}") }, "BCSA-JSCSC p163");
        }
        /// <summary>
        /// Mirrors WriteCalcTrueToLog for the shear-reduced formula. Five symbol names are listed
        /// before the five values, so the values begin at {12} when the factor is shown and at {11}
        /// when it is not.
        /// </summary>
        static void WriteCalcFalseToLog(double TimesFactor, double p_y, double Z_N, double F_v, double P_vN, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1.5*{8}*{9}*(1 - ({10}/{11}){1}2{1}){1}1/2{1}) = {7} * (1.5*{12}*{13}*(1 - ({14}/{15}){1}2{1}){1}1/2{1}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAndBendingInteractionAtTheNotchSingleNotch_M_cN),
                    TimesFactor.ToSmartString(General.Core.DataType.DataLess),
                    Nomenclature.DisplayName(Nomenclatures.BS5950_1990_p_y),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAndBendingInteractionAtTheNotchSingleNotch_Z_N),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAndBendingInteractionAtTheNotchSingleNotch_F_v),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAndBendingInteractionAtTheNotchSingleNotch_P_vN),
                    p_y.ToSmartString(General.Core.DataType.UnitWeight, "{2}[", "]{2}"),
                    Z_N.ToSmartString(General.Core.DataType.Set2ndMoment, "{2}[", "]{2}"),
                    F_v.ToSmartString(General.Core.DataType.Force, "{2}[", "]{2}"),
                    P_vN.ToSmartString(General.Core.DataType.Force, "{2}[", "]{2}"),
                    Result.ToSmartString(General.Core.DataType.Moment, "{2}[", "]{2}") }, "BCSA-JSCSC p163");
            else
                AddEquationToLog("{6} = 1.5*{7}*{8}*(1 - ({9}/{10}){1}2{1}){1}1/2{1} = 1.5*{11}*{12}*(1 - ({13}/{14}){1}2{1}){1}1/2{1} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAndBendingInteractionAtTheNotchSingleNotch_M_cN),
                    Nomenclature.DisplayName(Nomenclatures.BS5950_1990_p_y),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAndBendingInteractionAtTheNotchSingleNotch_Z_N),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAndBendingInteractionAtTheNotchSingleNotch_F_v),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAndBendingInteractionAtTheNotchSingleNotch_P_vN),
                    p_y.ToSmartString(General.Core.DataType.UnitWeight, "{2}[", "]{2}"),
                    Z_N.ToSmartString(General.Core.DataType.Set2ndMoment, "{2}[", "]{2}"),
                    F_v.ToSmartString(General.Core.DataType.Force, "{2}[", "]{2}"),
                    P_vN.ToSmartString(General.Core.DataType.Force, "{2}[", "]{2}"),
                    Result.ToSmartString(General.Core.DataType.Moment, "{2}[", "]{2}") }, "BCSA-JSCSC p163");
        }
        /// <summary>
        /// Returns true when the shear is low enough for the unreduced moment capacity. The limit
        /// 0.75*P_vN is widened by MathEx.ZERO, so a shear equal to the limit still passes. E.g.
        /// P_vN = 400 gives a limit of 300: F_v = 300 returns true and F_v = 320 returns false.
        /// </summary>
        public static bool Condition(double F_v, double P_vN)
        {
            bool Result = F_v <= 0.75 * P_vN + MathEx.ZERO;
            if (IsLogginActive()) WriteConditionToLog(F_v, P_vN, Result);
            return Result;
        }
        /// <summary>
        /// Unreduced capacity M_cN = p_y * Z_N, e.g. 275 * 100000 = 27500000. It passes 1 as the
        /// factor so the writer can choose its template through MustApplyTimesFactor.
        /// </summary>
        public static double CalcTrue(double p_y, double Z_N)
        {
            double Result = p_y * Z_N;
            if (IsLogginActive()) WriteCalcTrueToLog(1, p_y, Z_N, Result);
            return Result;
        }
        /// <summary>
        /// Same formula scaled by TimesFactor; the factor changes the returned value as well as
        /// appearing in the log.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double p_y, double Z_N)
        {
            double Result = TimesFactor * p_y * Z_N;
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, p_y, Z_N, Result);
            return Result;
        }
        /// <summary>
        /// Reduced capacity 1.5 * p_y * Z_N * sqrt(1 - (F_v/P_vN)^2). With F_v/P_vN = 0.8 the root
        /// is 0.6, giving 0.9 * p_y * Z_N. At the 0.75 boundary the root is about 0.661, so the
        /// multiplier is about 0.992, close to the 1.0 of CalcTrue.
        /// </summary>
        public static double CalcFalse(double p_y, double Z_N, double F_v, double P_vN)
        {
            // The ratio is not checked here. If |F_v| exceeds P_vN, or P_vN is zero, the
            // square-root argument is negative or undefined, so Math.Sqrt gives NaN, which is
            // returned and logged unchanged.
            double Result = 1.5 * p_y * Z_N * Math.Sqrt(1 - Math.Pow(F_v / P_vN,2));
            if (IsLogginActive()) WriteCalcFalseToLog(1, p_y, Z_N, F_v, P_vN, Result);
            return Result;
        }
        /// <summary>
        /// Factored form of the reduced capacity; TimesFactor multiplies the whole product, so a
        /// factor of 0.5 applied to the 0.9 case above gives 0.45 * p_y * Z_N.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double p_y, double Z_N, double F_v, double P_vN)
        {
            double Result = TimesFactor * 1.5 * p_y * Z_N * Math.Sqrt(1 - Math.Pow(F_v / P_vN, 2));
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, p_y, Z_N, F_v, P_vN, Result);
            return Result;
        }
    }
}
