/*
 * Computes the radius r_2 as half the diameter D plus e_1, optionally scaled by TimesFactor, and
 * logs it as a length when logging is active. The overload without a factor passes 1 to
 * WriteToLog. r_2 is used twice: as the divisor in ln(r_1/r_2) for the plate-and-bolt resistance,
 * and as the numerator in ln(r_2/r_3) for k_1plate.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqEndPlateCSCHSr2Factor : EqEquation
    {
        /// <summary>
        /// Symbol names occupy 6 to 9 in the factor branch and 6 to 8 without it. The two lengths
        /// and the result follow in the same order as the parameters.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double D, double e_1,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/2.0 + {9}) = {7} * ({10}/2.0 + {11}) = {5}{12}{5}",
                    new string[]
                    {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.r_2),
                    TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(Symbol.D),
                    Nomenclature.DisplayName(Symbol.e_1),
                    D.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    1,
                    EQuationPriority.Medium
                );
            }
            else
            {
                AddEquationToLog("{6} = {7}/2.0 + {8} = {9}/2.0 + {10} = {5}{11}{5}",
                    new string[]
                    {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.r_2),
                    Nomenclature.DisplayName(Symbol.D),
                    Nomenclature.DisplayName(Symbol.e_1),
                    D.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    1,
                    EQuationPriority.Medium
                );
            }
        }

        public static double Calc(double TimesFactor, double D, double e_1)
        {
            {
                // Example: D=200, e_1=50 give 150, and a factor of 1.1 gives 165. Because r_2
                // enters two logarithms, scaling it changes both k_1plate and the plate-and-bolt
                // denominator.
                double Result = TimesFactor * (D / 2.0 + e_1);
                if (IsLogginActive())
                {
                    WriteToLog(TimesFactor, D, e_1,
                            Result);
                }
                return Result;
            }
        }

        public static double Calc(double D, double e_1)
        {
            {
                // Unfactored sum, logged with a factor of 1.
                double Result = (D / 2.0 + e_1);
                if (IsLogginActive())
                {
                    WriteToLog(1, D, e_1,
                            Result);
                }
                return Result;
            }
        }
    }
}
