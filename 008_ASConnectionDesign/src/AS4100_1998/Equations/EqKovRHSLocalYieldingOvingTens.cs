/*
 * Performs the same min-of-two-terms calculation as EqKovRHSLocalYieldingOvingComp, with N_t in
 * place of N_s: the result is the smaller of phi*(phi_m*f_y1)*t_1*l_beff and phi_a*N_t, scaled by
 * an optional factor. When logging is active, WriteToLog records the formula under DG27 Sec.
 * 3.11.3, and the plain overload passes a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKovRHSLocalYieldingOvingTens : EqEquation
    {
        /// <summary>
        /// These arrays differ from the compression class only in the name of the second term's
        /// capacity symbol, DisplayName(153) in place of DisplayName(152). In the factored
        /// template, names sit at {8} to {14}, values at {15} to {21} and the result at {22}; each
        /// is one lower in the plain template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double phi_m, double f_y1, double t_1, double l_beff, double phi_a, double N_t, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (Min({8}*({9}*{10})*{11}*{12}, {13}*{14})) = {7} * (Min({15}*({16}*{17})*{18}*{19}, {20}*{21})) = {5}{22}{5}", new[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(140), DoubleExtension.ToSmartString(TimesFactor), Nomenclature.DisplayName(157), Nomenclature.DisplayName(159), Nomenclature.DisplayName(89), Nomenclature.DisplayName(179), Nomenclature.DisplayName(117), Nomenclature.DisplayName(158), Nomenclature.DisplayName(153), DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(phi_m), DoubleExtension.ToSmartString(f_y1, DataType.UStrength, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_1, DataType.ULength, "{2}[", "]{2}"), DoubleExtension.ToSmartString(l_beff, DataType.ULength, "{2}[", "]{2}"), DoubleExtension.ToSmartString(phi_a), DoubleExtension.ToSmartString(N_t, DataType.UForce, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.UForce, "{2}[", "]{2}") }, "DG27 Sec. 3.11.3");
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = Min({7}*({8}*{9})*{10}*{11}, {12}*{13}) = Min({14}*({15}*{16})*{17}*{18}, {19}*{20}) = {5}{21}{5}", new[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(140), Nomenclature.DisplayName(157), Nomenclature.DisplayName(159), Nomenclature.DisplayName(89), Nomenclature.DisplayName(179), Nomenclature.DisplayName(117), Nomenclature.DisplayName(158), Nomenclature.DisplayName(153), DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(phi_m), DoubleExtension.ToSmartString(f_y1, DataType.UStrength, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_1, DataType.ULength, "{2}[", "]{2}"), DoubleExtension.ToSmartString(l_beff, DataType.ULength, "{2}[", "]{2}"), DoubleExtension.ToSmartString(phi_a), DoubleExtension.ToSmartString(N_t, DataType.UForce, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.UForce, "{2}[", "]{2}") }, "DG27 Sec. 3.11.3");
            }
        }

        public static double Calc(double TimesFactor, double phi, double phi_m, double f_y1, double t_1, double l_beff, double phi_a, double N_t)
        {
            // Example: phi 0.9, phi_m 1, f_y1 300, t_1 5 and l_beff 200 give 270000, while phi_a
            // 0.9 with N_t 400000 gives 360000, so the yield term governs and the result is
            // 270000. A zero t_1 or l_beff makes the result zero whatever N_t is, as long as
            // phi_a*N_t is not negative.
            double RetValue = TimesFactor * MathEx.Min(phi * (phi_m * f_y1) * t_1 * l_beff, phi_a * N_t);

            if (EqEquation.IsLogginActive())
                EqKovRHSLocalYieldingOvingTens.WriteToLog(TimesFactor, phi, phi_m, f_y1, t_1, l_beff, phi_a, N_t, RetValue);

            return RetValue;
        }

        public static double Calc(double phi, double phi_m, double f_y1, double t_1, double l_beff, double phi_a, double N_t)
        {
            double RetValue = MathEx.Min(phi * (phi_m * f_y1) * t_1 * l_beff, phi_a * N_t);

            if (EqEquation.IsLogginActive())
                EqKovRHSLocalYieldingOvingTens.WriteToLog(1, phi, phi_m, f_y1, t_1, l_beff, phi_a, N_t, RetValue);

            return RetValue;
        }
    }
}
