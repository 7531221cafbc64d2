namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Net area of the stiffener of an extended end plate, b_sn t_s.
    /// </summary>
    public class EqExtentionPlateStiffenerNetArea : EqEquation
    {
        /// <summary>
        /// Both dimensions are shown as lengths and the result as an area. The unscaled template
        /// has no parentheses because a single product needs none.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_sn, double t_s, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(977), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(56), Nomenclature.DisplayName(465), b_sn.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), t_s.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "pt.1-1 Cl. 6.2.2.2", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(977), 
                        Nomenclature.DisplayName(56), Nomenclature.DisplayName(465), b_sn.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), t_s.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "pt.1-1 Cl. 6.2.2.2", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// TimesFactor multiplies the finished product, so a factor of 2 with the 80 by 10
        /// stiffener gives 1600 mm2. A zero width or thickness gives zero area.
        /// </summary>
        public static double Calc(double TimesFactor, double b_sn, double t_s)
        {
            // For example, 80 * 10 = 800 mm2.
            double result = TimesFactor * (b_sn * t_s);
            if (IsLogginActive()) WriteToLog(TimesFactor, b_sn, t_s, result);
            return result;
        }

        /// <summary>
        /// Passes 1 to WriteToLog because this overload never scales.
        /// </summary>
        public static double Calc(double b_sn, double t_s)
        {
            double result = b_sn * t_s;
            if (IsLogginActive()) WriteToLog(1, b_sn, t_s, result);
            return result;
        }
    }
}
