/*
 * Computes the f_3 factor as the larger root of a quadratic in k_1plate and k_3, optionally scaled
 * by TimesFactor. When logging is active, it records the formula and the dimensionless result. The
 * k_1plate and k_3 inputs match what EqEndPlateCSCHSk1Factor and EqEndPlateCSCHSk3Factor return,
 * and f_3 in turn feeds the plate and plate-and-bolt resistance equations. This log entry uses
 * EQuationPriority.Low, whereas the neighbouring equations use Medium.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqEndPlateCSCHSf3Factor : EqEquation
    {
        /// <summary>
        /// Both templates print the square as {1}2{1} and the square root as {1}0.5{1}, mirroring
        /// the two Math.Pow calls. Indices from 7 on shift by one between the factor and no-factor
        /// branches.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double k_1plate, double k_3,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ((1.0/(2.0*{8}))*({9} + (({9}){1}2{1} - 4.0*{8}){1}0.5{1})) = " +
                    "{7} * ((1.0/(2.0*{10}))*({11} + (({11}){1}2{1} - 4.0*{10}){1}0.5{1})) = {5}{12}{5}",
                    new string[]
                    {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.f3_Bedingung132),
                    TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(Symbol.k_1Plate),
                    Nomenclature.DisplayName(Symbol.k_3),
                    k_1plate.ToSmartString(DataType.None),
                    k_3.ToSmartString(DataType.None),
                    Result.ToSmartString(DataType.None)
                    },
                    1,
                    EQuationPriority.Low
                );
            }
            else
            {
                AddEquationToLog("{6} = (1.0/(2.0*{7}))*({8} + (({8}){1}2{1} - 4.0*{7}){1}0.5{1}) = " +
                    "(1.0/(2.0*{9}))*({10} + (({10}){1}2{1} - 4.0*{9}){1}0.5{1}) = {5}{11}{5}",
                    new string[]
                    {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.f3_Bedingung132),
                    Nomenclature.DisplayName(Symbol.k_1Plate),
                    Nomenclature.DisplayName(Symbol.k_3),
                    k_1plate.ToSmartString(DataType.None),
                    k_3.ToSmartString(DataType.None),
                    Result.ToSmartString(DataType.None)
                    },
                    1,
                    EQuationPriority.Low
                );
            }
        }

        public static double Calc(double TimesFactor, double k_1plate, double k_3)
        {
            {
                // Only the plus sign of the square root is taken, so this is the larger root: (k_3
                // + sqrt(k_3² - 4*k_1plate)) / (2*k_1plate). If k_3 equals k_1plate + 2, as
                // EqEndPlateCSCHSk3Factor.Calc returns without a factor, the radicand simplifies
                // to k_1plate² + 4 and stays positive. Other inputs can make it negative, and then
                // Math.Pow(x, 0.5) returns NaN. A zero k_1plate gives infinity. Example:
                // k_1plate=0.4055 and k_3=2.4055 give a radicand of 4.164, a root of 2.041, and
                // f_3 ≈ 1.233*4.446 ≈ 5.48.
                double Result = TimesFactor * ((1.0 / (2.0 * k_1plate)) *
                    (k_3 + Math.Pow(Math.Pow(k_3,2.0) - 4.0*k_1plate,0.5))
                );
                if (IsLogginActive())
                {
                    WriteToLog(TimesFactor, k_1plate, k_3,
                            Result);
                }
                return Result;
            }
        }

        public static double Calc(double k_1plate, double k_3)
        {
            {
                // Same expression without a factor, logged with a factor of 1.
                double Result = ((1.0 / (2.0 * k_1plate)) *
                    (k_3 + Math.Pow(Math.Pow(k_3, 2.0) - 4.0 * k_1plate, 0.5))
                );
                if (IsLogginActive())
                {
                    WriteToLog(1, k_1plate, k_3,
                            Result);
                }
                return Result;
            }
        }
    }
}
