/*
 * Computes the ratio of a circular hollow section's outer diameter d_0 to its wall thickness t_0,
 * optionally scaled by a multiplier, and records the worked equation in the calculation log when
 * logging is on. Both public Calc overloads compute the value first and only then pass inputs and
 * result to the private WriteToLog, so the logged result is exactly the returned value. The
 * overload without a factor passes 1 to the logger, and the logger itself decides whether the
 * multiplier is shown.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Diameter to thickness ratio of a circular hollow section, d_0/t_0.
    /// </summary>
    public class EqWidthToThicknessRatioCHS : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_0, double t_0, double Result)
        {
            // Only the logged text depends on this test. The factor form reads factor * (d_0/t_0);
            // the plain form shows just the ratio. The first six array entries fill placeholders 0
            // to 5, so symbol names start at index 6.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1040), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(1039), Nomenclature.DisplayName(1030), d_0.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), t_0.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-8 Table 7.1", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1040), 
                        Nomenclature.DisplayName(1039), Nomenclature.DisplayName(1030), d_0.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), t_0.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-8 Table 7.1", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// A zero t_0 does not throw: double division gives infinity, or NaN when d_0 is also zero,
        /// and that value is returned and logged as is.
        /// </summary>
        public static double Calc(double TimesFactor, double d_0, double t_0)
        {
            // For example, 219.1 over 8 gives 27.4.
            double result = TimesFactor * (d_0 / t_0);
            if (IsLogginActive()) WriteToLog(TimesFactor, d_0, t_0, result);
            return result;
        }

        public static double Calc(double d_0, double t_0)
        {
            // Gives the same value as the factor overload with a factor of 1; for example, 168.3
            // over 10 gives 16.83.
            double result = d_0 / t_0;
            if (IsLogginActive()) WriteToLog(1, d_0, t_0, result);
            return result;
        }
    }
}
