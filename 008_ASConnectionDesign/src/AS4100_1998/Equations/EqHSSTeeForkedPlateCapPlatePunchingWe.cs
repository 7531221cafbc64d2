/*
 * Computes a distance as twice t_p plus twice t_w1 plus t_j, with an optional times factor, and
 * writes the worked equation to the calculation log. Each public Calc overload works out the sum
 * itself. Only if IsLogginActive is true does it then pass the inputs and the result to the
 * private WriteToLog. WriteToLog uses MustApplyTimesFactor to pick a template with or without the
 * factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqHSSTeeForkedPlateCapPlatePunchingWe : EqEquation
    {
        /// <summary>
        /// The six fixed tokens at the head of each array fill format slots {0} to {5}, so symbol
        /// names start at {6}, and {5} brackets the result. The symbol list must keep the same
        /// order as the value list, because slots {8}-{10} and {11}-{13} pair up by position.
        /// </summary>
        private static void WriteToLog(double TimesFactor,
            double t_p,
            double t_w1,
            double t_j,
            double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2*{8} + 2*{9} + {10}) = {7} * (2*{11} + 2*{12} + {13}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~",  "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(649),
                        TimesFactor.ToSmartString(DataType.NoSpecific),
                        Nomenclature.DisplayName(593),
                        Nomenclature.DisplayName(599),
                        Nomenclature.DisplayName(588),
                        t_p.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        t_w1.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        t_j.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Distance, "{2}[", "]{2}")
                    },
                    "DG21 Sec. 4.11",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 2*{7} + 2*{8} + {9} = 2*{10} + 2*{11} + {12} = {5}{13}{5}",
                    new[]
                    {
                        "~*s~",  "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        Nomenclature.DisplayName(649),
                        Nomenclature.DisplayName(593),
                        Nomenclature.DisplayName(599),
                        Nomenclature.DisplayName(588),
                        t_p.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        t_w1.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        t_j.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Distance, "{2}[", "]{2}")
                    },
                    "DG21 Sec. 4.11",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: TimesFactor 0.5, t_p 10, t_w1 6, t_j 8 gives 0.5 * (20 + 12 + 8) = 20. The
        /// formula also appears in the overload below and in both log templates, so a change must
        /// be made in all four places.
        /// </summary>
        public static double Calc(double TimesFactor,
            double t_p,
            double t_w1,
            double t_j)
        {
            double value = TimesFactor * (2 * t_p + 2 * t_w1 + t_j);

            if (IsLogginActive())
                WriteToLog(TimesFactor, t_p, t_w1, t_j, value);

            return value;
        }

        /// <summary>
        /// Passes 1 as the factor to WriteToLog, matching the unscaled result. MustApplyTimesFactor
        /// still decides which template is written.
        /// </summary>
        public static double Calc(double t_p,
            double t_w1,
            double t_j)
        {
            double value = 2 * t_p + 2 * t_w1 + t_j;

            if (IsLogginActive())
                WriteToLog(1, t_p, t_w1, t_j, value);

            return value;
        }
    }
}
