/*
 * Computes an effective stiffener width as 15 times t_s divided by the square root of f_ys over
 * 250 MPa, with an optional multiplying factor. Each Calc overload computes the value, then calls
 * WriteToLog only while IsLogginActive reports true. WriteToLog renders the equation text with
 * symbol names and unit-formatted values into the equation log. The two-argument overload passes 1
 * as the factor.
 */
using Bentley.Structural.Units;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    using Design = ConnectionDesignFramework.Design;
    /// <summary>
    /// b_eff = F * 15.0*t_s/(f_ys/(250 [MPa]))^1/2
    /// </summary>
    public class EqEffectiveWidthOfStiffener : Design.EqEquation
    {
        /// <summary>
        /// The 250 MPa appears as literal text in both templates, while Calc builds the same
        /// reference stress from unit-system constants. If one changes, the other must be changed
        /// too. The factor-free template drops the factor entry, so its placeholders from {7} on
        /// are one lower. The result is formatted as a thickness.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_s, double f_ys, double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
                Design.EqEquation.AddEquationToLog("{6} = {7} * ((15.0*{8})/({9}/(250 {2}[MPa]{2})){1}1/2{1}) = {7} * ((15.0*{10})/({11}/(250 {2}[MPa]{2})){1}1/2{1}) = {5}{12}{5}",
                    new string[]
                    {
                    "~*s~", // 0
                    "~*S~", // 1
                    "~Unit1~", // 2
                    "~symbol~", // 3
                    "~*I~", // 4
                    "~*B~", // 5
                    Nomenclature.DisplayName( (int)NomenclatureCommon.b ), // 6
                    DoubleExtension.ToSmartString( TimesFactor, DataType.DefaultLarge), // 7
                    Nomenclature.DisplayName( (int)NomenclatureCommon.t ), // 8
                    Nomenclature.DisplayName( (int)NomenclatureCommon.f_y ), // 9
                    DoubleExtension.ToSmartString( t_s, DataType.Thickness, "{2}[", "]{2}"), // 10
                    DoubleExtension.ToSmartString( f_ys, DataType.Stress, "{2}[", "]{2}"), // 11
                    DoubleExtension.ToSmartString( Result, DataType.Thickness, "{2}[", "]{2}") // 12
                    }, "DG. 12 p. 65", Design.EQuationPriority.Low);
            else
                Design.EqEquation.AddEquationToLog("{6} = (15.0*{7})/({8}/(250 {2}[MPa]{2})){1}1/2{1} = (15.0*{9})/({10}/(250 {2}[MPa]{2})){1}1/2{1} = {5}{11}{5}",
                    new string[]
                    {
                    "~*s~", // 0
                    "~*S~", // 1
                    "~Unit1~", // 2
                    "~symbol~", // 3
                    "~*I~", // 4
                    "~*B~", // 5
                    Nomenclature.DisplayName( (int)NomenclatureCommon.b ), // 6
                    Nomenclature.DisplayName( (int)NomenclatureCommon.t ), // 7
                    Nomenclature.DisplayName( (int)NomenclatureCommon.f_y ), // 8
                    DoubleExtension.ToSmartString( t_s, DataType.Thickness, "{2}[", "]{2}"), // 9
                    DoubleExtension.ToSmartString( f_ys, DataType.Stress, "{2}[", "]{2}"), // 10
                    DoubleExtension.ToSmartString( Result, DataType.Thickness, "{2}[", "]{2}") // 11
                    }, "DG. 12 p. 65", Design.EQuationPriority.Low);

        }

        public static double Calc(double TimesFactor, double t_s, double f_ys)
        {
            // 250 N/mm² is built from GlobalUnitSystem constants, so it is in the same internal
            // units as f_ys and the ratio has no units. Example: t_s = 10 mm and f_ys = 250 MPa
            // give a ratio of 1 and 150 mm. f_ys = 1000 MPa gives a root of 2 and 75 mm. f_ys = 0
            // divides by zero, and a negative f_ys gives NaN.
            var result = TimesFactor * ( 15.0 * t_s / Math.Sqrt(f_ys / (250 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm )));
            if (IsLogginActive())
                WriteToLog(TimesFactor, t_s, f_ys, result);
            return result;
        }

        public static double Calc( double t_s, double f_ys)
        {
            // Same expression without the factor. Logging receives 1 as the factor, so only
            // MustApplyTimesFactor decides whether the factor is shown.
            var result = 15.0 * t_s / Math.Sqrt(f_ys / (250 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm));
            if (IsLogginActive())
                WriteToLog(1, t_s, f_ys, result);
            return result;
        }
    }
}
