/*
 * Computes a panel-zone web shear strength and writes each calculation to the equation log when
 * logging is active. Condition compares P_r with 0.75 times P_c. CalcTrue gives the strength used
 * while that check holds, and CalcFalse multiplies the same base by a factor that shrinks as
 * P_r/P_c grows. The class does not link them, so the caller must call Condition first and then
 * pick CalcTrue or CalcFalse. Each calculation has an overload that takes a TimesFactor and one
 * that passes 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqPanelZoneWebShearConsideringPanelZoneDeformation : EqEquation
    {
        /// <summary>
        /// The template's {n} placeholders index the string array. Slots 0 to 5 are the shared
        /// tokens, 6 and 7 are the looked-up names, 8 and 9 are the two values, and 10 is the true
        /// or false outcome.
        /// </summary>
        private static void WriteConditionToLog(double P_r, double P_c, bool Result)
        {
            AddEquationToLog(
                "{6}<=0.75*{7}{3} ® {3}{8}<=0.75*{9}{3} ® {3}{5}{10}{5}",
                new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(547), 
                EquationNomenclatureAISC360.DisplayName(532), 
                P_r.ToSmartString(), 
                P_c.ToSmartString(),
                Convert.ToString(Result)
                },
                "", EQuationPriority.High);
        }
        /// <summary>
        /// Returns true when CalcTrue applies and false when CalcFalse applies. For P_c = 100 the
        /// limit is 75, so P_r = 75 gives true and P_r = 80 gives false. Logging runs after the
        /// result is fixed and does not change it.
        /// </summary>
        public static bool Condition(double P_r, double P_c)
        {
            // MathEx.ZERO is added to the limit, so a P_r that exceeds 0.75*P_c by no more than
            // that amount still returns true.
            bool Result = P_r <= 0.75 * P_c + MathEx.ZERO;
            if (IsLogginActive())
                WriteConditionToLog(P_r, P_c, Result);
            return Result;
        }

        /// <summary>
        /// MustApplyTimesFactor chooses between two templates. The first shows TimesFactor
        /// multiplying the bracketed expression. The second leaves it out, so every later
        /// placeholder index is one lower. Both show the symbolic form, then the substituted
        /// values, then the result.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor,
            double PhiOmega, double F_y, double depth_c, 
            double t_w, double b_cf, double t_cf, double depth_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}*0.60*{9}*{10}*{11}*(1 + 3*{12}*{13}{1}2{1}/({14}*{10}*{11}))) = {7} * ({15}*0.60*{16}*{17}*{18}*(1 + 3*{19}*{20}{1}2{1}/({21}*{17}*{18}))) = {5}{22}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(582), 
                    TimesFactor.ToSmartString(DataType.GeneralData),
                    EquationNomenclatureAISC360.DisplayName(568),
                    EquationNomenclatureAISC360.DisplayName(258),
                    EquationNomenclatureAISC360.DisplayName(182), 
                    EquationNomenclatureAISC360.DisplayName(741),
                    EquationNomenclatureAISC360.DisplayName(64), 
                    EquationNomenclatureAISC360.DisplayName(706), 
                    EquationNomenclatureAISC360.DisplayName(181),
                    PhiOmega.ToSmartString(DataType.GeneralData),
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
                    depth_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                    b_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                    t_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                    depth_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString()
                    },
                    "Eq. J10-11", EQuationPriority.High);
            else
                AddEquationToLog(
                    "{6} = {7}*0.60*{8}*{9}*{10}*(1 + 3*{11}*{12}{1}2{1}/({13}*{9}*{10})) = {14}*0.60*{15}*{16}*{17}*(1 + 3*{18}*{19}{1}2{1}/({20}*{16}*{17})) = {5}{21}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(582), 
                    EquationNomenclatureAISC360.DisplayName(568), 
                    EquationNomenclatureAISC360.DisplayName(258),
                    EquationNomenclatureAISC360.DisplayName(182), 
                    EquationNomenclatureAISC360.DisplayName(741),
                    EquationNomenclatureAISC360.DisplayName(64), 
                    EquationNomenclatureAISC360.DisplayName(706), 
                    EquationNomenclatureAISC360.DisplayName(181),
                    PhiOmega.ToSmartString(DataType.GeneralData),
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), 
                    depth_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                    b_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                    t_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                    depth_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString()
                    },
                    "Eq. J10-11", EQuationPriority.High);
        }
        /// <summary>
        /// The strength is PhiOmega*0.6*F_y*depth_c*t_w times (1 +
        /// 3*b_cf*t_cf²/(depth_b*depth_c*t_w)). Example: PhiOmega 0.9, F_y 50, depth_c 14, t_w 0.5,
        /// b_cf 10, t_cf 1 and depth_b 20 give 189 × (1 + 30/140) = 229.5. The method does not
        /// check Condition itself.
        /// </summary>
        public static double CalcTrue(double PhiOmega, 
            double F_y, double depth_c, double t_w, double b_cf, double t_cf, 
            double depth_b)
        {
            // If depth_b, depth_c or t_w is zero, the denominator is zero and double arithmetic
            // yields infinity or NaN rather than throwing.
            double Result = PhiOmega * 0.6 * F_y * depth_c * t_w 
                * (1 + 3 * b_cf * Math.Pow(t_cf, 2) / (depth_b * depth_c * t_w));
            if (IsLogginActive())
                WriteCalcTrueToLog(1, 
                    PhiOmega, F_y, depth_c, t_w, b_cf, t_cf, depth_b, Result);
            return Result;
        }
        /// <summary>
        /// TimesFactor multiplies the whole product. With TimesFactor = 2, the example above gives
        /// 459.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double PhiOmega, 
            double F_y, double depth_c, double t_w, double b_cf, double t_cf, 
            double depth_b)
        {
            double Result = TimesFactor * PhiOmega * 0.6 * F_y * depth_c * t_w
                * (1 + 3 * b_cf * Math.Pow(t_cf, 2) / (depth_b * depth_c * t_w));
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, 
                    PhiOmega, F_y, depth_c, t_w, b_cf, t_cf, depth_b, Result);
            return Result;
        }

        /// <summary>
        /// Uses the same two-template layout as WriteCalcTrueToLog. It adds names and values for
        /// P_r and P_c and the trailing (1.9 - 1.2*P_r/P_c) factor, under the Eq. J10-12 tag.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor,
            double PhiOmega, double F_y, double depth_c,
            double t_w, double b_cf, double t_cf, double depth_b,
            double P_r, double P_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}*0.60*{9}*{10}*{11}*(1 + 3*{12}*{13}{1}2{1}/({14}*{10}*{11}))*(1.9 - 1.2*{15}/{16})) = {7} * ({17}*0.60*{18}*{19}*{20}*(1 + 3*{21}*{22}{1}2{1}/({23}*{19}*{20}))*(1.9 - 1.2*{24}/{25})) = {5}{26}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(582),
                    TimesFactor.ToSmartString(DataType.GeneralData),
                    EquationNomenclatureAISC360.DisplayName(568),
                    EquationNomenclatureAISC360.DisplayName(258),
                    EquationNomenclatureAISC360.DisplayName(182),
                    EquationNomenclatureAISC360.DisplayName(741),
                    EquationNomenclatureAISC360.DisplayName(64),
                    EquationNomenclatureAISC360.DisplayName(706),
                    EquationNomenclatureAISC360.DisplayName(181),
                    EquationNomenclatureAISC360.DisplayName(547),
                    EquationNomenclatureAISC360.DisplayName(532),
                    PhiOmega.ToSmartString(DataType.GeneralData),
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    depth_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    b_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    depth_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    P_r.ToSmartString(),
                    P_c.ToSmartString(),
                    Result.ToSmartString()
                    },
                    "Eq. J10-12", EQuationPriority.High);
            else
                AddEquationToLog(
                    "{6} = {7}*0.60*{8}*{9}*{10}*(1 + 3*{11}*{12}{1}2{1}/({13}*{9}*{10}))*(1.9 - 1.2*{14}/{15}) = {16}*0.60*{17}*{18}*{19}*(1 + 3*{20}*{21}{1}2{1}/({22}*{18}*{19}))*(1.9 - 1.2*{23}/{24}) = {5}{25}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(582),
                    EquationNomenclatureAISC360.DisplayName(568),
                    EquationNomenclatureAISC360.DisplayName(258),
                    EquationNomenclatureAISC360.DisplayName(182),
                    EquationNomenclatureAISC360.DisplayName(741),
                    EquationNomenclatureAISC360.DisplayName(64),
                    EquationNomenclatureAISC360.DisplayName(706),
                    EquationNomenclatureAISC360.DisplayName(181),
                    EquationNomenclatureAISC360.DisplayName(547),
                    EquationNomenclatureAISC360.DisplayName(532),
                    PhiOmega.ToSmartString(DataType.GeneralData),
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    depth_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    b_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    depth_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    P_r.ToSmartString(),
                    P_c.ToSmartString(),
                    Result.ToSmartString()
                    },
                    "Eq. J10-12", EQuationPriority.High);
        }
        /// <summary>
        /// Returns the CalcTrue value times (1.9 - 1.2*P_r/P_c). At P_r/P_c = 0.75 the factor is
        /// exactly 1.0, so both branches give the same value at the Condition limit. At 0.8 the
        /// factor is 0.94, which turns the 229.5 example into 215.73. At 1.0 the factor is 0.7.
        /// </summary>
        public static double CalcFalse(double PhiOmega,
            double F_y, double depth_c, double t_w, double b_cf, double t_cf,
            double depth_b, double P_r, double P_c)
        {
            double Result = PhiOmega * 0.6 * F_y * depth_c * t_w
                * (1 + 3 * b_cf * Math.Pow(t_cf, 2) / (depth_b * depth_c * t_w))
                * (1.9 - 1.2 * P_r / P_c);
            if (IsLogginActive())
                WriteCalcFalseToLog(1,
                    PhiOmega, F_y, depth_c, t_w, b_cf, t_cf, depth_b, 
                    P_r, P_c, Result);
            return Result;
        }
        /// <summary>
        /// TimesFactor scales the whole product, so the P_r/P_c reduction still applies after
        /// scaling. For example, a factor of 2 with a ratio of 0.8 gives 431.46 for the example
        /// inputs.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double PhiOmega,
            double F_y, double depth_c, double t_w, double b_cf, double t_cf,
            double depth_b, double P_r, double P_c)
        {
            double Result = TimesFactor * PhiOmega * 0.6 * F_y * depth_c * t_w
                * (1 + 3 * b_cf * Math.Pow(t_cf, 2) / (depth_b * depth_c * t_w))
                * (1.9 - 1.2 * P_r / P_c);
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, 
                    PhiOmega, F_y, depth_c, t_w, b_cf, t_cf, depth_b, 
                    P_r, P_c, Result);
            return Result;
        }
    }
}
