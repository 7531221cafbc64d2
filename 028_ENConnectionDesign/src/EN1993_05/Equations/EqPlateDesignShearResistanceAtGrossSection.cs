/*
 * Computes a plate's design shear resistance on its gross section as A_v times f_y divided by the
 * square root of three, then divided by gamma_M0 and by a fixed 1.27, with an optional multiplier
 * in front. Each Calc overload computes the value first and, only while logging is active, passes
 * the inputs and result to WriteToLog, which chooses between two equation templates.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqPlateDesignShearResistanceAtGrossSection : EqEquation
    {
        static private void WriteToLog(double TimesFactor, double A_v, double f_y, double gamma_M0, double Result)
        {
            // When MustApplyTimesFactor declines the multiplier, the else template omits it, so
            // every placeholder from {7} onward shifts down by one index.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*({9}/(3){1}0.5{1})/{10}/1.27) = {7} * ({11}*({12}/(3){1}0.5{1})/{13}/1.27) = {5}{14}{5}",
                    new string[]
                    {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                          Nomenclature.DisplayName(501),
                              TimesFactor.ToSmartString(),
                          Nomenclature.DisplayName(22),
                          Nomenclature.DisplayName(194),
                          Nomenclature.DisplayName(212),
                          A_v.ToSmartString(DataType.dtSecondyMomentOfArea),
                          f_y.ToSmartString(DataType.dtYieldStrength),
                          gamma_M0.ToSmartString(),
                          Result.ToSmartString(DataType.dtSheer),
                          });
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*({8}/(3){1}0.5{1})/{9}/1.27 = {10}*({11}/(3){1}0.5{1})/{12}/1.27 = {5}{13}{5}",
                    new string[]
                    {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                          Nomenclature.DisplayName(501),
                          Nomenclature.DisplayName(22),
                          Nomenclature.DisplayName(194),
                          Nomenclature.DisplayName(212),
                          A_v.ToSmartString(DataType.dtSecondyMomentOfArea),
                          f_y.ToSmartString(DataType.dtYieldStrength),
                          gamma_M0.ToSmartString(),
                          Result.ToSmartString(DataType.dtSheer),
                          });
            }            
        }


        static public double Calc(double TimesFactor, double A_v, double f_y, double gamma_M0)             
        {
            // For example, with TimesFactor 1, A_v 1000, f_y 235 and gamma_M0 1.0, this gives 235
            // / 1.732 ≈ 135.68, then × 1000 = 135680, then / 1.27 ≈ 106835.
            double ret = TimesFactor * (A_v * (f_y / Math.Pow(3.0, 0.5)) / gamma_M0 / 1.27);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, A_v, f_y, gamma_M0, ret);
            }

            return ret;
        }

        static public double Calc(double A_v, double f_y, double gamma_M0)             
        {
            double ret = (A_v * (f_y / Math.Pow(3.0, 0.5)) / gamma_M0 / 1.27);
            if (IsLogginActive())
            {
                // Passing 1.0 leaves the choice of template to MustApplyTimesFactor, while the
                // result stays unscaled.
                WriteToLog(1.0, A_v, f_y, gamma_M0, ret);
            }

            return ret;
        }
    }
}
