/*
 * Computes a tension resistance as 0.75·t_p²·p·f_yp·N_bolts over 3.33·b1Prying, optionally scaled
 * by a multiplier. When equation logging is active, it records the formula with symbol names,
 * substituted values and the result. Both Calc overloads compute first and then pass the finished
 * result to WriteToLog, so the logged number is the returned one.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqEndPlateCSFourSidesRigidTensionResistance : EqEquation
    {

        // TimesFactor					0.75*t_p^2*p*f_yp
        // ---------------     x   N_bolts
        // 		3.33*b1_prying

        private static void WriteToLog(double TimesFactor, double t_p, double p, double f_yp, double N_bolts, double b1Prying, double Result)
        {
            // When MustApplyTimesFactor is true, the text shows the multiplier in front of the
            // bracketed formula; otherwise it shows the bare formula, and every placeholder index
            // after {6} shifts down by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Placeholders {0} to {5} are the six fixed tokens at the start of the array. From
                // {6} onward come display names and then formatted values in formula order, so
                // adding an argument means renumbering every later placeholder.
                AddEquationToLog("{6} = {7} * ((0.75*{8}{1}2{1}*{9}*{10}*{11})/(3.33*{12})) = {7} * ((0.75*{13}{1}2{1}*{14}*{15}*{16})/(3.33*{17})) = {5}{18}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureEPSplice.DisplayName(13), TimesFactor.ToSmartString(), NomenclatureEPSplice.DisplayName(72), NomenclatureEPSplice.DisplayName(8), NomenclatureEPSplice.DisplayName(6), NomenclatureEPSplice.DisplayName(77), NomenclatureEPSplice.DisplayName(71), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), p.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_yp.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), N_bolts.ToSmartString(), b1Prying.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForceTension, "{2}[", "]{2}") }, "AISC DG. 24 p.53");
            }
            else
            {
                AddEquationToLog("{6} = (0.75*{7}{1}2{1}*{8}*{9}*{10})/(3.33*{11}) = (0.75*{12}{1}2{1}*{13}*{14}*{15})/(3.33*{16}) = {5}{17}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureEPSplice.DisplayName(13), NomenclatureEPSplice.DisplayName(72), NomenclatureEPSplice.DisplayName(8), NomenclatureEPSplice.DisplayName(6), NomenclatureEPSplice.DisplayName(77), NomenclatureEPSplice.DisplayName(71), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), p.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_yp.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), N_bolts.ToSmartString(), b1Prying.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForceTension, "{2}[", "]{2}") }, "AISC DG. 24 p.53");
            }
        }

        // TimesFactor					0.75*t_p^2*p*f_yp
        // ---------------     x   N_bolts
        // 3.33*b1_prying

        public static double Calc(double TimesFactor, double t_p, double p, double f_yp, double N_bolts, double b1Prying)
        {
            // Example: t_p = 20, p = 100, f_yp = 250, N_bolts = 4 and b1Prying = 50 give
            // 30,000,000 / 166.5, about 180,180, before the multiplier. A zero b1Prying yields
            // infinity, not an exception.
            double result = TimesFactor * (0.75 * Math.Pow(t_p, 2) * p * f_yp * N_bolts / (3.33 * b1Prying));

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, t_p, p, f_yp, N_bolts, b1Prying, result);
            }

            return result;
        }

        // 0.75*t_p^2*p*f_yp
        // ---------------     x   N_bolts
        // 3.33*b1_prying

        public static double Calc(double t_p, double p, double f_yp, double N_bolts, double b1Prying)
        {
            double result = 0.75 * Math.Pow(t_p, 2) * p * f_yp * N_bolts / (3.33 * b1Prying);

            if (EqEquation.IsLogginActive())
            {
                // The plain overload reuses the factored log routine with a multiplier of 1.
                WriteToLog(1d, t_p, p, f_yp, N_bolts, b1Prying, result);
            }

            return result;
        }
    }
}
