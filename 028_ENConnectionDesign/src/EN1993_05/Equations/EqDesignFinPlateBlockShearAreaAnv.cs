/*
 * Computes a plate thickness times the plate height left after subtracting an edge distance and
 * (n_1 - 0.5) hole diameters, optionally scaled by a factor, and returns it as an area. Both Calc
 * overloads compute the same expression and, only when logging is active, hand the inputs and
 * result to WriteToLog. That method records a symbolic form, a substituted form and the result,
 * with the factor shown only when MustApplyTimesFactor accepts it.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqDesignFinPlateBlockShearAreaAnv : EqEquation
    {
        /// <summary>
        /// The first six template arguments are markup tokens filling {0} to {5}, so the formula's
        /// own values start at {6}; the two branches differ only in whether TimesFactor is
        /// inserted.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_p, double h_p, double e_1, int n_1, double d_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*({9} - {10} - ({11} - 0.5)*{12})) = {7} * ({13}*({14} - {15} - ({16} - 0.5)*{17})) = {5}{18}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(12), TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(460), Nomenclature.DisplayName(235), Nomenclature.DisplayName(113), Nomenclature.DisplayName(369), Nomenclature.DisplayName(94), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Convert.ToString(n_1), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "SCI P358 p.118", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*({8} - {9} - ({10} - 0.5)*{11}) = {12}*({13} - {14} - ({15} - 0.5)*{16}) = {5}{17}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(12), Nomenclature.DisplayName(460), Nomenclature.DisplayName(235), Nomenclature.DisplayName(113), Nomenclature.DisplayName(369), Nomenclature.DisplayName(94), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Convert.ToString(n_1), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "SCI P358 p.118", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double t_p, double h_p, double e_1, int n_1, double d_0)
        {
            // Example: t_p=10, h_p=200, e_1=40, n_1=3, d_0=22 gives 200-40-2.5*22 = 105, times 10
            // = 1050. Nothing checks the inputs, so a negative result is returned if the holes and
            // edge distance exceed h_p.
            double Result = TimesFactor * (t_p * (h_p - e_1 - (n_1 - 0.5) * d_0));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_p, h_p, e_1, n_1, d_0, Result);
            }
            return Result;
        }

        public static double Calc(double t_p, double h_p, double e_1, int n_1, double d_0)
        {
            double Result = t_p * (h_p - e_1 - (n_1 - 0.5) * d_0);
            if (IsLogginActive())
            {
                // Passes 1 as the factor so that WriteToLog, through MustApplyTimesFactor, chooses
                // which template to record.
                WriteToLog(1, t_p, h_p, e_1, n_1, d_0, Result);
            }
            return Result;
        }

    } //end class 
}
