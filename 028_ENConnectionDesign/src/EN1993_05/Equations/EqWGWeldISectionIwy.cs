namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Second moment about y of the welds of an I section, the two flange lines: b^3/6.
    /// </summary>
    public class EqWGWeldISectionIwy : EqEquation
    {
        /// <summary>
        /// Only b, named by Nomenclature index 39, and the result, formatted as LengthCubed under
        /// index 1070, appear in the log text.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}{1}3.0{1}/6.0) = {7} * ({9}{1}3.0{1}/6.0) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1070), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(39), b.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}")
                    }, "Weld group as lines of unit throat", EQuationPriority.Low);
            }
            else
            {
                // With no factor, b's name is {7}, its value {8} and the result {9}, one index
                // below the scaled branch.
                AddEquationToLog(
                    "{6} = {7}{1}3.0{1}/6.0 = {8}{1}3.0{1}/6.0 = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1070), 
                        Nomenclature.DisplayName(39), b.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}")
                    }, "Weld group as lines of unit throat", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double b)
        {
            // The web line lies on the axis; for example b = 200 gives 1.33e6.
            double result = TimesFactor * (Math.Pow(b, 3.0) / 6.0);
            if (IsLogginActive()) WriteToLog(TimesFactor, b, result);
            return result;
        }

        /// <summary>
        /// Because b is cubed, doubling b multiplies the result by eight; for example, b = 400
        /// gives 1.07e7.
        /// </summary>
        public static double Calc(double b)
        {
            double result = Math.Pow(b, 3.0) / 6.0;
            if (IsLogginActive()) WriteToLog(1, b, result);
            return result;
        }
    }
}
