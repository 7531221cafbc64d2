/*
 * Computes the weld shear stress per unit length as V divided by the shear weld length L_wShear,
 * optionally scaled. When logging is active, it records the formula with V formatted as force,
 * L_wShear as length and the result as force per length. Each overload computes first and logs
 * afterwards, and entries have an empty reference string and medium priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBasePlateWeldShearStress : EqEquation
    {
        /// <summary>
        /// The factored and plain templates differ only in the "{7} * (...)" wrapper. In both
        /// arrays, the result symbol comes first, then the V and L_w_shear symbols, then the
        /// formatted values, in the order the placeholders read them.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double V, double L_wShear, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", 
                    "~*S~", 
                    "~Unit1~", 
                    "~symbol~", 
                    "~*I~", 
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.f_vWeld),
                    TimesFactor.ToSmartString(DataType.NONE), 
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.V),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_w_shear),
                    V.ToSmartString(DataType.NORM_FORCE1, "{2}[", "]{2}"), 
                    L_wShear.ToSmartString(DataType.NORM_LENGTH1, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.NORM_FORCE_PER_LENGTH, "{2}[", "]{2}")
                    }
                , 
                "", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", 
                    "~*S~", 
                    "~Unit1~", 
                    "~symbol~", 
                    "~*I~", 
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.f_vWeld),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.V),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_w_shear),
                    V.ToSmartString(DataType.NORM_FORCE1, "{2}[", "]{2}"),
                    L_wShear.ToSmartString(DataType.NORM_LENGTH1, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.NORM_FORCE_PER_LENGTH, "{2}[", "]{2}")
                    }
                ,
                "", EQuationPriority.Medium);

        }

        public static double Calc(double TimesFactor, double V, double L_wShear)
        {
            // Example: V = 9 and L_wShear = 18 give 0.5, and a factor of 1.1 gives 0.55. A zero
            // length yields infinity or NaN under double division, and that value is returned and
            // logged.
            double f_vWeld = TimesFactor*(V/L_wShear);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, V, L_wShear, f_vWeld);
            }
            return f_vWeld;
        }

        public static double Calc(double V, double L_wShear)
        {
            // This is the unfactored quotient; the integer 1 converts to 1.0 for the log.
            double f_vWeld = V / L_wShear;

            if (IsLogginActive())
            {
                WriteToLog(1, V, L_wShear, f_vWeld);
            }
            return f_vWeld;
        }
    }
}
