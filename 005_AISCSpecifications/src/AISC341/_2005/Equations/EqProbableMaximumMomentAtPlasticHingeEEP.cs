
/*
 * Computes M_pr as the product C_pr·R_y·F_y·Z_e, optionally scaled by a factor, and can write the
 * substituted equation to the shared log. Each Calc overload computes the product and returns it.
 * It calls WriteToLog only while EqEquation.IsLogginActive is on, so logging never changes the
 * value. WriteToLog asks EqEquation.MustApplyTimesFactor whether to print the factor, and picks
 * between two format strings that differ only in that prefix. The overload with no factor hands 1
 * to the log. The result symbol M_pr is the one EqProbableMaximumMomentAtFaceColumnForFP reads,
 * and its entries are logged at High priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;


namespace AISCSpecifications.AISC341._2005.Equations
{
    public class EqProbableMaximumMomentAtPlasticHingeEEP : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double C_pr, double R_y, double F_y, double Z_e, double Result)
        {
            // The factor is printed only when MustApplyTimesFactor accepts it. Both branches must
            // list the same symbols and values, in the same order as their format indices.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // C_pr and R_y are formatted as dimensionless and F_y and Z_e with units, while
                // the result is formatted as a length-force value. That unit type is what a stress
                // times a section modulus yields.
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}*{10}*{11}) = {7} * ({12}*{13}*{14}*{15}) = {5}{16}{5}", new string[17]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_pr),
                    TimesFactor.ToSmartString(DataType.DIMENSIONLESS),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Cpr),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.R_y),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Z_e),
                    C_pr.ToSmartString(DataType.DIMENSIONLESS),
                    R_y.ToSmartString(DataType.DIMENSIONLESS),
                    F_y.ToSmartString(DataType.FORCE_PER_AREA, "{2}[", "]{2}"),
                    Z_e.ToSmartString(DataType.SECTION_MODULUS, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.LENGTH_FORCE_UNIT, "{2}[", "]{2}")
                }, "AISC 358 Eq. 2.4.3-1", EQuationPriority.High);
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
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_pr),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Cpr),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.R_y),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Z_e),
                    C_pr.ToSmartString(DataType.DIMENSIONLESS),
                    R_y.ToSmartString(DataType.DIMENSIONLESS),
                    F_y.ToSmartString(DataType.FORCE_PER_AREA, "{2}[", "]{2}"),
                    Z_e.ToSmartString(DataType.SECTION_MODULUS, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.LENGTH_FORCE_UNIT, "{2}[", "]{2}")
                }, "AISC 358 Eq. 2.4.3-1", EQuationPriority.High);
            }
        }

        /// <param name="TimesFactor">
        /// Times Factor is used for unit conversions usually. In case only a convertion is needed you can pass "1"
        /// </param>
        public static double Calc(double TimesFactor, double C_pr, double R_y, double F_y, double Z_e)
        {
            // The factor multiplies the finished product. For example, C_pr=1.15, R_y=1.1, F_y=50
            // and Z_e=100 give 1.265·50·100 = 6325. A factor of 1/12 would give about 527.08.
            double result = TimesFactor * (C_pr * R_y * F_y * Z_e);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, C_pr, R_y, F_y, Z_e, result);
            }
            return result;
        }

        public static double Calc(double C_pr, double R_y, double F_y, double Z_e)
        {
            // Because multiplication has no order effect, any zero input gives 0. Negative inputs
            // carry their sign through to the result.
            double result = C_pr * R_y * F_y * Z_e;
            if (EqEquation.IsLogginActive())
            {
                // 1 is passed as the factor so the log reports the plain formula through the same
                // WriteToLog path.
                WriteToLog(1, C_pr, R_y, F_y, Z_e, result);
            }
            return result;
        }
    }
}
