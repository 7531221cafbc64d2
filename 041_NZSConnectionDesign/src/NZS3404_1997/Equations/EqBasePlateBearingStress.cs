/*
 * Computes an average bearing stress as the compressive force N_c divided by the plate area
 * d_i·b_i, optionally scaled by a factor, and writes the substituted equation to the log when
 * logging is active. Both Calc overloads compute first and then call WriteToLog, which picks its
 * template with MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBasePlateBearingStress : EqEquation
    {
        /// <summary>
        /// N_c is formatted as a force, the dimensions as lengths and the result as a stress,
        /// mirroring the division in Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_c, double d_i, double b_i, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/({9}*{10})) = {7} * ({11}/({12}*{13})) = {5}{14}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.BasePlateBearingStress),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.N_c),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.d_provided),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.b_provided),
                        N_c.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    },
                    "", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}/({8}*{9}) = {10}/({11}*{12}) = {5}{13}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.BasePlateBearingStress),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.N_c),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.d_provided),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.b_provided),
                        N_c.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    },
                    "", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double N_c, double d_i, double b_i)
        {
            // N_c = 600000 over 400·500 = 200000 gives 3, and a factor of 1.2 gives 3.6. With a
            // zero dimension the double division does not throw; it yields infinity, or NaN if N_c
            // is also zero.
            var returnValue = TimesFactor * (N_c / (d_i * b_i));

            if (IsLogginActive()) WriteToLog(TimesFactor, N_c, d_i, b_i, returnValue);

            return returnValue;
        }

        /// <summary>
        /// Takes depth before breadth, the reverse of EqBasePlateArea.Calc. The product is
        /// symmetric, but swapped arguments would put each value under the wrong label in the log.
        /// </summary>
        public static double Calc(double N_c, double d_i, double b_i)
        {
            var returnValue = N_c / (d_i * b_i);

            if (IsLogginActive()) WriteToLog(1, N_c, d_i, b_i, returnValue);

            return returnValue;
        }
    }
}
