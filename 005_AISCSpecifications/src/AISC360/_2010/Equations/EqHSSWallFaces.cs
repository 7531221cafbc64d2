/*
 * Adds five times t_p to l_b, optionally multiplied by a times factor, and logs the substitution
 * when logging is active. The result is labelled with the N symbol and formatted as a length. The
 * reference argument is an empty string, so no specification reference is attached to this log
 * entry.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2010.Equations
{
    public class EqHSSWallFaces : EqEquation
    {
        /// <summary>
        /// Picks the template that shows the factor in slot {7} or the one that omits it. Value
        /// slots in the second template sit one position lower, so the array and template must
        /// change together.
        /// </summary>
        static void WriteToLog(double TimesFactor, double t_p, double l_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (5.0*{8} + {9}) = {7} * (5.0*{10} + {11}) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.N),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.l_b),
                        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        l_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "", EQuationPriority.Medium);
                return;
            }
            AddEquationToLog("{6} = 5.0*{7} + {8} = 5.0*{9} + {10} = {5}{11}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.N),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.l_b),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    l_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                },
                "", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double t_p, double l_b)
        {
            // The factor multiplies the whole sum. Example: t_p 0.5, l_b 6 gives 5·0.5 + 6 = 8.5,
            // and with TimesFactor 2 the result is 17.
            double result = TimesFactor * (5 * t_p + l_b);
            if (IsLogginActive())
                WriteToLog(TimesFactor, t_p, l_b, result);
            return result;
        }

        public static double Calc(double t_p, double l_b)
        {
            // Unscaled form. It logs with a factor of 1 and matches Calc(1, t_p, l_b).
            double result = (5 * t_p + l_b);
            if (IsLogginActive())
                WriteToLog(1, t_p, l_b, result);
            return result;
        }

    }
}
