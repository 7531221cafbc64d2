/*
 * Computes the shear area of a circular hollow section as 2A/pi, optionally scaled. Both overloads
 * log through a writer whose template includes the factor only when MustApplyTimesFactor accepts
 * it.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Shear area of a circular hollow section, 2A/pi.
    /// </summary>
    public class EqShearAreaCHS : EqEquation
    {
        /// <summary>
        /// The pi symbol is literal text in both templates, not a placeholder. The array holds the
        /// six fixed tokens, then the symbols, then the formatted area values, matching the
        /// numbered slots in order.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (2.0*{8}/π) = {7} * (2.0*{9}/π) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(22), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(1), A.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "pt.1-1 Cl. 6.2.6(3)", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 2.0*{7}/π = 2.0*{8}/π = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(22), 
                        Nomenclature.DisplayName(1), A.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "pt.1-1 Cl. 6.2.6(3)", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The result is always about 0.6366 of A before scaling; a TimesFactor of 0.5 on the
        /// 3141.6 mm2 example gives 1000 mm2.
        /// </summary>
        public static double Calc(double TimesFactor, double A)
        {
            // For example, A = 3141.6 mm2 gives 2000 mm2.
            double result = TimesFactor * (2.0 * A / Math.PI);
            if (IsLogginActive()) WriteToLog(TimesFactor, A, result);
            return result;
        }

        /// <summary>
        /// This unscaled form logs with 1 as the factor.
        /// </summary>
        public static double Calc(double A)
        {
            double result = 2.0 * A / Math.PI;
            if (IsLogginActive()) WriteToLog(1, A, result);
            return result;
        }
    }
}
