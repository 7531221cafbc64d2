/*
 * Computes a moment as 0.25 * t_p² * f_pl * l_5, optionally scaled by a times factor, and logs the
 * worked equation when logging is active. The result is labelled with display-name index 42, the
 * index that EqEPSpliceM4sThinPlate uses for its M_5p input. Both Calc overloads compute the value
 * before any logging, and the factorless one logs with a factor of 1. WriteToLog holds no state;
 * each call reads only its arguments and the shared nomenclature.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqEPSpliceM4sM5p : EqEquation
    {
        /// <summary>
        /// The factor template shows the factor at {7} twice, once before the symbolic expression
        /// and once before the numeric one. The plain template drops that slot, so its indexes run
        /// one lower. Values are formatted as length, stress and moment so each is shown with its
        /// unit.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_p, double f_pl, double l_5, double Result)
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
                        
                        NomenclatureEPSpliceCSA.DisplayName(42), 
                        TimesFactor.ToSmartString(DataType.NODIM),
                        NomenclatureEPSpliceCSA.DisplayName(74), 
                        NomenclatureEPSpliceCSA.DisplayName(26), 
                        NomenclatureEPSpliceCSA.DisplayName(47),
                        t_p.ToSmartString(DataType.length, "{2}[", "]{2}"),
                        f_pl.ToSmartString(DataType.stress, "{2}[", "]{2}"),
                        l_5.ToSmartString(DataType.length, "{2}[", "]{2}"),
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
                        
                        NomenclatureEPSpliceCSA.DisplayName(42), 
                        NomenclatureEPSpliceCSA.DisplayName(74), 
                        NomenclatureEPSpliceCSA.DisplayName(26), 
                        NomenclatureEPSpliceCSA.DisplayName(47),
                        t_p.ToSmartString(DataType.length, "{2}[", "]{2}"),
                        f_pl.ToSmartString(DataType.stress, "{2}[", "]{2}"),
                        l_5.ToSmartString(DataType.length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.moment, "{2}[", "]{2}")
                    }
                                    , "ASI DG24 Sec. 4.11.5", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double t_p, double f_pl, double l_5)
        {
            // Example: t_p = 25, f_pl = 350, l_5 = 60 gives 0.25 * 625 * 350 * 60 = 3,281,250, and
            // TimesFactor 0.9 gives 2,953,125.
            double Result = TimesFactor * ((0.25 * Math.Pow(t_p, 2) * f_pl * l_5));
            if (IsLogginActive()) WriteToLog(TimesFactor, t_p, f_pl, l_5, Result);
            return Result;
        }
        public static double Calc(double t_p, double f_pl, double l_5)
        {
            double Result = (0.25 * Math.Pow(t_p, 2) * f_pl * l_5);
            // Unscaled form; the 1 passed to the log stands for "no factor" in the same
            // WriteToLog.
            if (IsLogginActive()) WriteToLog(1, t_p, f_pl, l_5, Result);
            return Result;
        }
    }
}
