/*
 * Computes a length p as b_p divided by n_c, optionally multiplied by a times factor, and logs the
 * equation when logging is active. Each Calc overload computes the value first, then passes its
 * inputs and the result to WriteToLog. WriteToLog chooses between a template that shows the factor
 * and one that leaves it out.
 */
using System;
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqEndPlateCSFourSidesTributaryLength : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double b_p, double n_c, double Result)
        {
            // With a factor, the template puts the factor in front of b_p/n_c in brackets; without
            // it, the placeholder indices after {6} are one lower.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", //0 - 5
                    EquationNomenclatureAISC360.DisplayName(528),//p
                    TimesFactor.ToSmartString(DataType.Unitless), //7
                    EquationNomenclatureAISC360.DisplayName(83),//b_p
                    EquationNomenclatureAISC360.DisplayName(496),//n_c
                    b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), //10 
                    n_c.ToSmartString(DataType.Unitless), //11 
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, 
                    "", EQuationPriority.Low);
                return;
            }
            EqEquation.AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", //0 - 5
                    EquationNomenclatureAISC360.DisplayName(528),//p
                    EquationNomenclatureAISC360.DisplayName(83),//b_p
                    EquationNomenclatureAISC360.DisplayName(496),//n_c
                    b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), //9 
                    n_c.ToSmartString(DataType.Unitless), //10 
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, 
                    "", EQuationPriority.Low);
        }
        
                
        public static double Calc(double TimesFactor, double b_p, double n_c)
        {
            // Example: b_p 12 and n_c 3 give 4, which is then scaled by TimesFactor. An n_c of
            // zero gives infinity or NaN rather than an exception.
            double Result = TimesFactor * (b_p / n_c);
            if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, b_p, n_c, Result);
            return Result;
        }

        public static double Calc(double b_p, double n_c)
        {
            double Result = (b_p / n_c);
            // The unscaled overload logs with a factor of 1.0, which matches its result.
            if (EqEquation.IsLogginActive()) WriteToLog(1.0, b_p, n_c, Result);
            return Result;
        }
    }
}
