/*
 * Computes m, the distance from the bolt centre to the column web, as half the gauge minus half
 * the web thickness minus 0.8 of the root radius, optionally scaled by a multiplier, and logs the
 * worked equation when logging is on. Each Calc overload evaluates the expression and then passes
 * all three inputs and the result to the private WriteToLog, which prints the symbol form followed
 * by the substituted values. The overload without a factor logs with a factor of 1.
 */
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Distance m from the bolt centre to the column web: w/2 - t_wc/2 - 0.8r_c.
    /// </summary>
    public class EqColumnBoltCenterDistance : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double w, double t_wc, double r_c, double Result)
        {
            // The factor branch wraps the whole difference in brackets behind the multiplier, so
            // the factor scales all three terms, not just w. It also shifts every later
            // placeholder index by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/2.0 - {9}/2.0 - 0.8*{10}) = {7} * ({11}/2.0 - {12}/2.0 - 0.8*{13}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(56), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBEP.DisplayName(92), NomenclatureBEP.DisplayName(91), NomenclatureBEP.DisplayName(178), w.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), r_c.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Figure 6.8", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/2.0 - {8}/2.0 - 0.8*{9} = {10}/2.0 - {11}/2.0 - 0.8*{12} = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(56), 
                        NomenclatureBEP.DisplayName(92), NomenclatureBEP.DisplayName(91), NomenclatureBEP.DisplayName(178), w.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), r_c.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Figure 6.8", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The three terms are subtracted with nothing to stop a negative result. A gauge smaller
        /// than t_wc + 1.6 r_c gives a negative m; for example, w = 40, t_wc = 10 and r_c = 20 give
        /// 20 - 5 - 16 = -1, which is returned and logged as it is.
        /// </summary>
        public static double Calc(double TimesFactor, double w, double t_wc, double r_c)
        {
            // For example, w = 100, t_wc = 10 and r_c = 15 give 50 - 5 - 12 = 33.
            double result = TimesFactor * (w / 2.0 - t_wc / 2.0 - 0.8 * r_c);
            if (IsLogginActive()) WriteToLog(TimesFactor, w, t_wc, r_c, result);
            return result;
        }

        /// <summary>
        /// Gives the same value as the factor overload with a factor of 1; for example, w = 90,
        /// t_wc = 8 and r_c = 12 give 45 - 4 - 9.6 = 31.4.
        /// </summary>
        public static double Calc(double w, double t_wc, double r_c)
        {
            double result = w / 2.0 - t_wc / 2.0 - 0.8 * r_c;
            if (IsLogginActive()) WriteToLog(1, w, t_wc, r_c, result);
            return result;
        }
    }
}
