/*
 * Divides the force N_c by the pressure f_b to get an area, optionally scaled by a factor, and
 * logs the working with medium priority when logging is active. Unlike the length equations
 * alongside it, the inputs are formatted as a force and a pressure, and the result as an area.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBasePlateRequiredArea : EqEquation
    {
        /// <summary>
        /// Both templates show the quotient as names and then as values. Each value is formatted
        /// with its own DataType, so any new input needs the matching type in its ToSmartString
        /// call.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_c, double f_b, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                     new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBasePlate.DisplayName(3),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(80),
                        NomenclatureBasePlate.DisplayName(52),
                        N_c.ToSmartString(DataType.Force),
                        f_b.ToSmartString(DataType.Pressure),
                        Result.ToSmartString(DataType.Area)
                    },
                    Reference: "AISC DG1 Sec 3.1.1",
                    Priority: EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBasePlate.DisplayName(3),
                        NomenclatureBasePlate.DisplayName(80),
                        NomenclatureBasePlate.DisplayName(52),
                        N_c.ToSmartString(DataType.Force),
                        f_b.ToSmartString(DataType.Pressure),
                        Result.ToSmartString(DataType.Area)
                    },
                    Reference: "AISC DG1 Sec 3.1.1",
                    Priority: EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double N_c, double f_b)
        {
            // Example: N_c = 500000 and f_b = 10, in consistent units, give 50000 before the
            // factor. With f_b = 0 the double division gives infinity, or NaN when N_c is also 0,
            // rather than throwing.
            var result = TimesFactor * (N_c / f_b);

            if (IsLogginActive())
                WriteToLog(TimesFactor, N_c, f_b, result);

            return result;
        }

        /// <summary>
        /// Unscaled overload; it passes 1 as the factor.
        /// </summary>
        public static double Calc(double N_c, double f_b)
        {
            var result = N_c / f_b;

            if (IsLogginActive())
                WriteToLog(1, N_c, f_b, result);

            return result;
        }
    }
}
