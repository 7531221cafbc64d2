
/*
 * Computes PhiOmega_d·F_y·b_p·t_p, optionally scaled by a factor, and can log the substituted
 * equation at High priority. Each Calc overload forms the product before any logging and returns
 * it unchanged. It calls WriteToLog only when EqEquation.IsLogginActive is on. WriteToLog asks
 * EqEquation.MustApplyTimesFactor whether the factor should appear, and picks the matching format
 * string. The overload without a factor passes 1 so both overloads share one logging path.
 */
using ConnectionDesignFramework.Design;
using General.Core;


namespace AISCSpecifications.AISC341._2005.Equations
{
    public class EqSeismicTensileYielding : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double PhiOmega_d, double F_y, double b_p, double t_p, double Result)
        {
            // Both branches log the same four inputs and the result. Only the factor prefix
            // differs, and it shifts the later indices by one.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // b_p is printed under the symbol b. Its value and t_p are formatted as short
                // lengths and the result as a force.
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}*{10}*{11}) = {7} * ({12}*{13}*{14}*{15}) = {5}{16}{5}", new string[17]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Rn),
                    TimesFactor.ToSmartString(DataType.DIMENSIONLESS),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.phi_Omega_d),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                    PhiOmega_d.ToSmartString(DataType.DIMENSIONLESS),
                    F_y.ToSmartString(DataType.FORCE_PER_AREA, "{2}[", "]{2}"),
                    b_p.ToSmartString(DataType.LENGTH_SHORT, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.LENGTH_SHORT, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}")
                }, "AISC 358 Eq. 7.6-9", EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}*{8}*{9}*{10} = {11}*{12}*{13}*{14} = {5}{15}{5}", new string[16]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Rn),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.phi_Omega_d),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                    PhiOmega_d.ToSmartString(DataType.DIMENSIONLESS),
                    F_y.ToSmartString(DataType.FORCE_PER_AREA, "{2}[", "]{2}"),
                    b_p.ToSmartString(DataType.LENGTH_SHORT, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.LENGTH_SHORT, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}")
                }, "AISC 358 Eq. 7.6-9", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double PhiOmega_d, double F_y, double b_p, double t_p)
        {
            // The factor multiplies the finished product. For example, PhiOmega_d=0.9, F_y=50,
            // b_p=8 and t_p=0.75 give 0.9·50·8·0.75 = 270, and a factor of 2 gives 540.
            double result = TimesFactor * (PhiOmega_d * F_y * b_p * t_p);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, PhiOmega_d, F_y, b_p, t_p, result);
            }
            return result;
        }

        public static double Calc(double PhiOmega_d, double F_y, double b_p, double t_p)
        {
            // This is the same product without the factor. Any zero input gives 0, and changes to
            // the formula must also be made in the factored overload and both log formats.
            double result = PhiOmega_d * F_y * b_p * t_p;
            if (EqEquation.IsLogginActive())
            {
                // 1 is passed so the log reports the same result this overload returns.
                WriteToLog(1, PhiOmega_d, F_y, b_p, t_p, result);
            }
            return result;
        }
    }
}
