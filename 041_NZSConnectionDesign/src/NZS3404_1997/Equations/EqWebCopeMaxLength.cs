/*
 * Evaluates the maximum cope length of a web in two cases selected by a web slenderness test, and
 * logs each step while logging is active. Condition compares d/t_web with 900 MPa divided by the
 * square root of f_yw; CalcTrue returns the length as d itself, and CalcFalse returns a length
 * that shrinks with the cube of d/t_web. The class does not link Condition to either calculation,
 * so the caller reads the flag and calls the matching method. Every public method computes first,
 * then passes its inputs and result to its own private log writer.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqWebCopeMaxLength : EqEquation
    {
        /// <summary>
        /// Logs the slenderness test with the boolean result converted to text; its reference text
        /// is empty and its priority is Low, like the other writers in this class.
        /// </summary>
        private static void WriteConditionToLog(double d, double t_web, double f_yw, bool Result)
        {
            AddEquationToLog("{6}/{7}<=900 {2}[MPa]{2}/({8}/1.0 {2}[MPa]{2}){1}0.5{1}{3} ® {3}{9}/{10}<=900 {2}[MPa]{2}/({11}/1.0 {2}[MPa]{2}){1}0.5{1}{3} ® {3}{5}{12}{5}",
                new string[] {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName(NomenclatureMembers.Ed),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.Et_web),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.Ef_yw),
                    d.ToSmartString(DataType.Distance,"{2}[","]{2}"),
                    t_web.ToSmartString(DataType.Distance,"{2}[","]{2}"),
                    f_yw.ToSmartString(DataType.Stress,"{2}[","]{2}"),
                    Convert.ToString(Result)
                }, "", EQuationPriority.Low);
        }

        /// <summary>
        /// Logs the full-depth case, where the cope length equals d, with the factor shown as a
        /// leading multiplier only when MustApplyTimesFactor accepts it.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[] {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        NomenclatureMembers.DisplayName(NomenclatureMembers.EWebCopeMaxLength),
                        TimesFactor.ToSmartString(DataType.Double),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.Ed),
                        d.ToSmartString(DataType.Distance,"{2}[","]{2}"),
                        Result.ToSmartString(DataType.Distance,"{2}[","]{2}")
                    }, "ASI DG3, ASI DG4, ASI DG5 Sec. 10.9", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    new string[] {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        NomenclatureMembers.DisplayName(NomenclatureMembers.EWebCopeMaxLength),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.Ed),
                        d.ToSmartString(DataType.Distance,"{2}[","]{2}"),
                        Result.ToSmartString(DataType.Distance,"{2}[","]{2}")
                    }, "ASI DG3, ASI DG4, ASI DG5 Sec. 10.9", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Logs the reduced-length formula. The argument order here is d, f_yw, t_web, which
        /// matches CalcFalse but not Condition, whose order is d, t_web, f_yw.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double d, double f_yw, double t_web, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (730e6*(1.0 {2}[MPa]{2}){1}3{1}*{8}/((({9}/1.0 {2}[MPa]{2}){1}3{1}){1}0.5{1}*({8}/{10}){1}3{1})) = {7} * (730e6*(1.0 {2}[MPa]{2}){1}3{1}*{11}/((({12}/1.0 {2}[MPa]{2}){1}3{1}){1}0.5{1}*({11}/{13}){1}3{1})) = {5}{14}{5}",
                    new string[] {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        NomenclatureMembers.DisplayName(NomenclatureMembers.EWebCopeMaxLength),
                        TimesFactor.ToSmartString(DataType.Double),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.Ed),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.Ef_yw),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.Et_web),
                        d.ToSmartString(DataType.Distance,"{2}[","]{2}"),
                        f_yw.ToSmartString(DataType.Stress,"{2}[","]{2}"),
                        t_web.ToSmartString(DataType.Distance,"{2}[","]{2}"),
                        Result.ToSmartString(DataType.Distance,"{2}[","]{2}")
                    }, "ASI DG3, ASI DG4, ASI DG5 Sec. 10.9", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 730e6*(1.0 {2}[MPa]{2}){1}3{1}*{7}/((({8}/1.0 {2}[MPa]{2}){1}3{1}){1}0.5{1}*({7}/{9}){1}3{1}) = 730e6*(1.0 {2}[MPa]{2}){1}3{1}*{10}/((({11}/1.0 {2}[MPa]{2}){1}3{1}){1}0.5{1}*({10}/{12}){1}3{1}) = {5}{13}{5}",
                    new string[] {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        NomenclatureMembers.DisplayName(NomenclatureMembers.EWebCopeMaxLength),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.Ed),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.Ef_yw),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.Et_web),
                        d.ToSmartString(DataType.Distance,"{2}[","]{2}"),
                        f_yw.ToSmartString(DataType.Stress,"{2}[","]{2}"),
                        t_web.ToSmartString(DataType.Distance,"{2}[","]{2}"),
                        Result.ToSmartString(DataType.Distance,"{2}[","]{2}")
                    }, "ASI DG3, ASI DG4, ASI DG5 Sec. 10.9", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Returns true when the web is stocky enough for the full-depth case. Stated in MPa, f_yw
        /// 324 gives a limit of 900/18 = 50, so d 500 with t_web 10 (ratio 50) passes, while t_web
        /// 9 (ratio about 55.6) fails. The limit has MathEx.ZERO added, so the boundary comparison
        /// includes that offset.
        /// </summary>
        public static bool Condition(double d, double t_web, double f_yw)
        {
            bool result = d / t_web <= 900.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm / Math.Pow(f_yw / 1.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm, 0.5) + MathEx.ZERO;
            if (IsLogginActive())
            {
                WriteConditionToLog(d, t_web, f_yw, result);
            }
            return (result);
        }

        /// <summary>
        /// Full-depth case: the allowed cope length is d unchanged, logged with a factor of 1.0.
        /// </summary>
        public static double CalcTrue(double d)
        {
            double result = d;
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1.0, d, result);
            }
            return (result);
        }

        /// <summary>
        /// Same case scaled by TimesFactor; a factor of 0.5 and d 500 give 250.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double d)
        {
            double result = TimesFactor * d;
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, d, result);
            }
            return (result);
        }

        /// <summary>
        /// Reduced case: 7.3e8 MPa cubed times d, divided by f_yw to the power 1.5 and by (d/t_web)
        /// cubed. Stated in MPa, f_yw 250 (250^1.5 is about 3953), d 500 and t_web 10 (ratio 50,
        /// cubed 125000) give 7.3e8*500/(3953*125000), about 739. Because the ratio is cubed,
        /// halving t_web divides the result by eight.
        /// </summary>
        public static double CalcFalse(double d, double f_yw, double t_web)
        {
            // Math.Pow(Math.Pow(x, 3), 0.5) equals x to the power 1.5, so a negative f_yw gives
            // NaN; a t_web of zero makes the ratio infinite, and the result then drops to zero for
            // a positive d.
            double result = 7.3e8 * Math.Pow(1.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm, 3) * d / (Math.Pow(Math.Pow(f_yw / 1.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm, 3), 0.5) * Math.Pow(d / t_web, 3));
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, d, f_yw, t_web, result);
            }
            return (result);
        }

        /// <summary>
        /// Scaled version: TimesFactor multiplies the whole expression before the logger is called,
        /// so the logged result already includes it.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double d, double f_yw, double t_web)
        {
            double result = TimesFactor * 7.3e8 * Math.Pow(1.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm, 3) * d / (Math.Pow(Math.Pow(f_yw / 1.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm, 3), 0.5) * Math.Pow(d / t_web, 3));
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, d, f_yw, t_web, result);
            }
            return (result);
        }
    }
}
