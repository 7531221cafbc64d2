/*
 * Computes half the difference between one length and 0.8 of a second length, optionally times a
 * factor. When logging is active, it records the formula, the substituted lengths and the result
 * with a table reference string and high priority. It is the same pattern as the neighbouring a_1
 * equation, but with a 0.8 coefficient and d_0 in place of d_c.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static General.Core.DoubleExtension;
using ConnectionDesignFramework;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBasePlateYieldinga_1ForCHS : EqEquation
    {
        /// <summary>
        /// The templates print the coefficient as 0.80 while Calc uses 0.8. The two are equal, but
        /// they are separate literals, so changing one without the other makes the log disagree
        /// with the result. Placeholder numbering starts at {6} after the six fixed entries, and
        /// the factor template shifts later indices by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_i, double d_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * (0.5*({8} - 0.80*{9})) = {7} * (0.5*({10} - 0.80*{11})) = {5}{12}{5}",
                new string[]
                { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.a_1),
                DoubleExtension.ToSmartString(TimesFactor), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.d_i),
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.d_0), DoubleExtension.ToSmartString(d_i, DataType.Length, "{2}[", "]{2}"),
                DoubleExtension.ToSmartString(d_0, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")},
                    "DG7 Table 6", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(@"{6} = 0.5*({7} - 0.80*{8}) = 0.5*({9} - 0.80*{10}) = {5}{11}{5}",
                    new string[]
                    { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.a_1),
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.d_i),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.d_0), DoubleExtension.ToSmartString(d_i, DataType.Length, "{2}[", "]{2}"),
                DoubleExtension.ToSmartString(d_0, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")}, 
                    "DG7 Table 6", EQuationPriority.High);
            }
        }
        public static double Calc(double TimesFactor, double d_i, double d_0)
        {
            // Example: d_i = 400 and d_0 = 323.9 give 0.8 * 323.9 = 259.12, then 400 - 259.12 =
            // 140.88, halved to 70.44. When d_i < 0.8 * d_0 the result is negative and returned
            // without adjustment.
            double a_1 = TimesFactor * (0.5 * (d_i - 0.8 * d_0));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_i, d_0, a_1);
            }
            
            return a_1;
        }

        /// <summary>
        /// Unscaled form; it logs with factor 1 so the log matches the returned value.
        /// </summary>
        public static double Calc(double d_i, double d_0)
        {
            double a_1 = 0.5 * (d_i - 0.8 * d_0);
            if (IsLogginActive())
            {
                WriteToLog(1, d_i, d_0, a_1);
            }

            return a_1;
        }

    }
}
