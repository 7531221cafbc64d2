/*
 * Computes a force as phi*F_1*0.58*phi_m*f_y0*t_0, divides it by the sine of theta_i, then
 * multiplies by l_peff, optionally scaled, and logs the working when logging is active. The l_peff
 * input is logged under the same display name as the result of the effective punching-shear length
 * equation. This entry is marked High, while the other equations here log at Medium.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;


namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKGapRHSChordPunchingShearCap : EqEquation
    {
        /// <summary>
        /// The parameter order matches the order of symbol names and of values in both templates;
        /// theta_i is formatted as unitless and the result as a force.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double F_1, double phi_m, double f_y0, double t_0, double theta_i, double l_peff, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Indices 8 to 14 are symbol names and 15 to 21 are the matching values, in the
                // same order, so a new input needs an entry in both runs.
                AddEquationToLog("{6} = {7} * ({8}*{9}*(0.58*({10}*{11})*{12})/SinDeg({13})*{14}) = {7} * ({15}*{16}*(0.58*({17}*{18})*{19})/SinDeg({20})*{21}) = {5}{22}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.V_v0),
                            TimesFactor.ToSmartString(DataType.Unitless),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.phi),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.F_1),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.phi_m),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.f_y0),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.t_0),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.theta_i),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.l_peff),
                            phi.ToSmartString(DataType.Unitless),
                            F_1.ToSmartString(DataType.Unitless),
                            phi_m.ToSmartString(DataType.Unitless),
                            f_y0.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                            t_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            theta_i.ToSmartString(DataType.Unitless),
                            l_peff.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "DG26 Sec. 3.11.4", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*(0.58*({9}*{10})*{11})/SinDeg({12})*{13} = {14}*{15}*(0.58*({16}*{17})*{18})/SinDeg({19})*{20} = {5}{21}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.V_v0),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.phi),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.F_1),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.phi_m),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.f_y0),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.t_0),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.theta_i),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.l_peff),
                            phi.ToSmartString(DataType.Unitless),
                            F_1.ToSmartString(DataType.Unitless),
                            phi_m.ToSmartString(DataType.Unitless),
                            f_y0.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                            t_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            theta_i.ToSmartString(DataType.Unitless),
                            l_peff.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "DG26 Sec. 3.11.4", EQuationPriority.High);
            }
        }


        public static double Calc(double TimesFactor, double phi, double F_1, double phi_m, double f_y0, double t_0, double theta_i, double l_peff)
        {
            // Operator order matters here. The product is divided by SinDeg(theta_i) first and
            // only then multiplied by l_peff, so l_peff is not part of the divisor. Example: phi =
            // 0.9, F_1 = 1, phi_m = 1, f_y0 = 350, t_0 = 8, and theta_i = 30 with SinDeg giving
            // 0.5, l_peff = 200. Then 0.58*350*8 = 1624, times 0.9 = 1461.6, divided by 0.5 =
            // 2923.2, and times 200 = 584640.
            double result = TimesFactor * (phi * F_1 * (0.58 * (phi_m * f_y0) * t_0) / MathEx.SinDeg(theta_i) * l_peff);

            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, F_1, phi_m, f_y0, t_0, theta_i, l_peff, result);
            
            return result;
        }

        public static double Calc(double phi, double F_1, double phi_m, double f_y0, double t_0, double theta_i, double l_peff)
        {
            // A smaller angle gives a smaller sine and so a larger result; this unscaled overload
            // logs with a multiplier of 1.
            double result = (phi * F_1 * (0.58 * (phi_m * f_y0) * t_0) / MathEx.SinDeg(theta_i) * l_peff);

            if (IsLogginActive())
                WriteToLog(1, phi, F_1, phi_m, f_y0, t_0, theta_i, l_peff, result);

            return result;
        }
    }
}
