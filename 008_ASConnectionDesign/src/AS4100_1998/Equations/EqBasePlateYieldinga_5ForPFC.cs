using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// DG7 Table 6, Eqn 
    /// </summary>
    public class EqBasePlateYieldinga_5ForPFC : EqEquation
    {
        /// <summary>
        /// The logged text reads 2.0*b_fc + d_c, while Calc evaluates d_c + 2.0*b_fc. Both give the
        /// same value, so the log and the result agree.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_fc, double d_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2.0*{8} + {9}) = {7} * (2.0*{10} + {11}) = {5}{12}{5}",
                                new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~","~*I~", "~*B~",
                                        NomenclatureBasePlate.DisplayName(7), TimesFactor.ToSmartString(), NomenclatureBasePlate.DisplayName(28), NomenclatureBasePlate.DisplayName(40),
                                        b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "DG7 Table 6", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 2.0*{7} + {8} = 2.0*{9} + {10} = {5}{11}{5}",
                                new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~","~*I~", "~*B~",
                                        NomenclatureBasePlate.DisplayName(7), NomenclatureBasePlate.DisplayName(28), NomenclatureBasePlate.DisplayName(40),
                                        b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "DG7 Table 6", EQuationPriority.Medium);
            }
        }
        
        public static double Calc(double TimesFactor, double b_fc, double d_c)
        {
            // Example: b_fc = 90, d_c = 300 and a factor of 1.0 give 300 + 180 = 480. If the two
            // lengths are swapped by mistake, the result is 690 and no error is raised.
            double result = TimesFactor * (d_c + 2.0 * b_fc);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_fc, d_c, result);
            }

            return result;
        }
        
        public static double Calc(double b_fc, double d_c)
        {
            // Same expression without the factor. The example above gives 480 here too.
            double result = d_c + 2.0 * b_fc;

            if (IsLogginActive())
            {
                // Passes 1.0 so that the logging path matches the factor overload.
                // MustApplyTimesFactor picks the layout.
                WriteToLog(1.0, b_fc, d_c, result);
            }

            return result;
        }
    }
}
