/*
 * Computes the reference cone area of a single fastener as the square of three times the embedment
 * depth, with an optional multiplier, and logs the substituted equation when logging is on. Each
 * Calc overload computes first and then passes the result to WriteToLog. Its two templates differ
 * only in whether the multiplier is shown.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Reference projected area of the concrete cone of one fastener, A0c,N = s_cr,N^2 = (3 h_ef)^2.
    /// </summary>
    public class EqFastenerTensionConcreteConeReferenceProjectedArea : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double h_ef, double Result)
        {
            // MustApplyTimesFactor chooses the template. In both templates slot {1} brackets the
            // exponent 2.0, and the remaining slots must follow the array order exactly.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ((3.0*{8}){1}2.0{1}) = {7} * ((3.0*{9}){1}2.0{1}) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(177), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureFasteners.DisplayName(47), h_ef.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "EN 1992-4 Eq. 7.3", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = (3.0*{7}){1}2.0{1} = (3.0*{8}){1}2.0{1} = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(177), 
                        NomenclatureFasteners.DisplayName(47), h_ef.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "EN 1992-4 Eq. 7.3", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double h_ef)
        {
            // For example, h_ef = 100 mm gives 90000 mm2.
            double result = TimesFactor * (Math.Pow(3.0 * h_ef, 2.0));
            if (IsLogginActive()) WriteToLog(TimesFactor, h_ef, result);
            return result;
        }

        public static double Calc(double h_ef)
        {
            // The area grows with the square of the depth: h_ef = 50 mm gives 22500 mm2, a quarter
            // of the 100 mm value. A negative depth still yields a positive area.
            double result = Math.Pow(3.0 * h_ef, 2.0);
            if (IsLogginActive()) WriteToLog(1, h_ef, result);
            return result;
        }
    }
}
