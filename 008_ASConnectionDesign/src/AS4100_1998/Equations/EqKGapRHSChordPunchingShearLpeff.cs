/*
 * Computes a length as 2*d_i divided by the sine of theta_i, plus b_i and b_ep, optionally scaled,
 * and logs the working when logging is active. Its b_ep input is logged under the b_e display
 * name, which is the name the punching-shear width equation gives its result. Its result is logged
 * as l_peff, the name the punching-shear capacity equation uses for its length input.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;


namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKGapRHSChordPunchingShearLpeff : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_i, double theta_i, double b_i, double b_ep, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The b_ep value appears in the log under the b_e symbol, not under a name of its
                // own.
                AddEquationToLog("{6} = {7} * ((2*{8}/SinDeg({9})) + {10} + {11}) = {7} * ((2*{12}/SinDeg({13})) + {14} + {15}) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.l_peff),
                            TimesFactor.ToSmartString(DataType.Unitless),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.d_i),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.theta_i),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.b_i),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.b_e),
                            d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            theta_i.ToSmartString(DataType.Unitless),
                            b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            b_ep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG26 Sec. 3.11.4", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = (2*{7}/SinDeg({8})) + {9} + {10} = (2*{11}/SinDeg({12})) + {13} + {14} = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.l_peff),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.d_i),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.theta_i),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.b_i),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.b_e),
                            d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            theta_i.ToSmartString(DataType.Unitless),
                            b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            b_ep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG26 Sec. 3.11.4", EQuationPriority.Medium);
            }
        }


        public static double Calc(double TimesFactor, double d_i, double theta_i, double b_i, double b_ep)
        {
            // Only the d_i term is divided by the sine; b_i and b_ep are added unchanged. Example:
            // d_i = 100, theta_i = 45 (SinDeg about 0.7071), b_i = 100 and b_ep = 40 give 282.8 +
            // 100 + 40 = 422.8. At theta_i = 90 the first term is just 2*d_i = 200.
            double result = TimesFactor * (2.0 * d_i / MathEx.SinDeg(theta_i) + b_i + b_ep);

            if (IsLogginActive())
                WriteToLog(TimesFactor, d_i, theta_i, b_i, b_ep, result);
            
            return result;
        }

        public static double Calc(double d_i, double theta_i, double b_i, double b_ep)
        {
            // In the overload above, the multiplier scales the whole sum, not only the d_i term.
            double result = (2.0 * d_i / MathEx.SinDeg(theta_i) + b_i + b_ep);

            if (IsLogginActive())
                WriteToLog(1, d_i, theta_i, b_i, b_ep, result);

            return result;
        }
    }
}
