/*
 * Computes the unstiffened-element limit 0.30*sqrt(E/F_y), with or without a multiplying factor,
 * and logs the equation when logging is active. The factor-free overload reports through the same
 * writer by passing a factor of 1, which leaves MustApplyTimesFactor to pick the template.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC341._2010.Equations
{
    /// <summary>
    /// Highly ductile width-to-thickness limit of unstiffened elements (AISC 341-10 Table D1.1): 0.30*(E/F_y)^1/2.
    /// </summary>
    public class EqUnstiffenedHighlyDuctileLimit : EqEquation
    {
        /// <summary>
        /// Log entries for this limit carry high priority, unlike the I-shape web limit, and are
        /// labelled with the r_uhd symbol.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double E, double F_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            { AddEquationToLog("{6} = {7} * (0.30*({8}/{9}){1}1/2{1}) = {7} * (0.30*({10}/{11}){1}1/2{1}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.r_uhd), TimesFactor.ToSmartString(DataType.SimpleNumber), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.FY), E.ToSmartString(DataType.Stress, "{2}[", "]{2}"), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.SimpleNumber) }, "Seismic Manual Table D1.1", EQuationPriority.High); }
            else
            { AddEquationToLog("{6} = 0.30*({7}/{8}){1}1/2{1} = 0.30*({9}/{10}){1}1/2{1} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.r_uhd), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.FY), E.ToSmartString(DataType.Stress, "{2}[", "]{2}"), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.SimpleNumber) }, "Seismic Manual Table D1.1", EQuationPriority.High); }
        }
        /// <summary>
        /// The factor scales the whole limit after the square root has been taken.
        /// </summary>
        public static double Calc(double TimesFactor, double E, double F_y)
        {
            // Example: E = 29000 ksi and F_y = 50 ksi give 0.30*24.08 = 7.22, and a factor of 2
            // makes it 14.45. A negative E/F_y makes Math.Sqrt return NaN.
            double Result = TimesFactor * (0.30 * Math.Sqrt(E / F_y));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, E, F_y, Result);
            }
            return Result;
        }
        public static double Calc(double E, double F_y)
        {
            double Result = 0.30 * Math.Sqrt(E / F_y);
            if (IsLogginActive())
            {
                WriteToLog(1, E, F_y, Result);
            }
            return Result;
        }
    }
}
