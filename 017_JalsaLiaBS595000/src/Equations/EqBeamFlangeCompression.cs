/*
 * Computes a beam flange compression value as 1.4 × p_yb × T_b × B_b, optionally scaled by a
 * factor, and writes the working to the equation log when logging is active. Both Calc overloads
 * compute the result first. Only if IsLogginActive reports true do they pass the inputs and result
 * to WriteToLog, which picks one of two formula layouts.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqBeamFlangeCompression : EqEquation
    {
        /// <summary>
        /// Placeholders {0} to {5} are filled by the six markup tokens at the start of the array,
        /// so the named values start at {6}, and {5} wraps the result on both sides. The factor is
        /// shown in the formula only when MustApplyTimesFactor accepts it.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double p_yb, double T_b, double B_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1.4*{8}*{9}*{10}) = {7} * (1.4*{11}*{12}*{13}) = {5}{14}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                   Nomenclature.DisplayName(Nomenclature.EQbfc), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Nomenclature.EQbfc_1_pyb), Nomenclature.DisplayName(Nomenclature.EQbfc_1_Tb), Nomenclature.DisplayName(Nomenclature.EQbfc_1_Bb), p_yb.ToSmartString(DataType.Stress_N_per_mm2), T_b.ToSmartString(DataType.Distance_mm), B_b.ToSmartString(DataType.Distance_mm), Result.ToSmartString(DataType.Force_kN)},
                    "BCSA-JSCMC (2.9) p28");
            }
            else
            {
                AddEquationToLog("{6} = 1.4*{7}*{8}*{9} = 1.4*{10}*{11}*{12} = {5}{13}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                   Nomenclature.DisplayName(Nomenclature.EQbfc), Nomenclature.DisplayName(Nomenclature.EQbfc_1_pyb), Nomenclature.DisplayName(Nomenclature.EQbfc_1_Tb), Nomenclature.DisplayName(Nomenclature.EQbfc_1_Bb), p_yb.ToSmartString(DataType.Stress_N_per_mm2), T_b.ToSmartString(DataType.Distance_mm), B_b.ToSmartString(DataType.Distance_mm), Result.ToSmartString(DataType.Force_kN)},
                    "BCSA-JSCMC (2.9) p28");
            }
        }

        public static double Calc(double TimesFactor, double p_yb, double T_b, double B_b)
        {
            // Example: factor 0.5, p_yb 275, T_b 10 and B_b 150 give 0.5 × 577500 = 288750.
            var Result = TimesFactor * (1.4 * p_yb * T_b * B_b);
            if (IsLogginActive())
                WriteToLog(TimesFactor, p_yb, T_b, B_b, Result);
            return Result;
        }

        public static double Calc(double p_yb, double T_b, double B_b)
        {
            // This is the same product with no scaling. A factor of 1 is handed to WriteToLog,
            // which then decides the layout from that value.
            var Result = 1.4 * p_yb * T_b * B_b;
            if (IsLogginActive())
                WriteToLog(1, p_yb, T_b, B_b, Result);
            return Result;
        }
    }
}
