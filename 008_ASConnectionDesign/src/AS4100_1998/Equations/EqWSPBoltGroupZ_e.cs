/*
 * Computes a unitless quantity s_p(n_p + 1)/(6·s_g1) from pitch, bolt count and s_g1, optionally
 * multiplied by a factor. Like the other equations, it computes the value first and logs it, here
 * at High priority, only when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWSPBoltGroupZ_e : EqEquation //DG3 Sec. 10.3.1
    {
        #region Calc

        /// <summary>
        /// The factor comes first in this overload. Because both Calc overloads take all doubles
        /// and differ only in argument count, a call with four doubles always reaches this one.
        /// </summary>
        public static double Calc(double TimesFactor, double s_p, double n_p, double s_g1)
        {
            double result = TimesFactor *(s_p * (n_p + 1) / (6 * s_g1));
            if (IsLogginActive())
                WriteToLog(TimesFactor, s_p, n_p, s_g1, result);
            return result;
        }

        public static double Calc(double s_p, double n_p, double s_g1)
        {
            // Example: s_p = 70, n_p = 4, s_g1 = 35 gives 70 × 5 / 210 ≈ 1.667. With s_g1 = 0 the
            // double division gives infinity rather than throwing.
            double result = s_p * (n_p + 1) / (6 * s_g1);
            if (IsLogginActive())
                WriteToLog(1, s_p, n_p, s_g1, result);
            return result;
        }

        private static void WriteToLog(double TimesFactor, double s_p, double n_p, double s_g1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*({9} + 1)/(6*{10})) = {7} * ({11}*({12} + 1)/(6*{13})) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(675),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        Nomenclature.DisplayName(547),
                        Nomenclature.DisplayName(393),
                        Nomenclature.DisplayName(540),
                        s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        n_p.ToSmartString(DataType.Unitless),
                        s_g1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Unitless)
                    },
                    "DG3 Sec. 10.3.1",
                    EQuationPriority.High
                );
            }
            else
            {
                // The unfactored template drops {7}, so the names start at {7} and the numbers at
                // {10}.
                AddEquationToLog("{6} = {7}*({8} + 1)/(6*{9}) = {10}*({11} + 1)/(6*{12}) = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(675),
                        Nomenclature.DisplayName(547),
                        Nomenclature.DisplayName(393),
                        Nomenclature.DisplayName(540),
                        s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        n_p.ToSmartString(DataType.Unitless),
                        s_g1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Unitless)
                    },
                    "DG3 Sec. 10.3.1",
                    EQuationPriority.High
                );
            }
        }

        #endregion
    }
}
