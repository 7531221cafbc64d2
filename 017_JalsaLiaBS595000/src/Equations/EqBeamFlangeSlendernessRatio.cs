/*
 * Computes a flange slenderness ratio b/T, optionally scaled by a factor, and logs the formula
 * with its symbols and substituted values when logging is active. Each Calc overload calculates
 * the result before the logging check, so the returned value never depends on logging. WriteToLog
 * receives the factor that was used, or 1 from the unfactored overload.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqBeamFlangeSlendernessRatio : EqEquation
    {
        /// <summary>
        /// Entries {0} to {5} are markup tokens, and {5} wraps the result. The ratio is formatted
        /// without a unit and logged with high priority.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b, double T, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                   Nomenclature.DisplayName(Nomenclature.EQbl), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Nomenclature.EQbfc_1_b), Nomenclature.DisplayName(Nomenclature.EQbfc_1_T), b.ToSmartString(DataType.Distance_mm), T.ToSmartString(DataType.Distance_mm), Result.ToSmartString()},
                    "Cl. 3.5 T11", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                   Nomenclature.DisplayName(Nomenclature.EQbl), Nomenclature.DisplayName(Nomenclature.EQbfc_1_b), Nomenclature.DisplayName(Nomenclature.EQbfc_1_T), b.ToSmartString(DataType.Distance_mm), T.ToSmartString(DataType.Distance_mm), Result.ToSmartString()},
                    "Cl. 3.5 T11", EQuationPriority.High);
            }
        }

        /// <summary> 
        /// / *b* /T  = b/T where  b= Width of elem. part under comression. T=Elem. thickness
        /// </summary>
        public static double Calc(double TimesFactor, double b, double T)
        {
            // Example: b 150 and T 10 give 15, or 7.5 with factor 0.5. Because these are doubles,
            // a T of 0 yields infinity, or NaN when b is also 0, rather than throwing an
            // exception.
            var Result = TimesFactor * (b / T);
            if (IsLogginActive())
                WriteToLog(TimesFactor, b, T, Result);
            return Result;
        }

        public static double Calc(double b, double T)
        {
            var Result = b / T;
            if (IsLogginActive())
                WriteToLog(1, b, T, Result);
            return Result;
        }
    }
}
