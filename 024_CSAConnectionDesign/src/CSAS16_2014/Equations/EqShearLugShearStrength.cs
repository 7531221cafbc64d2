using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// <c>EqShearLugShearStrength</c> provides static methods to calcuate the factored shear strength of a lug-plate.
    /// </summary>
    public class EqShearLugShearStrength : EqEquation
    {
        /// <summary>
        /// Logs the lug shear strength. The symbol given for phi is phi_c, while the parameter
        /// describes a steel factor.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_y, double b_lug, double t_lug, double Result)
        {
            // Only the log layout depends on this test. The numeric result is produced in Calc.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The constant 0.66 appears in the template and in Calc, so both must be changed
                // together. {7} is the factor, shown twice.
                AddEquationToLog("{6} = {7} * ({8}*0.66*{9}*{10}*{11}) = {7} * ({12}*0.66*{13}*{14}*{15}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.V_rLug_BasePlate),
                    TimesFactor.ToSmartString(),
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.phi_c_BasePlate),
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.f_y_BasePlate_1),
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.b_lug_BasePlate_1),
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.t_lug_BasePlate),
                    phi.ToSmartString(),
                    f_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                    b_lug.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_lug.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 13.4", EQuationPriority.High);
            }
            else
            {
                // Unfactored template, with indices one lower than in the factored branch.
                AddEquationToLog("{6} = {7}*0.66*{8}*{9}*{10} = {11}*0.66*{12}*{13}*{14} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.V_rLug_BasePlate),
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.phi_c_BasePlate),
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.f_y_BasePlate_1),
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.b_lug_BasePlate_1),
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.t_lug_BasePlate),
                    phi.ToSmartString(),
                    f_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                    b_lug.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_lug.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 13.4", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Calcuates the factored shear strength of a lug-plate. 
        /// </summary>
        /// <param name="TimesFactor">The factor the result is supposed to be multiplied by.</param>
        /// <param name="phi">The material strength reduction factor for steel.</param>
        /// <param name="f_y">Specification of yield strength of steel in <see langword="double"/>[MPa].</param>
        /// <param name="b_lug">The breadth of the lug-plate.</param>
        /// <param name="t_lug">The thickness of the lug-plate.</param>
        /// <returns><c>double</c>: The factored shear strength of a lug-plate (V_rLug).</returns>
        public static double Calc(double TimesFactor, double phi, double f_y, double b_lug, double t_lug)
        {
            // For example, phi 0.9, f_y 350, b_lug 100 and t_lug 20 give 0.9 × 0.66 × 350 × 2000 =
            // 415800. The factor multiplies the whole product.
            var Result = TimesFactor * (phi * 0.66 * f_y * b_lug * t_lug);

            if (IsLogginActive()) { WriteToLog(TimesFactor, phi, f_y, b_lug, t_lug, Result); }

            return Result;
        }


        /// <summary>
        /// Calcuates the factored shear strength of a lug-plate.
        /// </summary>
        /// <param name="phi">The material strength reduction factor for steel.</param>
        /// <param name="f_y">Specification of yield strength of steel in <see langword="double"/>[MPa].</param>
        /// <param name="b_lug">The breadth of the lug-plate.</param>
        /// <param name="t_lug">The thickness of the lug-plate.</param>
        /// <returns><c>double</c>: The factored shear strength of a lug-plate (V_rLug).</returns>
        public static double Calc(double phi, double f_y, double b_lug, double t_lug)
        {
            // Unfactored form. A zero b_lug or t_lug gives zero strength with no error raised.
            var Result = phi * 0.66 * f_y * b_lug * t_lug;

            if (IsLogginActive()) { WriteToLog(1, phi, f_y, b_lug, t_lug, Result); }

            return Result;
        }


    }
}
