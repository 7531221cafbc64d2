/*
 * Computes the highly ductile width-to-thickness limit 0.32·√(E/(R_y·F_y)), optionally multiplied
 * by a caller-supplied factor, and returns it as a double. When logging is active, each Calc
 * overload passes its inputs and result to WriteToLog. WriteToLog picks one of two equation
 * templates and records the substituted equation at high priority. The class holds no state of its
 * own.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC341._2016.Equations
{
    /// <summary>
    /// Seismic Manual Table D1-1
    /// </summary>
    public class EqUnstiffenedHighlyDuctileLimit : EqEquation
    {
        /// <summary>
        /// Receives the result already computed by Calc, so the log shows the exact value returned.
        /// The first six array entries fill placeholders {0}–{5}, which the templates use as
        /// markers, so the named values start at {6}.
        /// </summary>
        static void WriteToLog(double TimesFactor, double E, double R_y, double F_y, double Result)
        {
            // The branch depends only on MustApplyTimesFactor, not on whether the caller used the
            // factored overload.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Here {7} is the factor, {8}–{10} are symbol names, {11}–{13} are the E, R_y and
                // F_y values, and {14} is the result.
                AddEquationToLog("{6} = {7} * (0.32*({8}/({9}*{10})){1}1/2{1}) = {7} * (0.32*({11}/({12}*{13})){1}1/2{1}) = {5}{14}{5}"
               , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
   , EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.r_uhd)
   , TimesFactor.ToSmartString()
   , EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E)
   , EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.R_y)
   , EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y)
   , E.ToSmartString(DataType.Number, "{2}[", "]{2}")
   , R_y.ToSmartString()
   , F_y.ToSmartString(DataType.Number, "{2}[", "]{2}")
   , (Result).ToSmartString()
               }, "Seismic Manual Table D1.1"
               , EQuationPriority.High);
            }
            else
            {
                // Without the factor entry, every index after {6} shifts down by one, so the
                // values are {10}–{12} and the result is {13}.
                AddEquationToLog("{6} = 0.32*({7}/({8}*{9})){1}1/2{1} = 0.32*({10}/({11}*{12})){1}1/2{1} = {5}{13}{5}"//Seismic Manual: Equation D1.1
               , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
   , EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.r_uhd)
   , EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E)
   , EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.R_y)
   , EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y)
   , E.ToSmartString(DataType.Number, "{2}[", "]{2}")
   , R_y.ToSmartString()
   , F_y.ToSmartString(DataType.Number, "{2}[", "]{2}")
   , (Result).ToSmartString()
               }, "Seismic Manual Table D1.1"
               , EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double E, double R_y, double F_y)
        {
            // For example, E = 29000, R_y = 1.1 and F_y = 50 give 29000/55 ≈ 527.27 and √ ≈ 22.96,
            // so the limit is ≈ 7.35 before the factor. A zero product gives infinity, and a
            // negative ratio gives NaN.
            var Result = TimesFactor * (0.32 * Math.Sqrt(E / (R_y * F_y)));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, E, R_y, F_y, Result);
            }
            return Result;
        }

        public static double Calc(double E, double R_y, double F_y)
        {
            var Result = (0.32 * Math.Sqrt(E / (R_y * F_y)));
            if (IsLogginActive())
            {
                // Passes 1 as the factor, so which template is logged depends on what
                // MustApplyTimesFactor makes of 1.
                EqUnstiffenedHighlyDuctileLimit.WriteToLog(1, E, R_y, F_y, Result);
            }
            return Result;
        }
    }
}
