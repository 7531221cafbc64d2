/*
 * Computes the moderately ductile width-to-thickness limit 0.40·√(E/(R_y·F_y)) and returns it. The
 * factored overload multiplies that value by TimesFactor. Both overloads compute first and only
 * then check whether logging is active. When it is, WriteToLog fills one of two templates with
 * symbol names and values. The structure matches the highly ductile class, and only the
 * coefficient and the logged symbol differ.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC341._2016.Equations
{
    /// <summary>
    /// Seismic Manual Table D1-1
    /// </summary>
    public class EqUnstiffenedModeratelyDuctileLimit : EqEquation
    {
        /// <summary>
        /// Template placeholders {0}–{5} are taken by the six leading marker strings, so the
        /// equation symbol sits at {6} and the remaining entries follow in array order.
        /// </summary>
        static void WriteToLog(double TimesFactor, double E, double R_y, double F_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factored template uses {7} for TimesFactor, {8}–{13} for the symbol names
                // and then the values, and {14} for the result.
                AddEquationToLog("{6} = {7} * (0.40*({8}/({9}*{10})){1}1/2{1}) = {7} * (0.40*({11}/({12}*{13})){1}1/2{1}) = {5}{14}{5}"
               , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
   , EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.r_umd)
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
                // Without the factor, the indices are one lower than in the factored template.
                // Adding or removing an array entry requires renumbering the template.
                AddEquationToLog("{6} = 0.40*({7}/({8}*{9})){1}1/2{1} = 0.40*({10}/({11}*{12})){1}1/2{1} = {5}{13}{5}"//Seismic Manual: Table D1-1
               , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
   , EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.r_umd)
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
            // With E = 29000, R_y = 1.1 and F_y = 50, √(29000/55) ≈ 22.96, so the result is 0.40 ×
            // 22.96 ≈ 9.18, multiplied by TimesFactor. A zero R_y·F_y yields infinity rather than
            // an exception.
            var Result = TimesFactor * (0.40 * Math.Sqrt(E / (R_y * F_y)));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, E, R_y, F_y, Result);
            }
            return Result;
        }

        public static double Calc(double E, double R_y, double F_y)
        {
            var Result = (0.40 * Math.Sqrt(E / (R_y * F_y)));
            if (IsLogginActive())
            {
                // A factor of 1 is sent only for logging, and the template choice is left to
                // MustApplyTimesFactor.
                EqUnstiffenedModeratelyDuctileLimit.WriteToLog(1, E, R_y, F_y, Result);
            }
            return Result;
        }
    }
}
