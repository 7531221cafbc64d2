/*
 * Computes a plastic moment resistance as b_c times a quarter of t_fc squared times f_yc, divided
 * by gamma_M0, optionally scaled by a factor. Both Calc overloads evaluate the formula first.
 * Then, when logging is active, they pass every input and the result to the private logger. The
 * logger prints the symbolic form and the substituted values with length, stress and moment units,
 * tagged with a clause reference at high priority.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// The EqColumnFlangeDesignPlasticMomentResistance class, contains the methods that calculate the plastic design moment resistance for the column flange.
    /// </summary>
    public class EqColumnFlangeDesignPlasticMomentResistance : EqEquation
    {
        /// <summary>
        /// Symbol slots come first and numeric slots follow in the same order (b_c, t_fc, f_yc,
        /// gamma_M0), so reordering the parameters means reordering both halves of the array.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_c, double t_fc, double f_yc, double gamma_M0, double Result)
        {
            // Only the factored template shows the factor, in front of the full quotient; the
            // unfactored overload passes 1 and relies on MustApplyTimesFactor to choose the
            // template.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8}*0.25*{9}{1}2{1}*{10})/{11}) = {7} * (({12}*0.25*{13}{1}2{1}*{14})/{15}) = {5}{16}{5}", new[]{
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",        //0, 1, 2, 3
                        "~*I~", "~*B~",                             //4, 5
                        Nomenclature.DisplayName(531),  // 6 
                        TimesFactor.ToSmartString(),                  // 7 
                        Nomenclature.DisplayName(42), // 8
                        Nomenclature.DisplayName(451), // 9
                        Nomenclature.DisplayName(197), // 10
                        Nomenclature.DisplayName(212), // 11
                        b_c.ToSmartString(DataType.UnitLengthShortDouble, "{2}[", "]{2}"),               // 12
                        t_fc.ToSmartString(DataType.UnitLengthShortDouble, "{2}[", "]{2}"),              // 13
                        f_yc.ToSmartString(DataType.UnitStressDouble, "{2}[", "]{2}"),                   // 14
                        gamma_M0.ToSmartString(),                     // 15
                        Result.ToSmartString(DataType.UnitMomentDouble, "{2}[", "]{2}")}, "pt. 1-8 Cl. 6.2.6.1.4", EQuationPriority.High);     // 16
            }
            else
            {
                AddEquationToLog("{6} = ({7}*0.25*{8}{1}2{1}*{9})/{10} = ({11}*0.25*{12}{1}2{1}*{13})/{14} = {5}{15}{5}", new[]{ //0
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",        //0, 1, 2, 3
                        "~*I~", "~*B~",                             //4, 5
                        Nomenclature.DisplayName(531),  // 6
                        Nomenclature.DisplayName(42), // 7
                        Nomenclature.DisplayName(451), // 8
                        Nomenclature.DisplayName(197), // 9
                        Nomenclature.DisplayName(212), // 10
                        b_c.ToSmartString(DataType.UnitLengthShortDouble, "{2}[", "]{2}"),               // 11
                        t_fc.ToSmartString(DataType.UnitLengthShortDouble, "{2}[", "]{2}"),              // 12
                        f_yc.ToSmartString(DataType.UnitStressDouble, "{2}[", "]{2}"),                   // 13
                        gamma_M0.ToSmartString(),                     // 14
                        Result.ToSmartString(DataType.UnitMomentDouble, "{2}[", "]{2}")}, "pt. 1-8 Cl. 6.2.6.1.4", EQuationPriority.High);     // 15

            }
        }
        /// <summary>
        /// The method calculates the flange moment if a factor is included .
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="b_c"></param>
        /// <param name="t_fc"></param>
        /// <param name="f_yc"></param>
        /// <param name="gamma_M0"></param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double b_c, double t_fc, double f_yc, double gamma_M0)
        {
            // The factor multiplies the full quotient. Because t_fc is squared, doubling the
            // thickness quadruples the result. A gamma_M0 of zero gives infinity or NaN under
            // double arithmetic rather than an exception.
            double Result = TimesFactor * (b_c * 0.25 * Math.Pow(t_fc, 2) * f_yc / gamma_M0);

            if (IsLogginActive()) WriteToLog(TimesFactor, b_c, t_fc, f_yc, gamma_M0, Result);
            return Result;
        }
        /// <summary>
        /// The method calculates the flange moment without a factor.
        /// </summary>
        /// <param name="b_c"></param>
        /// <param name="t_fc"></param>
        /// <param name="f_yc"></param>
        /// <param name="gamma_M0"></param>
        /// <returns></returns>
        public static double Calc(double b_c, double t_fc, double f_yc, double gamma_M0)
        {
            // Example: b_c 200, t_fc 15, f_yc 355 and gamma_M0 1.0 give 200 * 0.25 * 225 * 355 =
            // 3,993,750, in whatever consistent units the caller passes.
            double Result = b_c * 0.25 * Math.Pow(t_fc, 2) * f_yc / gamma_M0;

            if (IsLogginActive()) WriteToLog(1, b_c, t_fc, f_yc, gamma_M0, Result);
            return Result;
        }

    }
}
