/*
 * Computes a moment capacity for an end plate splice with bolts on two sides under axial tension.
 * A bolt term, 4*n_t*(N_tf*a_p + π*d_f³*f_yb/32)*d_prima, is added to a plate term, w_eq*(d_prima
 * + 2*(e_1prima + a_p))*t_p²*f_pl. The sum is divided by 4*(a_p + e_1prima)*d_prima, then
 * multiplied by (d - t) and by phi_b, and optionally scaled by TimesFactor. Calc evaluates the
 * expression. When IsLogginActive() is true, it hands every input and the result to WriteToLog,
 * which records the symbolic and numeric forms against DG24 Sec. 4.11.3.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqEndPlateSpliceMoment2SideBoltsAxialTension : EqEquation
    {
        /// <summary>
        /// Each template writes the formula twice, first with nomenclature names and then with
        /// formatted values, and the exponents 3 and 2 are placed between {1} tokens. Lengths are
        /// shown in mm, stresses in MPa, N_tf in kN and the result as a moment in kNm, while phi_b
        /// and n_t carry no unit.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi_b, double n_t, double N_tf, double a_p, double d_f, double f_yb, double d_prima, double w_eq, double e_1prima, double t_p, double f_pl, double d, double t, double Result)
        {

            // In the factored template every index is one higher than in the plain one because the
            // factor occupies {7}. Adding or removing an input therefore means renumbering both
            // templates and both arrays together.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*(((4*{9}*({10}*{11} + (π*{12}{1}3{1}*{13})/32)*{14}) + ({15}*({14} + 2*({16} + {11}))*{17}{1}2{1}*{18}))/(4*({11} + {16})*{14}))*({19} - {20})) = {7} * ({21}*(((4*{22}*({23}*{24} + (π*{25}{1}3{1}*{26})/32)*{27}) + ({28}*({27} + 2*({29} + {24}))*{30}{1}2{1}*{31}))/(4*({24} + {29})*{27}))*({32} - {33})) = {5}{34}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(721), TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(713), Nomenclature.DisplayName(714), Nomenclature.DisplayName(715), Nomenclature.DisplayName(716), Nomenclature.DisplayName(137), Nomenclature.DisplayName(216), Nomenclature.DisplayName(717), Nomenclature.DisplayName(718), Nomenclature.DisplayName(719), Nomenclature.DisplayName(593), Nomenclature.DisplayName(720), Nomenclature.DisplayName(114), Nomenclature.DisplayName(564), phi_b.ToSmartString(DataType.None), n_t.ToSmartString(DataType.None), N_tf.ToSmartString(DataType.ForceKiloNewton, "{2}[", "]{2}"), a_p.ToSmartString(DataType.DistanceMillimeters, "{2}[", "]{2}"), d_f.ToSmartString(DataType.DistanceMillimeters, "{2}[", "]{2}"),f_yb.ToSmartString(DataType.StressMegaPascal, "{2}[", "]{2}"), d_prima.ToSmartString(DataType.DistanceMillimeters, "{2}[", "]{2}"), w_eq.ToSmartString(DataType.DistanceMillimeters, "{2}[", "]{2}"), e_1prima.ToSmartString(DataType.DistanceMillimeters, "{2}[", "]{2}"),t_p.ToSmartString(DataType.DistanceMillimeters, "{2}[", "]{2}"), f_pl.ToSmartString(DataType.StressMegaPascal, "{2}[", "]{2}"), d.ToSmartString(DataType.DistanceMillimeters, "{2}[", "]{2}"), t.ToSmartString(DataType.DistanceMillimeters, "{2}[", "]{2}"), Result.ToSmartString(DataType.MomentKiloNewtonMeter, "{2}[", "]{2}") }, "DG24 Sec. 4.11.3");
            else
                AddEquationToLog("{6} = {7}*(((4*{8}*({9}*{10} + (π*{11}{1}3{1}*{12})/32)*{13}) + ({14}*({13} + 2*({15} + {10}))*{16}{1}2{1}*{17}))/(4*({10} + {15})*{13}))*({18} - {19}) = {20}*(((4*{21}*({22}*{23} + (π*{24}{1}3{1}*{25})/32)*{26}) + ({27}*({26} + 2*({28} + {23}))*{29}{1}2{1}*{30}))/(4*({23} + {28})*{26}))*({31} - {32}) = {5}{33}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(721), Nomenclature.DisplayName(713), Nomenclature.DisplayName(714), Nomenclature.DisplayName(715), Nomenclature.DisplayName(716), Nomenclature.DisplayName(137), Nomenclature.DisplayName(216), Nomenclature.DisplayName(717), Nomenclature.DisplayName(718), Nomenclature.DisplayName(719), Nomenclature.DisplayName(593), Nomenclature.DisplayName(720), Nomenclature.DisplayName(114), Nomenclature.DisplayName(564), phi_b.ToSmartString(DataType.None), n_t.ToSmartString(DataType.None), N_tf.ToSmartString(DataType.ForceKiloNewton, "{2}[", "]{2}"), a_p.ToSmartString(DataType.DistanceMillimeters, "{2}[", "]{2}"), d_f.ToSmartString(DataType.DistanceMillimeters, "{2}[", "]{2}"),f_yb.ToSmartString(DataType.StressMegaPascal, "{2}[", "]{2}"), d_prima.ToSmartString(DataType.DistanceMillimeters, "{2}[", "]{2}"), w_eq.ToSmartString(DataType.DistanceMillimeters, "{2}[", "]{2}"), e_1prima.ToSmartString(DataType.DistanceMillimeters, "{2}[", "]{2}"),t_p.ToSmartString(DataType.DistanceMillimeters, "{2}[", "]{2}"), f_pl.ToSmartString(DataType.StressMegaPascal, "{2}[", "]{2}"), d.ToSmartString(DataType.DistanceMillimeters, "{2}[", "]{2}"), t.ToSmartString(DataType.DistanceMillimeters, "{2}[", "]{2}"), Result.ToSmartString(DataType.MomentKiloNewtonMeter, "{2}[", "]{2}") }, "DG24 Sec. 4.11.3");
        }

        public static double Calc(double TimesFactor, double phi_b, double n_t, double N_tf, double a_p, double d_f, double f_yb, double d_prima, double w_eq, double e_1prima, double t_p, double f_pl, double d, double t)
        {
            // If a_p + e_1prima = 0 or d_prima = 0, the expression divides by zero and yields
            // infinity or NaN. Unit-free trace: n_t = 1, N_tf = 10, a_p = 1, d_f = 0, d_prima = 2
            // and w_eq = 0 give a numerator of 4*1*10*2 = 80. With e_1prima = 1 the denominator is
            // 4*2*2 = 16, giving 5, and phi_b = 1 with d - t = 10 gives 50.
            var result = TimesFactor * (phi_b * ((4.0 * n_t * (N_tf * a_p + Math.PI * Math.Pow(d_f, 3.0) * f_yb / 32.0) * d_prima + w_eq * (d_prima + 2.0 * (e_1prima + a_p)) * Math.Pow(t_p, 2.0) * f_pl) / (4.0 * (a_p + e_1prima) * d_prima)) * (d - t));

            if (IsLogginActive())
                WriteToLog(TimesFactor, phi_b, n_t, N_tf, a_p, d_f, f_yb, d_prima, w_eq, e_1prima, t_p, f_pl, d, t, result);

            return result;
        }

        /// <summary>
        /// Repeats the scaled expression without TimesFactor, so any change to the formula must be
        /// made in both overloads and in both log templates.
        /// </summary>
        public static double Calc(double phi_b, double n_t, double N_tf, double a_p, double d_f, double f_yb, double d_prima, double w_eq, double e_1prima, double t_p, double f_pl, double d, double t)
        {
            var result =  phi_b * ((4.0 * n_t * (N_tf * a_p + Math.PI * Math.Pow(d_f, 3.0) * f_yb / 32.0) * d_prima + w_eq * (d_prima + 2.0 * (e_1prima + a_p)) * Math.Pow(t_p, 2.0) * f_pl) / (4.0 * (a_p + e_1prima) * d_prima)) * (d - t);

            // Logs with a factor of 1.0 so that both overloads share WriteToLog.
            if (IsLogginActive())
                WriteToLog(1.0, phi_b, n_t, N_tf, a_p, d_f, f_yb, d_prima, w_eq, e_1prima, t_p, f_pl, d, t, result);

            return result;
        }
    }
}
