/*
 * Computes the moment that the shear's eccentricity puts on a web splice bolt group, V_Ed times e,
 * optionally scaled by a factor. The step is recorded in the calculation log when logging is
 * active. Unlike the other equations here, the logged symbols are looked up by name strings rather
 * than numeric ids.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Moment on the web splice bolt group due to the eccentricity of the shear: V_Ed * e.
    /// </summary>
    public class EqWebSpliceMomentDueEccentricity : EqEquation
    {
        /// <summary>
        /// Each value is formatted with its own data type: force for V_Ed, length for e and moment
        /// for the result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_Ed, double e, double Result)
        {
            // The plain form writes the product without brackets and drops the factor, so its
            // later indices start at {7} for the shear name.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M_ecc"), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName("V_Ed"), Nomenclature.DisplayName("ecc"), V_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), e.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    }, "SCI P398 p.53", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M_ecc"), 
                        Nomenclature.DisplayName("V_Ed"), Nomenclature.DisplayName("ecc"), V_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), e.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    }, "SCI P398 p.53", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Signs pass straight through: a negative e gives a negative moment, and e = 0 gives none.
        /// </summary>
        public static double Calc(double TimesFactor, double V_Ed, double e)
        {
            // For example, 100 kN at 60 mm gives 6 kNm.
            double result = TimesFactor * (V_Ed * e);
            if (IsLogginActive()) WriteToLog(TimesFactor, V_Ed, e, result);
            return result;
        }

        /// <summary>
        /// Hands a factor of 1 to the log.
        /// </summary>
        public static double Calc(double V_Ed, double e)
        {
            double result = V_Ed * e;
            if (IsLogginActive()) WriteToLog(1, V_Ed, e, result);
            return result;
        }
    }
}
