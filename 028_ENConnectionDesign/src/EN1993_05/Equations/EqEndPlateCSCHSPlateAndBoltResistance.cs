/*
 * Computes a combined plate and bolt resistance R from the bolt count n, the bolt tension
 * resistance F_tRd, the f_3 factor, two radii r_1 and r_2, and gamma_M0. When logging is active,
 * it records the formula and the force-formatted result. Both Calc overloads share one expression;
 * the one without a factor passes 1 to WriteToLog. The inputs f_3, r_1 and r_2 match the outputs
 * of EqEndPlateCSCHSf3Factor, EqEndPlateCSCHSr1Factor and EqEndPlateCSCHSr2Factor, so those values
 * have to be ready before this runs.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqEndPlateCSCHSPlateAndBoltResistance : EqEquation
    {
        /// <summary>
        /// The int n is printed with Convert.ToString, so it appears without the ToSmartString
        /// formatting that the other values get. The factor branch puts TimesFactor at index 7 and
        /// moves every later symbol and value up by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, int n, double F_tRd, double f_3, double r_1, double r_2,
            double gamma_M0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}/(1.0 - 1.0/{10} + 1/({10}*ln({11}/{12})))*{13}) = {7} * ({14}*{15}/(1.0 - 1.0/{16} + 1/({16}*ln({17}/{18})))*{19}) = {5}{20}{5}",
                    new string[]
                    {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.R),
                    TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(Symbol.n),
                    Nomenclature.DisplayName(Symbol.F_tRd),
                    Nomenclature.DisplayName(Symbol.f3_Bedingung132),
                    Nomenclature.DisplayName(Symbol.r_1),
                    Nomenclature.DisplayName(Symbol.r_2),
                    Nomenclature.DisplayName(Symbol.gamma_M0),
                    Convert.ToString(n),
                    F_tRd.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    f_3.ToSmartString(DataType.None),
                    r_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    r_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    gamma_M0.ToSmartString(DataType.None),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    1,
                    EQuationPriority.Medium
                );
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}/(1.0 - 1.0/{9} + 1/({9}*ln({10}/{11})))*{12} = {13}*{14}/(1.0 - 1.0/{15} + 1/({15}*ln({16}/{17})))*{18} = {5}{19}{5}",
                    new string[]
                    {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.R),
                    Nomenclature.DisplayName(Symbol.n),
                    Nomenclature.DisplayName(Symbol.F_tRd),
                    Nomenclature.DisplayName(Symbol.f3_Bedingung132),
                    Nomenclature.DisplayName(Symbol.r_1),
                    Nomenclature.DisplayName(Symbol.r_2),
                    Nomenclature.DisplayName(Symbol.gamma_M0),
                    Convert.ToString(n),
                    F_tRd.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    f_3.ToSmartString(DataType.None),
                    r_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    r_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    gamma_M0.ToSmartString(DataType.None),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    1,
                    EQuationPriority.Medium
                );
            }
        }

        public static double Calc(double TimesFactor, int n, double F_tRd, double f_3, double r_1, double r_2,
            double gamma_M0)
        {
            {
                // n*F_tRd is divided by 1 - 1/f_3 + 1/(f_3*ln(r_1/r_2)), then multiplied by
                // gamma_M0 and by TimesFactor. Example: n=4, F_tRd=100000, f_3=2, r_1=150,
                // r_2=100, gamma_M0=1. Then ln 1.5 ≈ 0.405, the denominator is 1 - 0.5 + 1.233 ≈
                // 1.733, and R ≈ 230800. If r_1 equals r_2, the logarithm is 0, its reciprocal is
                // infinity, and R becomes 0. A zero f_3 gives infinity minus infinity, so R is
                // NaN. Because n is promoted to double before the multiplication, no integer
                // overflow can occur.
                double Result = TimesFactor * ((n * F_tRd) / (1.0 - 1.0 / f_3 + 1.0 / (f_3 * Math.Log(r_1 / r_2))) * gamma_M0)
                ;
                if (IsLogginActive())
                {
                    WriteToLog(TimesFactor, n, F_tRd, f_3, r_1, r_2,
                            gamma_M0, Result);
                }
                return Result;
            }
        }

        public static double Calc(int n, double F_tRd, double f_3, double r_1, double r_2,
            double gamma_M0)
        {
            {
                // Same expression without a factor; it logs with 1 as the factor.
                double Result = ((n * F_tRd) / (1.0 - 1.0 / f_3 + 1.0 / (f_3 * Math.Log(r_1 / r_2))) * gamma_M0)
                ;
                if (IsLogginActive())
                {
                    WriteToLog(1, n, F_tRd, f_3, r_1, r_2,
                            gamma_M0, Result);
                }
                return Result;
            }
        }
    }
}
