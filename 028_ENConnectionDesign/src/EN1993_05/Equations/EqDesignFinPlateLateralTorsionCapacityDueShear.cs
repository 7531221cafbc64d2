/*
 * Computes the fin plate shear resistance as a moment resistance divided by a lever arm,
 * optionally scaled by a factor, and records the working in the equation log when logging is on.
 * Both Calc overloads compute the value first and log it afterwards, so logging never changes what
 * is returned.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Shear resistance of a fin plate limited by its lateral torsional buckling moment resistance at lever arm z, M_Rd / z.
    /// </summary>
    public class EqDesignFinPlateLateralTorsionCapacityDueShear : EqEquation
    {
        /// <summary>
        /// Picks one of two log templates. The placeholders index into the array that follows:
        /// position 6 is printed to the left of the first "=", and positions from 7 on must stay in
        /// step with the template whenever either one is edited.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_Rd, double z, double Result)
        {
            // MustApplyTimesFactor decides whether the factor appears in the log. The second
            // template leaves the factor out, and its array has one entry fewer, so every later
            // index drops by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1082), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(743), Nomenclature.DisplayName(525), M_Rd.ToSmartString(DataType.Moment, "{2}[", "]{2}"), z.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "SCI P358 p.58", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1082), 
                        Nomenclature.DisplayName(743), Nomenclature.DisplayName(525), M_Rd.ToSmartString(DataType.Moment, "{2}[", "]{2}"), z.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "SCI P358 p.58", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// No check is made on z: a zero z gives an infinite result, or NaN when M_Rd is also zero.
        /// </summary>
        public static double Calc(double TimesFactor, double M_Rd, double z)
        {
            // For example, 10 kNm over 50 mm gives 200 kN.
            double result = TimesFactor * (M_Rd / z);
            if (IsLogginActive()) WriteToLog(TimesFactor, M_Rd, z, result);
            return result;
        }

        public static double Calc(double M_Rd, double z)
        {
            double result = M_Rd / z;
            // Passing 1 sends the unfactored case through the same MustApplyTimesFactor check the
            // factored overload uses.
            if (IsLogginActive()) WriteToLog(1, M_Rd, z, result);
            return result;
        }
    }
}
