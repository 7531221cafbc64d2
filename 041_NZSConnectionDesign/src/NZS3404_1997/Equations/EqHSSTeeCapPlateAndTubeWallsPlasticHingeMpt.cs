/*
 * Computes m_pt = t²·φm·f_y/4 for the wall thickness t, with the factor φm already applied,
 * optionally scaled, and logs the step. Capacity takes this as m_pt, multiplies it by d/z_hs, and
 * then applies its own φ to the whole sum.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqHSSTeeCapPlateAndTubeWallsPlasticHingeMpt : ConnectionDesignFramework.Design.EqEquation
    {

        private static void WriteToLog(double TimesFactor, double t, double phi_m, double f_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The result is formatted as Force rather than Moment, because t² times a stress
                // has force units. It is a moment per unit length, not a moment.
                AddEquationToLog("{6} = {7} * ({8}{1}2{1}*{9}*{10}/4) = {7} * ({11}{1}2{1}*{12}*{13}/4) = {5}{14}{5}"
                                    ,
                                    new string[]
                                    {
                                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                                        , NomenclatureMembers.DisplayName(198)
                                        , TimesFactor.ToSmartString(DataType.Unitless)
                                        , NomenclatureMembers.DisplayName(302)
                                        , NomenclatureMembers.DisplayName(233)
                                        , NomenclatureMembers.DisplayName(111)
                                        , t.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                        , phi_m.ToSmartString(DataType.Unitless)
                                        , f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                                        , Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                    }
                                    , "ASI DG21 Sec. 4.11", EQuationPriority.Low);
            }
            else
            {
                // Factor-free template: symbols are {7} to {9} and values {10} to {12}. The {1}
                // pair marks the square of t.
                AddEquationToLog("{6} = {7}{1}2{1}*{8}*{9}/4 = {10}{1}2{1}*{11}*{12}/4 = {5}{13}{5}"
                                    ,
                                    new string[]
                                    {
                                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                                        , NomenclatureMembers.DisplayName(198)
                                        , NomenclatureMembers.DisplayName(302)
                                        , NomenclatureMembers.DisplayName(233)
                                        , NomenclatureMembers.DisplayName(111)
                                        , t.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                        , phi_m.ToSmartString(DataType.Unitless)
                                        , f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                                        , Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                    }
                                    , "ASI DG21 Sec. 4.11", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Example: t=4, φm=0.9, f_y=300 give 16·0.9·300/4 = 1080. Capacity uses the same t, φm and
        /// f_y again, directly, in its wall term.
        /// </summary>
        public static double Calc(double TimesFactor, double t, double phi_m, double f_y)
        {
            // The factor multiplies the finished product. A zero thickness or stress yields 0, and
            // the sign of t has no effect because t is squared.
            double Result = TimesFactor * (Math.Pow(t, 2) * phi_m * f_y / 4);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t, phi_m, f_y, Result);
            }
            return Result;
        }
        /// <summary>
        /// Unscaled overload; it logs with a factor of 1 so the entry and the returned value agree.
        /// </summary>
        public static double Calc(double t, double phi_m, double f_y)
        {
            double Result = (Math.Pow(t, 2) * phi_m * f_y / 4);
            if (IsLogginActive())
            {
                WriteToLog(1, t, phi_m, f_y, Result);
            }
            return Result;
        }
    }
}
