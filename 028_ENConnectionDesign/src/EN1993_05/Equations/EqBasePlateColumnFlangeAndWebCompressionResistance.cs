/*
 * Computes the compressive force the column flange and web can carry at a base plate by dividing
 * the moment resistance M_cRd by the lever arm h_c - t_fc, optionally scaled by TimesFactor. Both
 * Calc overloads compute the value first. Only while logging is active do they pass their inputs
 * and result to WriteToLog, which writes the symbolic and numeric forms of the equation. The
 * overload without a factor hands WriteToLog a factor of 1.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Compression resistance of the column flange and web, M_c,Rd / (h_c - t_fc).
    /// </summary>
    public class EqBasePlateColumnFlangeAndWebCompressionResistance : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor picks one of two templates. In the factored template the factor
        /// string sits at index 7, so every later index is one higher than in the plain template,
        /// and each array must keep the order its placeholders expect.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_cRd, double h_c, double t_fc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/({9} - {10})) = {7} * ({11}/({12} - {13})) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(211), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBasePlate.DisplayName(237), NomenclatureBasePlate.DisplayName(43), NomenclatureBasePlate.DisplayName(70), M_cRd.ToSmartString(DataType.Moment, "{2}[", "]{2}"), h_c.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), t_fc.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "pt.1-8 Eq. 6.21", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/({8} - {9}) = {10}/({11} - {12}) = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(211), 
                        NomenclatureBasePlate.DisplayName(237), NomenclatureBasePlate.DisplayName(43), NomenclatureBasePlate.DisplayName(70), M_cRd.ToSmartString(DataType.Moment, "{2}[", "]{2}"), h_c.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), t_fc.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "pt.1-8 Eq. 6.21", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double M_cRd, double h_c, double t_fc)
        {
            // For example, 355 kNm over 400 - 20 mm gives 934 kN.
            double result = TimesFactor * (M_cRd / (h_c - t_fc));
            // Logging runs after the result is computed and receives it as an argument, so it
            // cannot change the value returned.
            if (IsLogginActive()) WriteToLog(TimesFactor, M_cRd, h_c, t_fc, result);
            return result;
        }

        public static double Calc(double M_cRd, double h_c, double t_fc)
        {
            // When h_c equals t_fc the divisor is zero, and double division then yields infinity
            // or NaN instead of throwing.
            double result = M_cRd / (h_c - t_fc);
            if (IsLogginActive()) WriteToLog(1, M_cRd, h_c, t_fc, result);
            return result;
        }
    }
}
