/*
 * Computes a force as 0.58*phi_m*f_y0*A_v, optionally scaled, and logs the working when logging is
 * active. The A_v input is logged under the same display name as the result of the effective shear
 * area equation, and the result is logged as V_v.
 */
using ConnectionDesignFramework.Design;
using General.Core;


namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKGapRHSChordShearCapacity : EqEquation
    {
        /// <summary>
        /// f_y0 is formatted as a stress, A_v as an area and the result as a force, each wrapped in
        /// the {2}[ and ]{2} markers, while phi_m is written as unitless.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi_m, double f_y0, double A_v, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.58*({8}*{9})*{10}) = {7} * (0.58*({11}*{12})*{13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.V_v),
                            TimesFactor.ToSmartString(DataType.Unitless),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.phi_m),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.f_y0),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.A_v),
                            phi_m.ToSmartString(DataType.Unitless),
                            f_y0.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                            A_v.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "DG26 Sec. 3.11.7", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 0.58*({7}*{8})*{9} = 0.58*({10}*{11})*{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.V_v),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.phi_m),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.f_y0),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.A_v),
                            phi_m.ToSmartString(DataType.Unitless),
                            f_y0.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                            A_v.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "DG26 Sec. 3.11.7", EQuationPriority.Medium);
            }
        }


        public static double Calc(double TimesFactor, double phi_m, double f_y0, double A_v)
        {
            // The result is linear in every input. phi_m = 0.9, f_y0 = 350 and A_v = 1250 give
            // 0.58*0.9 = 0.522, times 350 = 182.7, times 1250 = 228375; the multiplier then scales
            // that product.
            double result = TimesFactor * (0.58 * (phi_m * f_y0) * A_v);

            if (IsLogginActive())
                WriteToLog(TimesFactor, phi_m, f_y0, A_v, result);
            
            return result;
        }

        public static double Calc(double phi_m, double f_y0, double A_v)
        {
            // A zero A_v or f_y0 gives a capacity of zero; no input is checked before the product
            // is formed.
            double result = (0.58 * (phi_m * f_y0) * A_v);

            if (IsLogginActive())
                WriteToLog(1, phi_m, f_y0, A_v, result);

            return result;
        }
    }
}
