/*
 * Computes a moment from the web thickness t_w, the depth D and the difference of two stresses, as
 * (t_w·D²/12)·|f_s − f_os|, optionally scaled by a multiplier. Each Calc overload computes the
 * value first. When logging is active, it passes the inputs and the result to WriteToLog, which
 * writes the formula once with symbols and once with formatted values, together with an equation
 * reference.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// SW moment
    /// </summary>
    public class EqWebSpliceDesignMomentSW : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double t_w, double D, double f_s, double f_os, double Result)
        {
            // A factor accepted by MustApplyTimesFactor is shown in front of the whole expression;
            // otherwise the template below omits it.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The {1} markers on either side of the 2 set off the exponent of D. Because
                // indices 0 to 5 hold fixed tokens, the symbol names begin at {6}.
                EqEquation.AddEquationToLog("{6} = {7} * (({8}*{9}{1}2{1}/12.0)*Abs({10} - {11})) = {7} * (({12}*{13}{1}2{1}/12.0)*Abs({14} - {15})) = {5}{16}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName(Nomenclature.Moment_Composite | Nomenclature.Weight_Self),
                            TimesFactor.ToSmartString(DataType.Force_Coefficient_Multiplier),
                            Nomenclature.DisplayName(Nomenclature.Length_Web | Nomenclature.Thickness),
                            Nomenclature.DisplayName(Nomenclature.Length_Height),
                            Nomenclature.DisplayName(Nomenclature.Stress_Beam | Nomenclature.Additional),
                            Nomenclature.DisplayName(Nomenclature.Stress_Beam | Nomenclature.Weight_Self),
                            t_w.ToSmartString(DataType.Length_Flange, "{2}[", "]{2}"),
                            D.ToSmartString(DataType.Length_Flange, "{2}[", "]{2}"),
                            f_s.ToSmartString(DataType.Stress_Member, "{2}[", "]{2}"),
                            f_os.ToSmartString(DataType.Stress_Member, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Moment_KilonewtonMeter, "{2}[", "]{2}")
                    }, "C6.13.6.1.4b-1");
            }
            else
            {
                // Same formula without the factor: {7} to {10} are symbol names and {11} to {14}
                // the matching formatted values.
                EqEquation.AddEquationToLog("{6} = ({7}*{8}{1}2{1}/12.0)*Abs({9} - {10}) = ({11}*{12}{1}2{1}/12.0)*Abs({13} - {14}) = {5}{15}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName(Nomenclature.Moment_Composite | Nomenclature.Weight_Self),
                            Nomenclature.DisplayName(Nomenclature.Length_Web | Nomenclature.Thickness),
                            Nomenclature.DisplayName(Nomenclature.Length_Height),
                            Nomenclature.DisplayName(Nomenclature.Stress_Beam | Nomenclature.Additional),
                            Nomenclature.DisplayName(Nomenclature.Stress_Beam | Nomenclature.Weight_Self),
                            t_w.ToSmartString(DataType.Length_Flange, "{2}[", "]{2}"),
                            D.ToSmartString(DataType.Length_Flange, "{2}[", "]{2}"),
                            f_s.ToSmartString(DataType.Stress_Member, "{2}[", "]{2}"),
                            f_os.ToSmartString(DataType.Stress_Member, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Moment_KilonewtonMeter, "{2}[", "]{2}")
                    }, "C6.13.6.1.4b-1"
                );
            }
        }
        public static double Calc(double TimesFactor, double t_w, double D, double f_s, double f_os)
        {
            // Example: t_w = 0.5 and D = 48 give 0.5·2304/12 = 96, and f_s = 10 with f_os = 4
            // gives |6|, so the result is 576 times the factor. Because of Abs, the order of the
            // two stresses does not matter. The result is non-negative whenever t_w and the factor
            // are.
            double resistance = TimesFactor * ((t_w * Math.Pow(D, 2.0) / 12.0) * Math.Abs(f_s - f_os));
            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, t_w, D, f_s, f_os, resistance);
            return resistance;
        }
        public static double Calc(double t_w, double D, double f_s, double f_os)
        {
            // Unscaled form, and the log receives 1 as the factor.
            double resistance = (t_w * Math.Pow(D, 2.0) / 12.0) * Math.Abs(f_s - f_os);
            if (EqEquation.IsLogginActive())
                WriteToLog(1, t_w, D, f_s, f_os, resistance);
            return resistance;
        }
    }
}
