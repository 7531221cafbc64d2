/*
 * Computes the design shear resistance at a plate's net section as net area times ultimate
 * strength over root three times the partial factor. One overload scales the result by TimesFactor
 * and the other does not. Both send their inputs and result to a shared writer, which logs the
 * equation first in symbols and then with values.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Shear resistance of a plate at its net section, A_v,net f_u / (3^0.5 gamma_M2).
    /// </summary>
    public class EqPlateDesignShearResistanceAtNetSection : EqEquation
    {
        /// <summary>
        /// The two branches differ only in whether TimesFactor is printed. In each template,
        /// indices 0 to 5 point to the six fixed tokens at the head of the array, and index 6
        /// onward follow the remaining entries in order. Because the factor-less array lacks the
        /// factor entry, its later indices are one lower. Any added symbol therefore means
        /// renumbering both the template and the array together.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_vnet, double f_u, double gamma_M2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}/(3.0{1}0.5{1}*{10})) = {7} * ({11}*{12}/(3.0{1}0.5{1}*{13})) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(981), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(852), Nomenclature.DisplayName(179), Nomenclature.DisplayName(214), A_vnet.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_M2.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "pt.1-8 Cl. 3.10.2", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8}/(3.0{1}0.5{1}*{9}) = {10}*{11}/(3.0{1}0.5{1}*{12}) = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(981), 
                        Nomenclature.DisplayName(852), Nomenclature.DisplayName(179), Nomenclature.DisplayName(214), A_vnet.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_M2.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "pt.1-8 Cl. 3.10.2", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The factor multiplies the whole resistance, so with TimesFactor 0.5 the 198.6 kN example
        /// below becomes 99.3 kN. A gamma_M2 of zero gives infinity or NaN from double arithmetic,
        /// not an exception.
        /// </summary>
        public static double Calc(double TimesFactor, double A_vnet, double f_u, double gamma_M2)
        {
            // For example, 1000 mm2 * 430 / (1.732 * 1.25) = 198.6 kN.
            double result = TimesFactor * (A_vnet * f_u / (Math.Sqrt(3.0) * gamma_M2));
            if (IsLogginActive()) WriteToLog(TimesFactor, A_vnet, f_u, gamma_M2, result);
            return result;
        }

        /// <summary>
        /// This unscaled form hands 1 to the writer as the factor, matching the value it computed,
        /// so one writer serves both overloads.
        /// </summary>
        public static double Calc(double A_vnet, double f_u, double gamma_M2)
        {
            double result = A_vnet * f_u / (Math.Sqrt(3.0) * gamma_M2);
            if (IsLogginActive()) WriteToLog(1, A_vnet, f_u, gamma_M2, result);
            return result;
        }
    }
}
