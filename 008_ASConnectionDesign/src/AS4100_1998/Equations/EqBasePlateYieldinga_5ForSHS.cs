/*
 * Doubles b_c, optionally times a factor, and logs the substituted equation under DG7 Table 6 when
 * logging is active. It shares its layout with the 0.306 form but uses DisplayName(7) for the
 * result symbol. Calc computes first, so the logged value matches the return.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// DG7 Table 6, Eqn 
    /// </summary>
    public class EqBasePlateYieldinga_5ForSHS : EqEquation
    {
        /// <summary>
        /// Symbols and values start at slot {6}, after the six fixed tokens.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2.0*{8}) = {7} * (2.0*{9}) = {5}{10}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(7), TimesFactor.ToSmartString(), NomenclatureBasePlate.DisplayName(23),
                        b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "DG7 Table 6", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 2.0*{7} = 2.0*{8} = {5}{9}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(7), NomenclatureBasePlate.DisplayName(23), b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "DG7 Table 6", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double b_c)
        {
            // Example: b_c = 150 gives 300, and a factor of 0.5 brings that back to 150.
            double result = TimesFactor * (2.0 * b_c);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_c, result);
            }

            return result;
        }

        public static double Calc(double b_c)
        {
            // Same as above without a factor: b_c = 150 gives 300.
            double result = 2.0 * b_c;

            if (IsLogginActive())
            {
                // 1.0 is passed so that MustApplyTimesFactor picks the layout without the factor.
                WriteToLog(1.0, b_c, result);
            }

            return result;
        }
    }
}
