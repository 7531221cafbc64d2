
/*
 * Computes PhiOmega_n·F_u·A_e, optionally scaled by a factor, and can log the substituted equation
 * at High priority. Each Calc overload forms the product and returns it. It calls WriteToLog only
 * while EqEquation.IsLogginActive is on, so the result does not depend on logging. WriteToLog
 * consults EqEquation.MustApplyTimesFactor to decide whether the factor is printed ahead of the
 * bracketed product. The overload without a factor passes 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;


namespace AISCSpecifications.AISC341._2005.Equations
{
    public class EqSeismicBoltedTensileRupture : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double PhiOmega_n, double F_u, double A_e, double Result)
        {
            // Both branches log the same three inputs. They differ only in whether the factor and
            // its brackets are printed, which shifts the later indices by one.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The area value is printed under the symbol An even though the parameter is A_e.
                // The symbol list and the value list are separate and have to stay in the same
                // order.
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}", new string[15]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Rn),
                    TimesFactor.ToSmartString(DataType.DIMENSIONLESS),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.phi_Omega_n),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_u),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.An),
                    PhiOmega_n.ToSmartString(DataType.DIMENSIONLESS),
                    F_u.ToSmartString(DataType.FORCE_PER_AREA, "{2}[", "]{2}"),
                    A_e.ToSmartString(DataType.AREA_PER_LENGTH, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}")
                }, "AISC 358 Eq. 7.6-10", EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}", new string[14]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Rn),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.phi_Omega_n),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_u),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.An),
                    PhiOmega_n.ToSmartString(DataType.DIMENSIONLESS),
                    F_u.ToSmartString(DataType.FORCE_PER_AREA, "{2}[", "]{2}"),
                    A_e.ToSmartString(DataType.AREA_PER_LENGTH, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}")
                }, "AISC 358 Eq. 7.6-10", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double PhiOmega_n, double F_u, double A_e)
        {
            // Example: PhiOmega_n=0.75, F_u=65 and A_e=3.0 give 0.75·65·3.0 = 146.25. A factor of
            // 2 gives 292.5.
            double result = TimesFactor * (PhiOmega_n * F_u * A_e);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, PhiOmega_n, F_u, A_e, result);
            }
            return result;
        }

        public static double Calc(double PhiOmega_n, double F_u, double A_e)
        {
            // The product is the same as in the factored overload with the factor fixed at 1. Any
            // zero input yields 0.
            double result = PhiOmega_n * F_u * A_e;
            if (EqEquation.IsLogginActive())
            {
                // 1 is passed so the log uses the same path as the factored overload.
                WriteToLog(1, PhiOmega_n, F_u, A_e, result);
            }
            return result;
        }
    }
}
