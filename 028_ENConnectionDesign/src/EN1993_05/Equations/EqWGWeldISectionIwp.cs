namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Polar moment of the welds of an I section, b d^2/2 + d^3/12 + b^3/6.
    /// </summary>
    public class EqWGWeldISectionIwp : EqEquation
    {
        /// <summary>
        /// b and d are shown as lengths under Nomenclature indices 39 and 92, and the result as
        /// LengthCubed under index 1061.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}{1}2.0{1}/2.0 + {9}{1}3.0{1}/12.0 + {8}{1}3.0{1}/6.0) = {7} * ({10}*{11}{1}2.0{1}/2.0 + {11}{1}3.0{1}/12.0 + {10}{1}3.0{1}/6.0) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1061), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(39), Nomenclature.DisplayName(92), b.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), d.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}")
                    }, "Weld group as lines of unit throat", EQuationPriority.Low);
            }
            else
            {
                // Dropping TimesFactor shifts every index down by one, so b is {7} and {9}, d is
                // {8} and {10}, and the result is {11}.
                AddEquationToLog(
                    "{6} = {7}*{8}{1}2.0{1}/2.0 + {8}{1}3.0{1}/12.0 + {7}{1}3.0{1}/6.0 = {9}*{10}{1}2.0{1}/2.0 + {10}{1}3.0{1}/12.0 + {9}{1}3.0{1}/6.0 = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1061), 
                        Nomenclature.DisplayName(39), Nomenclature.DisplayName(92), b.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), d.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}")
                    }, "Weld group as lines of unit throat", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// For example, b = 200 and d = 300 give 9.0e6 + 2.25e6 + 1.33e6 = 1.258e7 before
        /// TimesFactor is applied.
        /// </summary>
        public static double Calc(double TimesFactor, double b, double d)
        {
            // Equals I_wx + I_wy.
            double result = TimesFactor * (b * Math.Pow(d, 2.0) / 2.0 + Math.Pow(d, 3.0) / 12.0 + Math.Pow(b, 3.0) / 6.0);
            if (IsLogginActive()) WriteToLog(TimesFactor, b, d, result);
            return result;
        }

        public static double Calc(double b, double d)
        {
            double result = b * Math.Pow(d, 2.0) / 2.0 + Math.Pow(d, 3.0) / 12.0 + Math.Pow(b, 3.0) / 6.0;
            if (IsLogginActive()) WriteToLog(1, b, d, result);
            return result;
        }
    }
}
