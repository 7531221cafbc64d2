/*
 * Computes two flange plate areas for the connection checks and writes each evaluation to the
 * detail report when logging is active. The first is the net area across a line of holes, t_p*(b -
 * n_2*d_0). The second is the net shear area of a plate acting as an angle cleat along its bolt
 * rows. Each class has a Calc overload with a TimesFactor multiplier and one without. The overload
 * without the multiplier logs with a factor of 1. WriteToLog picks one of two equation layouts
 * through MustApplyTimesFactor, showing the factor only in the first.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    ///<summary>
    /// Check of net area of plate
    ///</summary>
    public class EqFlangePlateNetArea : EqEquation
    {
        ///<summary>
        /// logging (only for detail report)
        ///</summary>
        private static void WriteToLog(double TimesFactor, double t_p, double b, int n_2, double d_0, double Result) 
        {
            // The placeholders index the string array, whose first six entries are fixed
            // formatting tokens, so {6} is the first symbol. Adding or removing an entry shifts
            // every later index in both layouts.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*({9} - {10}*{11})) = {7} * " +
                                  "({12}*({13} - {14}*{15})) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(5),
                    TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(460),
                    Nomenclature.DisplayName(39),
                    Nomenclature.DisplayName(371),
                    Nomenclature.DisplayName(94),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Convert.ToString(n_2),
                    d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "SCI P358 p.188", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*({8} - {9}*{10}) = {11}*({12} - {13}*{14}) = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(5),
                    Nomenclature.DisplayName(460),
                    Nomenclature.DisplayName(39),
                    Nomenclature.DisplayName(371),
                    Nomenclature.DisplayName(94),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Convert.ToString(n_2),
                    d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "SCI P358 p.188", EQuationPriority.Medium);


        }


        ///<summary>
        /// Formula for Calc
        ///</summary>
        public static double Calc(double TimesFactor, double t_p, double b, int n_2, double d_0)
        {
            // Net area is the plate width minus the hole diameters, times the thickness, times the
            // factor. For example, t_p 10, b 200, n_2 2 and d_0 22 give 10*(200-44) = 1560. If
            // n_2*d_0 exceeds b, the result is negative and is returned as is.
            double Result = TimesFactor * (t_p * (b - n_2 * d_0));
            if (IsLogginActive())
                WriteToLog(TimesFactor, t_p, b, n_2, d_0, Result);

            // The value is computed before logging, so the report shows exactly the returned
            // number.
            return Result;
        }
        ///<summary>
        /// Formula for SumArea
        ///</summary>
        public static double Calc(double t_p, double b, int n_2, double d_0)
        {
            // This is the same formula without a multiplier. It is logged with 1 as the factor.
            double Result = t_p * (b - n_2 * d_0);
            if (IsLogginActive())
                WriteToLog(1, t_p, b, n_2, d_0, Result);

            return Result;
        }


    }


    ///<summary>
    /// Check net shear area of flange plate as angle cleat
    ///</summary>
    public class EqFlangePlateNetShearArea : EqEquation
    {
        ///<summary>
        /// logging (only for detail report)
        ///</summary>
        private static void WriteToLog(double TimesFactor, double t_p, double e_1, int n_1, double p_1, double d_0, double Result) 
        {
            // This uses the same token layout as the net area log. Here {10} and {15} appear twice
            // each, because the bolt count occurs in both terms.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (2.0*{8}*({9} + ({10} - 1)*{11} - " +
                           "({10} - 0.5)*{12})) = {7} * (2.0*{13}*" +
                           "({14} + ({15} - 1)*{16} - ({15} - 0.5)*{17})) = {5}{18}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(7),
                    TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(460),
                    Nomenclature.DisplayName(113),
                    Nomenclature.DisplayName(369),
                    Nomenclature.DisplayName(405),
                    Nomenclature.DisplayName(94),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Convert.ToString(n_1),
                    p_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "SCI P358 p.188", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 2.0*{7}*({8} + ({9} - 1)*{10} - ({9} - 0.5)*{11}) = 2.0*{12}*({13} + " +
                           "({14} - 1)*{15} - ({14} - 0.5)*{16}) = {5}{17}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(7),
                    Nomenclature.DisplayName(460),
                    Nomenclature.DisplayName(113),
                    Nomenclature.DisplayName(369),
                    Nomenclature.DisplayName(405),
                    Nomenclature.DisplayName(94),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Convert.ToString(n_1),
                    p_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "SCI P358 p.188", EQuationPriority.Medium);


        }


        ///<summary>
        /// Formula for Calc
        ///</summary>
        public static double Calc(double TimesFactor, double t_p, double e_1, int n_1, double p_1, double d_0)
        {
            // Shear area is twice the thickness times the length along the row, e_1 + (n_1-1)*p_1,
            // less (n_1-0.5) hole diameters. For example, t_p 10, e_1 40, n_1 3, p_1 70 and d_0 22
            // give 2*10*(40+140-55) = 2500. With n_1 = 0, the length becomes e_1 - p_1 + 0.5*d_0.
            double Result = TimesFactor * (2 * t_p * (e_1 + (n_1 - 1) * p_1 -
                (n_1 - 0.5) * d_0));
            if (IsLogginActive())
                WriteToLog(TimesFactor, t_p, e_1, n_1, p_1, d_0, Result);

            return Result;
        }
        ///<summary>
        /// Formula for SumArea
        ///</summary>
        public static double Calc(double t_p, double e_1, int n_1, double p_1, double d_0)
        {
            // The product is taken in double arithmetic, because the n_1 terms mix an int with
            // doubles.
            double Result = 2 * t_p * (e_1 + (n_1 - 1) * p_1 -
                (n_1 - 0.5) * d_0);
            if (IsLogginActive())
                WriteToLog(1, t_p, e_1, n_1, p_1, d_0, Result);

            return Result;
        }

    }

}
