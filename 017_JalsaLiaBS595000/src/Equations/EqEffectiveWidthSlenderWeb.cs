/*
 * Computes an effective width for a slender web as 120·ε·t_w divided by (1 + (f_cw −
 * f_tw)/p_yw)·(1 + f_tw/f_cw), with an overload that multiplies the result by a factor. Each Calc
 * evaluates the formula itself and then, only if logging is active, passes inputs and result to
 * WriteToLog. WriteToLog prints the formula with symbol names and then with formatted values.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqEffectiveWidthSlenderWeb : EqEquation
    {
        /// <summary>
        /// Both format strings mirror the formula in Calc term for term. With a factor, slot 7
        /// holds it, symbols take 8–12, values 13–17 and the result 18; without it every index
        /// drops by one. Changing the formula means changing both Calc overloads and both strings.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double epsilon, double t_w, double f_cw, double f_tw,
            double p_yw, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                string format = "{6} = {7} * ((120*{8}*{9})/((1 + ({10} - {11})/{12})*(1 + {11}/{10}))) = {7} * ((120*{13}*{14})/((1 + ({15} - {16})/{17})*(1 + {16}/{15}))) = {5}{18}{5}";
                string[] values = new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.EffectiveWidthSLenderWeb_b_eff),
                    TimesFactor.ToSmartString(DataType.Unitless),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.ConstantEpsilon),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.WebThickness),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.WebCompressiveStress_fcw),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.WebTensileStress_ftw),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.WebDesignStrength),
                    epsilon.ToSmartString(DataType.Unitless),
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    f_cw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    f_tw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    p_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                };

                AddEquationToLog(format, values, "Cl. 3.6.2.4", EQuationPriority.Low);
            }
            else
            {
                string format = "{6} = (120*{7}*{8})/((1 + ({9} - {10})/{11})*(1 + {10}/{9})) = (120*{12}*{13})/((1 + ({14} - {15})/{16})*(1 + {15}/{14})) = {5}{17}{5}";
                string[] values = new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.EffectiveWidthSLenderWeb_b_eff),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.ConstantEpsilon),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.WebThickness),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.WebCompressiveStress_fcw),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.WebTensileStress_ftw),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.WebDesignStrength),
                    epsilon.ToSmartString(DataType.Unitless),
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    f_cw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    f_tw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    p_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                };

                AddEquationToLog(format, values, "Cl. 3.6.2.4", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double epsilon, double t_w, double f_cw, double f_tw, double p_yw)
        {
            // Example at factor 1: ε = 1, t_w = 10, f_cw = 100, f_tw = 50, p_yw = 275 gives 1 +
            // 50/275 ≈ 1.182 and 1 + 50/100 = 1.5, so 1200 / 1.773 ≈ 676.9. f_cw and p_yw are
            // divisors; with f_cw = 0 the double arithmetic yields an infinite or NaN term instead
            // of an exception.
            double r = TimesFactor * (120.0 * epsilon * t_w / ((1.0 + (f_cw - f_tw) / p_yw) * (1.0 + f_tw / f_cw)));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, epsilon, t_w, f_cw, f_tw, p_yw, r);
            }

            return r;
        }

        public static double Calc(double epsilon, double t_w, double f_cw, double f_tw, double p_yw)
        {
            // Repeats the formula rather than calling the factor overload, and logs with factor 1.
            double r = 120.0 * epsilon * t_w / ((1.0 + (f_cw - f_tw) / p_yw) * (1.0 + f_tw / f_cw));

            if (IsLogginActive())
            {
                WriteToLog(1, epsilon, t_w, f_cw, f_tw, p_yw, r);
            }

            return r;
        }
    }
}
