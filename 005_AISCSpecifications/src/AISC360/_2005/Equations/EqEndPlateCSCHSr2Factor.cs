/*
 * Returns D/2 + b, optionally scaled by a times factor, and logs it when logging is active. Its
 * result is logged under entry 636. EqEndPlateCSCHSPlateAndBoltResistance shows that entry as the
 * r_2 divisor, and EqEndPlateCSCHSk1Factor shows it as the numerator of ln(r_2/r_3). Both
 * overloads compute before logging, and the unfactored one passes 1.0.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using AISCSpecifications.AISC360._2005.Equations;


namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqEndPlateCSCHSr2Factor : EqEquation
    {
        /// <summary>
        /// Uses the same template layout and D and b symbol entries as EqEndPlateCSCHSr1Factor.
        /// Only the result entry and the absence of the 2.0 multiplier on b differ.
        /// </summary>
        static void WriteToLog(double TimesFactor, double D, double b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/2.0 + {9}) = {7} * ({10}/2.0 + {11}) = {5}{12}{5}",
                new string[] { "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",

                "~*I~",
                "~*B~",

                EquationNomenclatureAISC360.DisplayName(636),

                TimesFactor.ToSmartString(DataType.UNITLESS_RATIO),

                EquationNomenclatureAISC360.DisplayName(139),
                EquationNomenclatureAISC360.DisplayName(57),
                D.ToSmartString(DataType.LENGTH_INCH, "{2}[", "]{2}"),
                b.ToSmartString(DataType.LENGTH_INCH, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.LENGTH_INCH, "{2}[", "]{2}")
                }, "DG. 24 p. 52", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}/2.0 + {8} = {9}/2.0 + {10} = {5}{11}{5}",
                new string[] { "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",

                "~*I~",
                "~*B~",

                EquationNomenclatureAISC360.DisplayName(636),
                EquationNomenclatureAISC360.DisplayName(139),
                EquationNomenclatureAISC360.DisplayName(57),
                D.ToSmartString(DataType.LENGTH_INCH, "{2}[", "]{2}"),
                b.ToSmartString(DataType.LENGTH_INCH, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.LENGTH_INCH, "{2}[", "]{2}")
                }, "DG. 24 p. 52", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double D, double b)
        {
            // Example: D = 10 and b = 2 give 7, and a factor of 0.5 scales the whole sum to 3.5.
            // With b = 0 the result is just D/2, which equals r_1 for the same inputs and makes
            // ln(r_1/r_2) zero downstream.
            double Result = TimesFactor * (D / 2.0 + b);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, D, b, Result);
            }

            return Result;
        }

        public static double Calc(double D, double b)
        {
            double Result = D / 2.0 + b;

            if (IsLogginActive())
            {
                WriteToLog(1.0, D, b, Result);
            }

            return Result;
        }
    }
}
