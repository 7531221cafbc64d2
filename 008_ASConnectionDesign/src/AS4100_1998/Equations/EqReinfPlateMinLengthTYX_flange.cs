using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{

    // --------------------------------------
    public class EqReinfPlateMinLengthTYX_flange : EqEquation  // BASE-Class: EqEquation
    {
        /// <summary>Writes the result to a log-file. </summary>
        private static void WriteToLog(double TimesFactor, double d_i, double theta_i, double B_pr, double b_i, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                // {10} and {14} each appear twice because B_pr occurs twice in the formula. The
                // 0.5 exponent is literal template text.
                AddEquationToLog("{6} = {7} * ({8}/SinDeg({9}) + ({10}*({10} - {11})){1}0.5{1}) = {7} * ({12}/SinDeg({13}) + ({14}*({14} - {15})){1}0.5{1}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.L_wi),
                        (TimesFactor).ToSmartString(DataType.none),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.d_i),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.theta_i),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.B_p),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.width),
                        (d_i).ToSmartString(DataType.Length3, "{2}[", "]{2}"),
                        (theta_i).ToSmartString(DataType.none),
                        (B_pr).ToSmartString(DataType.Length3, "{2}[", "]{2}"),
                        (b_i).ToSmartString(DataType.Length3, "{2}[", "]{2}"),
                        (Result).ToSmartString(DataType.Length3, "{2}[", "]{2}")
                    }, "[3]", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}/SinDeg({8}) + ({9}*({9} - {10})){1}0.5{1} = {11}/SinDeg({12}) + ({13}*({13} - {14})){1}0.5{1} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.L_wi),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.d_i),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.theta_i),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.B_p),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.enumSymbol.width),
                        (d_i).ToSmartString(DataType.Length3, "{2}[", "]{2}"),
                        (theta_i).ToSmartString(DataType.none),
                        (B_pr).ToSmartString(DataType.Length3, "{2}[", "]{2}"),
                        (b_i).ToSmartString(DataType.Length3, "{2}[", "]{2}"),
                        (Result).ToSmartString(DataType.Length3, "{2}[", "]{2}")
                    }, "[3]", EQuationPriority.High);
            } //---if TimesFactor
        } //---WriteToLog



        /// <summary>Calculates the minimum length of a flange reinforcing plate for a T-, Y- or X-connection. </summary>
        /// <param name="TimesFactor"> Factor ...</param>
        /// <param name="d_i"> Depth of the branch member </param>
        /// <param name="theta_i"> Angle of the branch member in degrees </param>
        /// <param name="B_pr"> Width of the reinforcing plate </param>
        /// <param name="b_i"> Width of the branch member </param>
        /// <returns>Minimum length of the reinforcing plate. </returns>
        public static double Calc(double TimesFactor, double d_i, double theta_i, double B_pr, double b_i)
        {

            // The length is the projected brace depth d_i / sin θ plus the root of B_pr × (B_pr −
            // b_i). Example: d_i 100 at 90°, B_pr 200, b_i 100 gives 100 + √(200 × 100) ≈ 241.4.
            // With B_pr equal to b_i the root term is zero. If B_pr is less than b_i the product
            // is negative and Math.Pow(…, 0.5) returns NaN.
            double Result = TimesFactor * (d_i / MathExtensions.MathEx.SinDeg(theta_i) + Math.Pow(B_pr * (B_pr - b_i), 0.5));
            if (IsLogginActive()) WriteToLog(TimesFactor, d_i, theta_i, B_pr, b_i, Result);
            return Result;
        } //---Calc


        //--------------------------------------
        // Calc: T
        //--------------------------------------
        /// <summary>Calculates the minimum length of a flange reinforcing plate for a T-, Y- or X-connection. </summary>
        /// <param name="d_i"> Depth of the branch member </param>
        /// <param name="theta_i"> Angle of the branch member in degrees </param>
        /// <param name="B_pr"> Width of the reinforcing plate </param>
        /// <param name="b_i"> Width of the branch member </param>
        /// <returns>Minimum length of the reinforcing plate. </returns>
        public static double Calc(double d_i, double theta_i, double B_pr, double b_i)
        {
            // Same expression with factor 1. A NaN from a plate narrower than the branch is
            // returned as is, because no range check is made here.
            double Result = d_i / MathExtensions.MathEx.SinDeg(theta_i) + Math.Pow(B_pr * (B_pr - b_i), 0.5);
            if (IsLogginActive()) WriteToLog(1, d_i, theta_i, B_pr, b_i, Result);
            return Result;
        } //---Calc

    } //---EqReinfPlateMinLengthTYX_flange

} //---NS: ASConnectionDesign.AS4100_1998.Equations
