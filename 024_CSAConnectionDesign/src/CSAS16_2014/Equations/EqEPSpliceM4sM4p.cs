/*
 * Computes a moment as 0.25 * t_p² * f_pl * l_4, optionally multiplied by a times factor. The
 * arithmetic is the same as the l_3 variant; only the length input and the display-name indexes
 * (41 for the result, 46 for the length) differ. Calc computes first and calls WriteToLog only
 * while logging is active, so logging never changes the returned number. The overload without a
 * factor behaves like a factor of 1 for both the result and the log.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqEPSpliceM4sM4p : EqEquation
    {
        /// <summary>
        /// The two templates must stay parallel: the symbolic half uses {8} to {10} (or {7} to {9})
        /// and the numeric half repeats the same positions with values from {11} (or {10}). When
        /// the factor is applied, index 7 holds the dimensionless factor, which pushes every later
        /// placeholder up by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_p, double f_pl, double l_4, double Result)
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
                        
                        NomenclatureEPSpliceCSA.DisplayName(41), 
                        TimesFactor.ToSmartString(DataType.NODIM),
                        NomenclatureEPSpliceCSA.DisplayName(74), 
                        NomenclatureEPSpliceCSA.DisplayName(26), 
                        NomenclatureEPSpliceCSA.DisplayName(46),
                        t_p.ToSmartString(DataType.length, "{2}[", "]{2}"),
                        f_pl.ToSmartString(DataType.stress, "{2}[", "]{2}"),
                        l_4.ToSmartString(DataType.length, "{2}[", "]{2}"),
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
                        
                        NomenclatureEPSpliceCSA.DisplayName(41), 
                        NomenclatureEPSpliceCSA.DisplayName(74), 
                        NomenclatureEPSpliceCSA.DisplayName(26), 
                        NomenclatureEPSpliceCSA.DisplayName(46),
                        t_p.ToSmartString(DataType.length, "{2}[", "]{2}"),
                        f_pl.ToSmartString(DataType.stress, "{2}[", "]{2}"),
                        l_4.ToSmartString(DataType.length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.moment, "{2}[", "]{2}")
                    }
                                    , "ASI DG24 Sec. 4.11.5", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double t_p, double f_pl, double l_4)
        {
            // Example: t_p = 16, f_pl = 250, l_4 = 80 gives 0.25 * 256 * 250 * 80 = 1,280,000, and
            // TimesFactor 0.5 halves it to 640,000. A zero length or plate input gives zero.
            double Result = TimesFactor * ((0.25 * Math.Pow(t_p, 2) * f_pl * l_4));
            if (IsLogginActive()) WriteToLog(TimesFactor, t_p, f_pl, l_4, Result);
            return Result;
        }
        public static double Calc(double t_p, double f_pl, double l_4)
        {
            double Result = (0.25 * Math.Pow(t_p, 2) * f_pl * l_4);
            // Same expression without the factor; logging receives 1 so the shared WriteToLog can
            // be reused.
            if (IsLogginActive()) WriteToLog(1, t_p, f_pl, l_4, Result);
            return Result;
        }
    }
}
