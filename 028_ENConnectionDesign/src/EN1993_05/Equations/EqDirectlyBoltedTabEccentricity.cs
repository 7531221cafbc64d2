/*
 * Computes the offset between the mid-planes of two plates lying face to face, which is half the
 * sum of their thicknesses, optionally scaled by a factor. It writes the working to the equation
 * log when logging is on. The result is computed before logging, so logging never changes it.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Eccentricity between the centre lines of a brace tab and the gusset it is bolted to, (t_g + t_p)/2.
    /// </summary>
    public class EqDirectlyBoltedTabEccentricity : EqEquation
    {
        /// <summary>
        /// The template and the array layout mirror each other. The factored template puts the
        /// factor at position 7 and shifts every later argument up by one, so any edit must keep
        /// both arrays aligned with their templates.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_g, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (({8} + {9})/2.0) = {7} * (({10} + {11})/2.0) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1016), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(1015), Nomenclature.DisplayName(460), t_g.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), t_p.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "SCI P358", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = ({7} + {8})/2.0 = ({9} + {10})/2.0 = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1016), 
                        Nomenclature.DisplayName(1015), Nomenclature.DisplayName(460), t_g.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), t_p.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "SCI P358", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The thicknesses are added as given: a zero thickness leaves half of the other one, and
        /// negative inputs are not rejected.
        /// </summary>
        public static double Calc(double TimesFactor, double t_g, double t_p)
        {
            // For example, 15 and 10 mm give 12.5 mm.
            double result = TimesFactor * ((t_g + t_p) / 2.0);
            // Logging only reads the finished result, so turning the log on or off cannot alter
            // the value.
            if (IsLogginActive()) WriteToLog(TimesFactor, t_g, t_p, result);
            return result;
        }

        public static double Calc(double t_g, double t_p)
        {
            double result = (t_g + t_p) / 2.0;
            // Sending 1 routes the log through the same MustApplyTimesFactor check as the factored
            // overload.
            if (IsLogginActive()) WriteToLog(1, t_g, t_p, result);
            return result;
        }
    }
}
