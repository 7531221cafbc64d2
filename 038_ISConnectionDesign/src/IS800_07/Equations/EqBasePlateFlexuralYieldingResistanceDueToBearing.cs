/*
 * Computes a plate's flexural resistance per unit width from yield stress and thickness, divided
 * by gamma_m0 and optionally scaled. When logging is on, it logs the value at high priority under
 * the Mdd symbol with a clause label.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using System;
    using General.Core;
    using ConnectionDesignFramework.Design;

	public class EqBasePlateFlexuralYieldingResistanceDueToBearing : EqEquation
    {
        /// <summary>
        /// The thickness parameter t is shown under the t_p symbol. f_y is formatted as a stress,
        /// gamma_m0 as a plain number, and the result as a moment.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_y, double t, double gamma_m0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * (1.2*{8}*{9}{1}2.0{1}/(6.0*{10})) = {7} * (1.2*{11}*{12}{1}2.0{1}/(6.0*{13})) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.Mdd), TimesFactor.ToSmartString(DataType.Integer), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.f_y), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.t_p), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.gamma_m0), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t.ToSmartString(DataType.Double, "{2}[", "]{2}"), gamma_m0.ToSmartString(DataType.Double), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "Cl. 7.4.3.1", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(@"{6} = 1.2*{7}*{8}{1}2.0{1}/(6.0*{9}) = 1.2*{10}*{11}{1}2.0{1}/(6.0*{12}) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.Mdd), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.f_y), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.t_p), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.gamma_m0), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t.ToSmartString(DataType.Double, "{2}[", "]{2}"), gamma_m0.ToSmartString(DataType.Double), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "Cl. 7.4.3.1", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double f_y, double t, double gamma_m0)
        {
            // t²/6 is the elastic section modulus of a unit-width strip; it is multiplied by 1.2
            // f_y and divided by gamma_m0. Example: f_y = 250, t = 20, gamma_m0 = 1.1 gives 1.2 ×
            // 250 × 400 / 6.6 ≈ 18182.
            double Mdd = TimesFactor * (1.2 * f_y * Math.Pow(t, 2.0) / (6.0 * gamma_m0));

            if (IsLogginActive())
                WriteToLog(TimesFactor, f_y, t, gamma_m0, Mdd);

            return Mdd;
        }

        public static double Calc(double f_y, double t, double gamma_m0)
        {
            // Unscaled form, and 1.0 is passed to the writer. gamma_m0 = 0 is not checked, and
            // double division then gives infinity or NaN.
            double Mdd = 1.2 * f_y * Math.Pow(t, 2.0) / (6.0 * gamma_m0);

            if (IsLogginActive())
                WriteToLog(1.0, f_y, t, gamma_m0, Mdd);
            
            return Mdd;
        }
    }
}
