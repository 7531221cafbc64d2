/*
 * Computes the radius r_3 as the diameter D minus the thickness t, halved, optionally scaled by
 * TimesFactor. When logging is active, it records the formula and the length-formatted result. The
 * overload without a factor passes 1 to WriteToLog. r_3 is the divisor in ln(r_2/r_3) inside
 * EqEndPlateCSCHSk1Factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqEndPlateCSCHSr3Factor : EqEquation
    {
        /// <summary>
        /// Both templates show the subtraction in parentheses before the division by 2.0, matching
        /// the evaluation order in Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double D, double t,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8} - {9})/2.0) = {7} * (({10} - {11})/2.0) = {5}{12}{5}",
                    new string[]
                    {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.r_3),
                    TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(Symbol.D),
                    Nomenclature.DisplayName(Symbol.t),
                    D.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    1,
                    EQuationPriority.Medium
                );
            }
            else
            {
                AddEquationToLog("{6} = ({7} - {8})/2.0 = ({9} - {10})/2.0 = {5}{11}{5}",
                    new string[]
                    {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.r_3),
                    Nomenclature.DisplayName(Symbol.D),
                    Nomenclature.DisplayName(Symbol.t),
                    D.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    1,
                    EQuationPriority.Medium
                );
            }
        }

        public static double Calc(double TimesFactor, double D, double t)
        {
            {
                // Example: D=200, t=10 give (200 - 10)/2 = 95. If t equals D, r_3 is 0 and
                // ln(r_2/r_3) becomes infinity. If t exceeds D, r_3 is negative and the logarithm
                // becomes NaN.
                double Result = TimesFactor * ((D - t) / 2.0);
                if (IsLogginActive())
                {
                    WriteToLog(TimesFactor, D, t,
                            Result);
                }
                return Result;
            }
        }

        public static double Calc(double D, double t)
        {
            {
                // Same expression without a factor, logged with a factor of 1.
                double Result = ((D - t) / 2.0);
                if (IsLogginActive())
                {
                    WriteToLog(1, D, t,
                            Result);
                }
                return Result;
            }
        }
    }
}
