/*
 * Computes the normal stress perpendicular to the throat of fillet welds that carry a force normal
 * to the plate. It divides the force by the throat area a * L_w and by the square root of 2,
 * optionally scaled by a factor, and logs the working when logging is on.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Normal stress perpendicular to the throat of the end plate welds under a force normal to the plate, N_Ed/(2^0.5 a L_w).
    /// </summary>
    public class EqEndPlateWeldSigmaPerpendicular : EqEquation
    {
        /// <summary>
        /// Each template prints the name at index 6 on the left and substitutes the values after
        /// the names. The factored array has one extra entry, so its values sit at indices 11 to 14
        /// instead of 10 to 13.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_Ed, double a, double L_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/(2.0{1}0.5{1}*{9}*{10})) = {7} * ({11}/(2.0{1}0.5{1}*{12}*{13})) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1044), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(379), Nomenclature.DisplayName(0), Nomenclature.DisplayName(317), N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), a.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), L_w.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    }, "pt.1-8 Cl. 4.5.3.2", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/(2.0{1}0.5{1}*{8}*{9}) = {10}/(2.0{1}0.5{1}*{11}*{12}) = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1044), 
                        Nomenclature.DisplayName(379), Nomenclature.DisplayName(0), Nomenclature.DisplayName(317), N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), a.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), L_w.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    }, "pt.1-8 Cl. 4.5.3.2", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// A zero a or L_w gives an infinite stress, or NaN when N_Ed is also zero. A negative N_Ed
        /// carries its sign into the stress. The result is 0.707 of the mean throat stress N_Ed /
        /// (a * L_w).
        /// </summary>
        public static double Calc(double TimesFactor, double N_Ed, double a, double L_w)
        {
            // For a fillet weld at 45 degrees the force splits equally; 100 kN on 5 mm over 200 mm gives 70.7 N/mm2.
            double result = TimesFactor * (N_Ed / (Math.Sqrt(2.0) * a * L_w));
            // The stress is already final here, so logging only reports it.
            if (IsLogginActive()) WriteToLog(TimesFactor, N_Ed, a, L_w, result);
            return result;
        }

        public static double Calc(double N_Ed, double a, double L_w)
        {
            double result = N_Ed / (Math.Sqrt(2.0) * a * L_w);
            // Passing 1 keeps the unfactored log on the same template check as the factored
            // overload.
            if (IsLogginActive()) WriteToLog(1, N_Ed, a, L_w, result);
            return result;
        }
    }
}
