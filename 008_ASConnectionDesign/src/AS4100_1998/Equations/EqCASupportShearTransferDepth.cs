/*
 * Computes a shear transfer depth on the support as e_t plus (n_p - 1) spacings of s_p plus e_b,
 * optionally scaled by a times factor, and logs the working under DG5 when logging is active. Both
 * Calc overloads compute the value first and then call WriteToLog with every input; the unscaled
 * overload passes a factor of 1.
 */
using General.Core;
using General.DataRepository;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqCASupportShearTransferDepth : EqEquation
    {

        /// <summary>
        /// MustApplyTimesFactor chooses between two layouts, and the scaled one shows the factor at
        /// {7}, shifting every later index by one. n_p is formatted as a plain number while e_t,
        /// s_p, e_b and the result are lengths, so the count appears without a unit label.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double e_t, double n_p, double s_p, double e_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + ({9} - 1)*{10} + {11}) = {7} * ({12} + ({13} - 1)*{14} + {15}) = {5}{16}{5}", new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(68),
                        TimesFactor.ToSmartString(DataType.Number),
                        Nomenclature.DisplayName(69),
                        Nomenclature.DisplayName(34),
                        Nomenclature.DisplayName(47),
                        Nomenclature.DisplayName(70),
                        e_t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        n_p.ToSmartString(DataType.Number),
                        s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "ASI DG5 Sec. 10.10", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7} + ({8} - 1)*{9} + {10} = {11} + ({12} - 1)*{13} + {14} = {5}{15}{5}", new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(68),
                        Nomenclature.DisplayName(69),
                        Nomenclature.DisplayName(34),
                        Nomenclature.DisplayName(47),
                        Nomenclature.DisplayName(70),
                        e_t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        n_p.ToSmartString(DataType.Number),
                        s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "ASI DG5 Sec. 10.10", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double e_t, double n_p, double s_p, double e_b)
        {
            // The middle term adds n_p - 1 spacings, so the depth covers both end distances plus
            // those spacings. Example: e_t 35, n_p 3, s_p 70 and e_b 35 give 35 + 2*70 + 35 = 210.
            // With n_p of 1 only the end distances remain, and an n_p of 0 subtracts one spacing.
            var val = TimesFactor * (e_t + (n_p - 1d) * s_p + e_b);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, e_t, n_p, s_p, e_b, val);
            }

            return val;
        }

        public static double Calc(double e_t, double n_p, double s_p, double e_b)
        {
            var val = e_t + (n_p - 1d) * s_p + e_b;

            if (IsLogginActive())
            {
                WriteToLog(1d, e_t, n_p, s_p, e_b, val);
            }

            return val;
        }

    }
}
