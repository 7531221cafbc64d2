/*
 * Computes a moment as 0.25 * t_p² * f_pl * l_3, scaled by an optional times factor. When logging
 * is active, it also records the equation with its symbols and numbers. Each Calc overload does
 * the arithmetic first and then passes the inputs and result to WriteToLog, so the returned value
 * does not depend on the log. The overloads differ only in the factor: the three-argument form
 * computes the unscaled value and logs it with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqEPSpliceM4sM3p : EqEquation
    {
        /// <summary>
        /// Picks one of two templates based on MustApplyTimesFactor: one wraps the expression in
        /// the factor and one leaves it out. Placeholders {0} to {5} index the six fixed tokens at
        /// the head of the array, and later indexes follow the array order (display names, then
        /// formatted values, then the result). Inserting a term therefore shifts every later index
        /// in both templates.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_p, double f_pl, double l_3, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.25*{8}{1}2{1}*{9}*{10}) = {7} * (0.25*{11}{1}2{1}*{12}*{13}) = {5}{14}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~", 
                        "~Unit1~",              
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        
                        NomenclatureEPSpliceCSA.DisplayName(40), 
                        TimesFactor.ToSmartString(DataType.NODIM),
                        NomenclatureEPSpliceCSA.DisplayName(74), 
                        NomenclatureEPSpliceCSA.DisplayName(26), 
                        NomenclatureEPSpliceCSA.DisplayName(45),
                        t_p.ToSmartString(DataType.length, "{2}[", "]{2}"),
                        f_pl.ToSmartString(DataType.stress, "{2}[", "]{2}"),
                        l_3.ToSmartString(DataType.length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.moment, "{2}[", "]{2}")
                    }
                                    , "ASI DG24 Sec. 4.11.5", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = 0.25*{7}{1}2{1}*{8}*{9} = 0.25*{10}{1}2{1}*{11}*{12} = {5}{13}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        
                        NomenclatureEPSpliceCSA.DisplayName(40), 
                        NomenclatureEPSpliceCSA.DisplayName(74), 
                        NomenclatureEPSpliceCSA.DisplayName(26), 
                        NomenclatureEPSpliceCSA.DisplayName(45),
                        t_p.ToSmartString(DataType.length, "{2}[", "]{2}"),
                        f_pl.ToSmartString(DataType.stress, "{2}[", "]{2}"),
                        l_3.ToSmartString(DataType.length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.moment, "{2}[", "]{2}")
                    }
                                    , "ASI DG24 Sec. 4.11.5", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double t_p, double f_pl, double l_3)
        {
            // Example: t_p = 20, f_pl = 300, l_3 = 100 gives 0.25 * 400 * 300 * 100 = 3,000,000,
            // and TimesFactor 0.9 turns that into 2,700,000. Squaring makes the sign of t_p
            // irrelevant.
            double Result = TimesFactor * ((0.25 * Math.Pow(t_p, 2) * f_pl * l_3));
            if (IsLogginActive()) WriteToLog(TimesFactor, t_p, f_pl, l_3, Result);
            return Result;
        }
        public static double Calc(double t_p, double f_pl, double l_3)
        {
            double Result =( 0.25 * Math.Pow(t_p, 2) * f_pl * l_3);
            // Passing 1 lets the shared WriteToLog serve this overload; which template is written
            // is still decided by MustApplyTimesFactor.
            if (IsLogginActive()) WriteToLog(1, t_p, f_pl, l_3, Result);
            return Result;
        }
    }
}
