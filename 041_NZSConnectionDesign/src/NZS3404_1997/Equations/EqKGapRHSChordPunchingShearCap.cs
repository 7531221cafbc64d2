/*
 * Computes a K-gap RHS chord punching shear capacity as
 * phi*F_1*0.58*phi_m*f_y0*t_0/SinDeg(theta_i)*l_peff, with an optional multiplying factor. Each
 * Calc overload works out the value first and then, only when IsLogginActive() is true, hands
 * every input and the result to WriteToLog. WriteToLog records the symbolic formula and the same
 * formula with numbers substituted.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqKGapRHSChordPunchingShearCap : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor chooses the template. The factored template puts the TimesFactor
        /// value at {7}, which moves every later placeholder up by one compared with the plain
        /// template. Slots {0} to {5} are marker tokens, and {5} wraps the result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double F_1, double phi_m, double f_y0, double t_0, double theta_i, double l_peff,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // f_y0, t_0, l_peff and Result are formatted with their DataType so that units
                // appear. The other values are written as bare numbers.
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*(0.58*({10}*{11})*{12})/SinDeg({13})*{14}) = {7} * ({15}*{16}*(0.58*({17}*{18})*{19})/SinDeg({20})*{21}) = {5}{22}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureTubular.DisplayName(NomenclatureTubular.H_KGapRHSChordPunchingShearCap),
                        TimesFactor.ToSmartString(),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.Phi_RHSChordPunchingShear),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.F_1), NomenclatureTubular.DisplayName(NomenclatureTubular.Phi_m),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.F_y0), NomenclatureTubular.DisplayName(NomenclatureTubular.t_0),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.Theta_i), NomenclatureTubular.DisplayName(NomenclatureTubular.lpeff),
                        phi.ToSmartString(),
                        F_1.ToSmartString(), phi_m.ToSmartString(), f_y0.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                        t_0.ToSmartString(DataType.Distance, "{2}[", "]{2}"), theta_i.ToSmartString(),
                        l_peff.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "ASI DG26 Sec. 3.11.4");
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8}*(0.58*({9}*{10})*{11})/SinDeg({12})*{13} = {14}*{15}*(0.58*({16}*{17})*{18})/SinDeg({19})*{20} = {5}{21}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureTubular.DisplayName(NomenclatureTubular.H_KGapRHSChordPunchingShearCap),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.Phi_RHSChordPunchingShear),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.F_1), NomenclatureTubular.DisplayName(NomenclatureTubular.Phi_m),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.F_y0), NomenclatureTubular.DisplayName(NomenclatureTubular.t_0),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.Theta_i), NomenclatureTubular.DisplayName(NomenclatureTubular.lpeff),
                        phi.ToSmartString(),
                        F_1.ToSmartString(), phi_m.ToSmartString(), f_y0.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                        t_0.ToSmartString(DataType.Distance, "{2}[", "]{2}"), theta_i.ToSmartString(),
                        l_peff.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "ASI DG26 Sec. 3.11.4");
            }
        }

        public static double Calc(double TimesFactor, double phi, double F_1, double phi_m, double f_y0, double t_0, double theta_i, double l_peff)
        {
            double result;

            // Evaluation runs left to right, so l_peff multiplies after the division by the sine.
            // For example, phi=0.9, F_1=1, phi_m=1, f_y0=350, t_0=10, theta_i=90 and l_peff=100
            // give 0.58*350*10=2030, then *0.9=1827, and *100=182700. With theta_i=30 the result
            // doubles.
            result =
                TimesFactor*(phi*F_1*(0.58*(phi_m*f_y0)*t_0)/MathEx.SinDeg(theta_i)*l_peff);

            // Logging happens after the calculation and does not change the returned value.
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, F_1, phi_m, f_y0, t_0, theta_i, l_peff, result);

            return result;
        }
        public static double Calc(double phi, double F_1, double phi_m, double f_y0, double t_0, double theta_i, double l_peff)
        {
            double result;

            // The same expression without the factor. If SinDeg returns zero, double division
            // gives an infinity or NaN rather than an exception.
            result =
                phi * F_1 * (0.58 * (phi_m * f_y0) * t_0) / MathEx.SinDeg(theta_i) * l_peff;

            // The log is written as if the factor were 1, and MustApplyTimesFactor still decides
            // which template is used.
            if (IsLogginActive())
                WriteToLog(1, phi, F_1, phi_m, f_y0, t_0, theta_i, l_peff, result);
            
            return result;
        }
    }

}
