using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// <c>EqShearLugRecBearingLimit</c> provides static methods to calculate the local bearing limit of a shear-lug loaded by shear. 
    /// </summary>
    public class EqShearLugRecBearingLimit : EqEquation
    {

        /// <summary>
        /// Logs the bearing limit, listing V_r_Lug as the result symbol. The constant 1.3 is
        /// written literally into both templates and must match Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_c, double A_l, double Result)
        {
            // The factored template shows the factor multiplying the whole bracketed product.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // phi is formatted without a unit because it is dimensionless, while f_c is
                // formatted as a pressure and A_l as an area.
                AddEquationToLog("{6} = {7} * ({8}*1.3*{9}*{10}) = {7} * ({11}*1.3*{12}*{13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.V_r_Lug_BasePlate),
                    TimesFactor.ToSmartString(),
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.phi_c_BasePlate),
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.f_c_BasePlate),
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.A_l_BasePlate),
                    phi.ToSmartString(),
                    f_c.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                    A_l.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "AISC DG1 Sec 3.5.2", EQuationPriority.High);
            }
            else
            {
                // The unfactored template shifts the substituted values down by one placeholder.
                AddEquationToLog("{6} = {7}*1.3*{8}*{9} = {10}*1.3*{11}*{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.V_r_Lug_BasePlate),
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.phi_c_BasePlate),
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.f_c_BasePlate),
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.A_l_BasePlate),
                    phi.ToSmartString(),
                    f_c.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                    A_l.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "AISC DG1 Sec 3.5.2", EQuationPriority.High);
            }
        }


        /// <summary>
        /// Calculates the local bearing limit of a shear-lug loaded by shear. 
        /// </summary>
        /// <param name="TimesFactor">The factor the result is supposed to be multiplied by.</param>
        /// <param name="phi">The material strength reduction factor for bearing on concrete.</param>
        /// <param name="f_c">Specification of compressive strength of concrete in <see langword="double"/>[MPa].</param>
        /// <param name="A_l">Loaded area in the direction of the loading force.</param>
        /// <returns>The local bearing limit of a shear-lug loaded by shear (V_rLug).</returns>
        public static double Calc(double TimesFactor, double phi, double f_c, double A_l)
        {
            // For example, phi 0.65, f_c 25 and A_l 45000 give 0.65 × 1.3 × 25 × 45000 ≈ 950625.
            // The units of the result follow the units of f_c × A_l.
            var Result = TimesFactor * (phi * 1.3 * f_c * A_l);

            if (IsLogginActive()) { WriteToLog(TimesFactor, phi, f_c, A_l, Result); }

            return Result;
        }


        /// <summary>
        /// Calculates the local bearing limit of a shear-lug loaded by shear. 
        /// </summary>
        /// <param name="phi">The material strength reduction factor for bearing on concrete.</param>
        /// <param name="f_c">Specification of compressive strength of concrete in <see langword="double"/>[MPa].</param>
        /// <param name="A_l">Loaded area in the direction of the loading force.</param>
        public static double Calc(double phi, double f_c, double A_l)
        {
            // Same product with no factor. Logging receives 1 so the plain template is used.
            var Result = phi * 1.3 * f_c * A_l;

            if (IsLogginActive()) { WriteToLog(1, phi, f_c, A_l, Result); }

            return Result;
        }


    }
}
