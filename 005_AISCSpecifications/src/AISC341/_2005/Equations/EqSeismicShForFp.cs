
/*
 * Computes the length S_h as S_1 + s·(n/2 − 1), optionally scaled by a factor, and can log the
 * substituted equation. Each Calc overload evaluates the expression and returns it. It calls
 * WriteToLog only while EqEquation.IsLogginActive is on. WriteToLog uses
 * EqEquation.MustApplyTimesFactor to decide whether the factor is printed. The overload without a
 * factor passes 1. The logged result symbol S_h is the same symbol
 * EqProbableMaximumMomentAtFaceColumnForFP takes as input.
 */
using ConnectionDesignFramework.Design;
using General.Core;


namespace AISCSpecifications.AISC341._2005.Equations
{
    public class EqSeismicShForFp : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double S_1, double s, double n, double Result)
        {
            // The two branches differ only in the factor prefix and its brackets, so indices after
            // {6} shift by one between them.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // n is printed as dimensionless, while S_1, s and the result are printed as short
                // lengths.
                EqEquation.AddEquationToLog("{6} = {7} * ({8} + {9}*({10}/2 - 1)) = {7} * ({11} + {12}*({13}/2 - 1)) = {5}{14}{5}", new string[15]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.S_h),
                    TimesFactor.ToSmartString(DataType.DIMENSIONLESS),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.S_1),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.s),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.nb_number_of_bolts_at_bolted_flange_plate_connections),
                    S_1.ToSmartString(DataType.LENGTH_SHORT, "{2}[", "]{2}"),
                    s.ToSmartString(DataType.LENGTH_SHORT, "{2}[", "]{2}"),
                    n.ToSmartString(DataType.DIMENSIONLESS),
                    Result.ToSmartString(DataType.LENGTH_SHORT, "{2}[", "]{2}")
                }, "AISC 358 Eq. 7.6-5", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7} + {8}*({9}/2 - 1) = {10} + {11}*({12}/2 - 1) = {5}{13}{5}", new string[14]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.S_h),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.S_1),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.s),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.nb_number_of_bolts_at_bolted_flange_plate_connections),
                    S_1.ToSmartString(DataType.LENGTH_SHORT, "{2}[", "]{2}"),
                    s.ToSmartString(DataType.LENGTH_SHORT, "{2}[", "]{2}"),
                    n.ToSmartString(DataType.DIMENSIONLESS),
                    Result.ToSmartString(DataType.LENGTH_SHORT, "{2}[", "]{2}")
                }, "AISC 358 Eq. 7.6-5", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double S_1, double s, double n)
        {
            // n is a double, so n/2 keeps the half. For example, S_1=2, s=3 and n=8 give 2+3·3 =
            // 11. n=3 gives 2+3·0.5 = 3.5. n=2 gives S_1 itself. n below 2 makes the term
            // negative, and the result falls below S_1.
            double result = TimesFactor * (S_1 + s * (n / 2 - 1));
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, S_1, s, n, result);
            }
            return result;
        }

        public static double Calc(double S_1, double s, double n)
        {
            // If n were an int here, 3/2 would truncate to 1 and odd counts would change the
            // result. The same holds for the factored overload.
            double result = S_1 + s * (n / 2 - 1);
            if (EqEquation.IsLogginActive())
            {
                // 1 is passed as the factor, and MustApplyTimesFactor decides whether it is
                // printed.
                WriteToLog(1, S_1, s, n, result);
            }
            return result;
        }
    }
}
