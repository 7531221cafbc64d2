/*
 * Returns the smaller of a yield term, phi*(phi_m*f_y1)*t_1*l_beff, and phi_a*N_s, times an
 * optional factor. When logging is active, it logs the formula under DG27 Sec. 3.11.3. Both Calc
 * overloads evaluate the same expression and hand the result to WriteToLog, the plain one with a
 * factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKovRHSLocalYieldingOvingComp : EqEquation
    {
        /// <summary>
        /// In the factored template, {8} to {14} name the symbols, {15} to {21} carry the
        /// substituted values and {22} carries the result. The plain template drops the factor at
        /// {7} and shifts each later index down by one. The parentheses in the template follow the
        /// grouping in Calc, so edit both together.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double phi_m, double f_y1, double t_1, double l_beff, double phi_a, double N_s, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (Min({8}*({9}*{10})*{11}*{12}, {13}*{14})) = {7} * (Min({15}*({16}*{17})*{18}*{19}, {20}*{21})) = {5}{22}{5}", new[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(140), DoubleExtension.ToSmartString(TimesFactor), Nomenclature.DisplayName(157), Nomenclature.DisplayName(159), Nomenclature.DisplayName(89), Nomenclature.DisplayName(179), Nomenclature.DisplayName(117), Nomenclature.DisplayName(158), Nomenclature.DisplayName(152), DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(phi_m), DoubleExtension.ToSmartString(f_y1, DataType.UStrength, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_1, DataType.ULength, "{2}[", "]{2}"), DoubleExtension.ToSmartString(l_beff, DataType.ULength, "{2}[", "]{2}"), DoubleExtension.ToSmartString(phi_a), DoubleExtension.ToSmartString(N_s, DataType.UForce, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.UForce, "{2}[", "]{2}") }, "DG27 Sec. 3.11.3");
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = Min({7}*({8}*{9})*{10}*{11}, {12}*{13}) = Min({14}*({15}*{16})*{17}*{18}, {19}*{20}) = {5}{21}{5}", new[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(140), Nomenclature.DisplayName(157), Nomenclature.DisplayName(159), Nomenclature.DisplayName(89), Nomenclature.DisplayName(179), Nomenclature.DisplayName(117), Nomenclature.DisplayName(158), Nomenclature.DisplayName(152), DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(phi_m), DoubleExtension.ToSmartString(f_y1, DataType.UStrength, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_1, DataType.ULength, "{2}[", "]{2}"), DoubleExtension.ToSmartString(l_beff, DataType.ULength, "{2}[", "]{2}"), DoubleExtension.ToSmartString(phi_a), DoubleExtension.ToSmartString(N_s, DataType.UForce, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.UForce, "{2}[", "]{2}") }, "DG27 Sec. 3.11.3");
            }
        }

        public static double Calc(double TimesFactor, double phi, double phi_m, double f_y1, double t_1, double l_beff, double phi_a, double N_s)
        {
            // The factor scales the minimum, not each term separately. Example: phi 0.9, phi_m 1,
            // f_y1 350, t_1 6 and l_beff 500 give 945000, while phi_a 0.9 and N_s 800000 give
            // 720000. The result is therefore 720000, or 1440000 with a factor of 2.
            double RetValue = TimesFactor * MathEx.Min(phi * (phi_m * f_y1) * t_1 * l_beff, phi_a * N_s);

            if (EqEquation.IsLogginActive())
                EqKovRHSLocalYieldingOvingComp.WriteToLog(TimesFactor, phi, phi_m, f_y1, t_1, l_beff, phi_a, N_s, RetValue);

            return RetValue;
        }

        public static double Calc(double phi, double phi_m, double f_y1, double t_1, double l_beff, double phi_a, double N_s)
        {
            double RetValue = MathEx.Min(phi * (phi_m * f_y1) * t_1 * l_beff, phi_a * N_s);

            if (EqEquation.IsLogginActive())
                EqKovRHSLocalYieldingOvingComp.WriteToLog(1, phi, phi_m, f_y1, t_1, l_beff, phi_a, N_s, RetValue);

            return RetValue;
        }
    }
}
