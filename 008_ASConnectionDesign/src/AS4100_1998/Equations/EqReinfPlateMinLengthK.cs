/*
 * Computes the minimum length of a K-connection reinforcing plate: 1.5 times the sum of both
 * branch depths divided by the sine of their angles plus the gap, optionally scaled by a factor.
 * Both Calc overloads do the same arithmetic, and the shorter one uses a factor of 1. When logging
 * is active, each passes its inputs and finished result to WriteToLog, which only formats them and
 * never recomputes.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{

    // --------------------------------------
    public class EqReinfPlateMinLengthK : EqEquation  // BASE-Class: EqEquation
    {
        /// <summary>Writes the result to a log-file. </summary>
        private static void WriteToLog(double TimesFactor, double d_1, double theta_1, double g, double d_2, double theta_2, double Result)
        {

            // MustApplyTimesFactor picks the format; the scaled one wraps the expression in
            // "factor * (...)" and puts the factor at slot 7, shifting each later slot up by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Slots 0 to 5 are fixed marker tokens, then symbol names, then formatted values;
                // slot 7 appears on both sides so the factor is printed twice from one array
                // entry.
                AddEquationToLog("{6} = {7} * (1.5*({8}/SinDeg({9}) + {10} + {11}/SinDeg({12}))) = {7} * (1.5*({13}/SinDeg({14}) + {15} + {16}/SinDeg({17}))) = {5}{18}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.L_wi),
                        (TimesFactor).ToSmartString(DataType.none),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.d_1),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.theta_1),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.g),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.d_2),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.theta_2),
                        (d_1).ToSmartString(DataType.Length3, "{2}[", "]{2}"),
                        (theta_1).ToSmartString(DataType.none),
                        (g).ToSmartString(DataType.Length3, "{2}[", "]{2}"),
                        (d_2).ToSmartString(DataType.Length3, "{2}[", "]{2}"),
                        (theta_2).ToSmartString(DataType.none), 
                        (Result).ToSmartString(DataType.Length3, "{2}[", "]{2}")
                    }, "[3]", EQuationPriority.High);
            }
            else
            {
                // Without the factor the slots run 6 to 17; the array order must match these
                // indices or symbols and values end up in the wrong places.
                AddEquationToLog("{6} = 1.5*({7}/SinDeg({8}) + {9} + {10}/SinDeg({11})) = 1.5*({12}/SinDeg({13}) + {14} + {15}/SinDeg({16})) = {5}{17}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.L_wi),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.d_1),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.theta_1),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.g),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.d_2),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.theta_2),
                        (d_1).ToSmartString(DataType.Length3, "{2}[", "]{2}"),
                        (theta_1).ToSmartString(DataType.none),
                        (g).ToSmartString(DataType.Length3, "{2}[", "]{2}"),
                        (d_2).ToSmartString(DataType.Length3, "{2}[", "]{2}"),
                        (theta_2).ToSmartString(DataType.none),
                        (Result).ToSmartString(DataType.Length3, "{2}[", "]{2}")
                    }, "[3]", EQuationPriority.High);
            } //---if TimesFactor
        } //---WriteToLog



        /// <summary>Calculates the minimum length of a reinforcing plate for a K-connection. </summary>
        public static double Calc(double TimesFactor, double d_1, double theta_1, double g, double d_2, double theta_2)
        {

            // Each depth is divided by the sine of its angle in degrees, so d_1 = 100 at theta_1 =
            // 30 contributes 200; with d_1 = d_2 = 100 at 90 degrees and g = 20 the sum is 220,
            // giving 330 before the factor. All operands are double, so a zero sine yields
            // infinity or NaN rather than an exception.
            double Result = TimesFactor * (1.5 * (d_1 / MathExtensions.MathEx.SinDeg(theta_1) + g + d_2 / MathExtensions.MathEx.SinDeg(theta_2)));
            // Logging runs after the value is computed, so the log shows the exact value returned.
            if (IsLogginActive()) WriteToLog(TimesFactor, d_1, theta_1, g, d_2, theta_2, Result);
            return Result;
        } //---Calc


        //--------------------------------------
        // Calc: T
        //--------------------------------------
        /// <summary>Calculates the minimum length of a reinforcing plate for a K-connection. </summary>
        public static double Calc(double d_1, double theta_1, double g, double d_2, double theta_2)
        {
            double Result = 1.5 * (d_1 / MathExtensions.MathEx.SinDeg(theta_1) + g + d_2 / MathExtensions.MathEx.SinDeg(theta_2));
            // Passes 1 as the factor to match the unscaled arithmetic, leaving the choice of log
            // format to MustApplyTimesFactor.
            if (IsLogginActive()) WriteToLog(1, d_1, theta_1, g, d_2, theta_2, Result);
            return Result;
        } //---Calc

    } //---EqReinfPlateMinLengthK

} //---NS: ASConnectionDesign.AS4100_1998.Equations
