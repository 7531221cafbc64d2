/*
 * Computes the radius r_1 as half the diameter D plus e_1 plus e_eff, optionally scaled by
 * TimesFactor. When logging is active, it records the formula and the result formatted as a
 * length. The overload without a factor passes 1 to WriteToLog. r_1 is the numerator radius inside
 * the logarithm of EqEndPlateCSCHSPlateAndBoltResistance.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqEndPlateCSCHSr1Factor : EqEquation
    {
        /// <summary>
        /// The radii and the result are formatted as lengths with the {2} brackets. The factor
        /// branch places TimesFactor at index 7 and shifts the values to 11 to 14.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double D, double e_1, double e_eff,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/2.0 + {9} + {10}) = {7} * ({11}/2.0 + {12} + {13}) = {5}{14}{5}",
                    new string[]
                    {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.r_1),
                    TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(Symbol.D),
                    Nomenclature.DisplayName(Symbol.e_1),
                    Nomenclature.DisplayName(Symbol.e_eff),
                    D.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    e_eff.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    1,
                    EQuationPriority.Medium
                );
            }
            else
            {
                AddEquationToLog("{6} = {7}/2.0 + {8} + {9} = {10}/2.0 + {11} + {12} = {5}{13}{5}",
                    new string[]
                    {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.r_1),
                    Nomenclature.DisplayName(Symbol.D),
                    Nomenclature.DisplayName(Symbol.e_1),
                    Nomenclature.DisplayName(Symbol.e_eff),
                    D.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    e_eff.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    1,
                    EQuationPriority.Medium
                );
            }
        }

        public static double Calc(double TimesFactor, double D, double e_1, double e_eff)
        {
            {
                // Example: D=200, e_1=50, e_eff=30 give 100 + 50 + 30 = 180. Unfactored, r_1
                // exceeds the r_2 from EqEndPlateCSCHSr2Factor for the same D and e_1 by exactly
                // e_eff. A positive e_eff therefore keeps ln(r_1/r_2) positive, while e_eff = 0
                // makes it 0.
                double Result = TimesFactor * (D / 2.0 + e_1 + e_eff);
                if (IsLogginActive())
                {
                    WriteToLog(TimesFactor, D, e_1, e_eff,
                            Result);
                }
                return Result;
            }
        }

        public static double Calc(double D, double e_1, double e_eff)
        {
            {
                // Same sum without a factor, logged with a factor of 1.
                double Result = (D / 2.0 + e_1 + e_eff);
                if (IsLogginActive())
                {
                    WriteToLog(1, D, e_1, e_eff,
                            Result);
                }
                return Result;
            }
        }
    }
}
