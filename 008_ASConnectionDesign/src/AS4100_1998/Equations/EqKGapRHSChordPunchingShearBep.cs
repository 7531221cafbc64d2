/*
 * Computes a width as the smaller of (10/(b_0/t_0))*b_i and b_i, optionally scaled, and logs the
 * working when logging is active. The result is logged under the b_e display name. The effective
 * punching-shear length equation uses that same name for its b_ep input.
 */
using System.Linq;
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;


namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKGapRHSChordPunchingShearBep : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double b_0, double t_0, double b_i, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Min((10/({8}/{9}))*{10}, {10})) = {7} * (Min((10/({11}/{12}))*{13}, {13})) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.b_e),
                            TimesFactor.ToSmartString(DataType.Unitless),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.b_0),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.t_0),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.b_i),
                            b_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            t_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG26 Sec. 3.11.4", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = Min((10/({7}/{8}))*{9}, {9}) = Min((10/({10}/{11}))*{12}, {12}) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.b_e),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.b_0),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.t_0),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.b_i),
                            b_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            t_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG26 Sec. 3.11.4", EQuationPriority.Medium);
            }
        }


        public static double Calc(double TimesFactor, double b_0, double t_0, double b_i)
        {
            // The ratio b_0/t_0 controls the reduction. With b_0 = 200 and t_0 = 8 the ratio is
            // 25, so 10/25*b_i = 0.4*b_i, and b_i = 100 gives 40. When b_0/t_0 is 10 or less, the
            // first term is at least b_i, so the cap returns b_i itself. The multiplier is applied
            // after the Min, so it scales the capped value.
            double result = TimesFactor * MathEx.Min(10.0 / (b_0 / t_0) * b_i, b_i);

            if (IsLogginActive())
                WriteToLog(TimesFactor, b_0, t_0, b_i, result);
            
            return result;
        }

        public static double Calc(double b_0, double t_0, double b_i)
        {
            // A t_0 of zero makes b_0/t_0 infinite for a positive b_0 under floating-point
            // division, so the first term becomes 0 and the smaller value is 0 for a positive b_i.
            double result = MathEx.Min(10.0 / (b_0 / t_0) * b_i, b_i);

            if (IsLogginActive())
                WriteToLog(1, b_0, t_0, b_i, result);

            return result;
        }
    }
}
