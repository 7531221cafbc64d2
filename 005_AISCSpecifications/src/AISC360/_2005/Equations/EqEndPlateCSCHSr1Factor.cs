/*
 * Returns D/2 + 2·b, optionally scaled by a times factor, and logs the formula with inch values
 * when logging is active. Its result is logged under entry 634, the r_1 symbol shown by
 * EqEndPlateCSCHSPlateAndBoltResistance. It shares the D and b symbol entries with
 * EqEndPlateCSCHSr2Factor. Both overloads compute first and log afterwards, and the unfactored one
 * passes 1.0.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using AISCSpecifications.AISC360._2005.Equations;


namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqEndPlateCSCHSr1Factor : EqEquation
    {
        /// <summary>
        /// Inputs and result are formatted as inch lengths. In the factored template the unitless
        /// factor sits at slot 7.
        /// </summary>
        static void WriteToLog(double TimesFactor, double D, double b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/2.0 + 2.0*{9}) = {7} * ({10}/2.0 + 2.0*{11}) = {5}{12}{5}",
                new string[] { "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",

                "~*I~",
                "~*B~",

                EquationNomenclatureAISC360.DisplayName(634),

                TimesFactor.ToSmartString(DataType.UNITLESS_RATIO),

                EquationNomenclatureAISC360.DisplayName(139),
                EquationNomenclatureAISC360.DisplayName(57),
                D.ToSmartString(DataType.LENGTH_INCH, "{2}[", "]{2}"),
                b.ToSmartString(DataType.LENGTH_INCH, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.LENGTH_INCH, "{2}[", "]{2}")
                }, "DG.24 p. 52", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}/2.0 + 2.0*{8} = {9}/2.0 + 2.0*{10} = {5}{11}{5}",
                new string[] { "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",

                "~*I~",
                "~*B~",

                EquationNomenclatureAISC360.DisplayName(634),
                EquationNomenclatureAISC360.DisplayName(139),
                EquationNomenclatureAISC360.DisplayName(57),
                D.ToSmartString(DataType.LENGTH_INCH, "{2}[", "]{2}"),
                b.ToSmartString(DataType.LENGTH_INCH, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.LENGTH_INCH, "{2}[", "]{2}")
                }, "DG.24 p. 52", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double D, double b)
        {
            // Example: D = 10 and b = 2 give 5 + 4 = 9. EqEndPlateCSCHSr2Factor gives 5 + 2 = 7
            // for the same inputs, so r_1 exceeds r_2 whenever b is positive. That keeps
            // ln(r_1/r_2) positive in the plate-and-bolt equation.
            double Result = TimesFactor * (D / 2.0 + 2.0 * b);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, D, b, Result);
            }

            return Result;
        }

        public static double Calc(double D, double b)
        {
            double Result = D / 2.0 + 2.0 * b;

            if (IsLogginActive())
            {
                WriteToLog(1.0, D, b, Result);
            }

            return Result;
        }
    }
}
