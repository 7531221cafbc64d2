/*
 * Computes the second moment of area of a rectangular gusset plate, w_guss·t_guss³/12, optionally
 * scaled by TimesFactor. It logs the substituted equation at low priority when logging is active.
 * Both overloads share one log writer; the unscaled one passes 1.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    ///<summary>Moment of inertia of the gusset </summary>
    public class EqBraceBucklingGussetInertia : EqEquation
    {
        /// <summary>
        /// Formats the width and thickness as lengths and the result as a moment of inertia.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double w_guss, double t_guss, double Result)
        {
            // In both templates the exponent 3 is enclosed by the {1} token, and the factored
            // branch places the factor as an outer multiplier.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}*{9}{1}3{1})/12) = {7} * (({10}*{11}{1}3{1})/12) = {5}{12}{5}",
                    new[]
                    {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.Iy_guss),
                    (TimesFactor).ToSmartString(General.Core.DataType.NotCare),
                    Nomenclature.DisplayName(Symbol.w_guss),
                    Nomenclature.DisplayName(Symbol.t_guss),
                    (w_guss).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    (t_guss).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    (Result).ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}")},
                     "SCI P358 p.262", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = ({7}*{8}{1}3{1})/12 = ({9}*{10}{1}3{1})/12 = {5}{11}{5}",
                new[]
                    {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.Iy_guss),
                    Nomenclature.DisplayName(Symbol.w_guss),
                    Nomenclature.DisplayName(Symbol.t_guss),
                    (w_guss).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    (t_guss).ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    (Result).ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}")},
                     "SCI P358 p.262", EQuationPriority.Low);
    }

        public static double Calc(double TimesFactor, double w_guss, double t_guss)
        {
            // Thickness is cubed, so it dominates the result. Example: w_guss = 200 and t_guss =
            // 15 give 200·3375/12 = 56250 in length units to the fourth power, and doubling t_guss
            // multiplies the result by 8.
            double Result =TimesFactor* (w_guss * Math.Pow(t_guss, 3) / 12.0);
            if (IsLogginActive())
                WriteToLog(TimesFactor, w_guss, t_guss,  Result);
            return Result;
        }


        /// <summary>
        /// Unscaled variant of the same rectangle formula; it uses Math.Pow for the cube, as the
        /// factored overload does.
        /// </summary>
        public static double Calc( double w_guss, double t_guss)
        {
            double Result =  (w_guss * Math.Pow(t_guss, 3) / 12.0);
            if (IsLogginActive())
                WriteToLog(1, w_guss, t_guss,  Result);
            return Result;
        }
    }
}
