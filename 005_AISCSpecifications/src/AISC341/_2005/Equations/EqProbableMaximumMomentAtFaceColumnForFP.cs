
/*
 * Computes the moment M_f as M_pr + V_h·S_h and can record the substituted formula in the equation
 * log shared through EqEquation. Both Calc overloads evaluate the formula first. They call
 * WriteToLog only when EqEquation.IsLogginActive reports logging on, so the returned value is the
 * same whether or not logging runs. The overload without a factor passes 1 to WriteToLog, and
 * EqEquation.MustApplyTimesFactor then decides whether the factor is printed. The symbols it
 * reads, S_h and M_pr, are the result symbols logged by EqSeismicShForFp and
 * EqProbableMaximumMomentAtPlasticHingeEEP, and its own result symbol M_f is the one
 * EqSeismicFprForFP takes in.
 */
using ConnectionDesignFramework.Design;
using General.Core;


namespace AISCSpecifications.AISC341._2005.Equations
{
    public class EqProbableMaximumMomentAtFaceColumnForFP : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double M_pr, double V_h, double S_h, double Result)
        {
            // If MustApplyTimesFactor accepts the factor, the text shows it multiplying the whole
            // bracketed sum. Otherwise it is left out and the array is one entry shorter, so every
            // index from {7} on differs between the two branches.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Slots {0} to {5} are fixed tokens that every equation here passes the same way,
                // and names and values start at {6}. {7} is used twice so the factor shows in both
                // the symbolic and the numeric half.
                EqEquation.AddEquationToLog("{6} = {7} * ({8} + {9}*{10}) = {7} * ({11} + {12}*{13}) = {5}{14}{5}", new string[15]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_f),
                    TimesFactor.ToSmartString(DataType.DIMENSIONLESS),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_pr),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.V_h),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.S_h),
                    M_pr.ToSmartString(DataType.LENGTH_FORCE_UNIT, "{2}[", "]{2}"),
                    V_h.ToSmartString(DataType.FORCE, "{2}[", "]{2}"),
                    S_h.ToSmartString(DataType.LENGTH_SHORT, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.LENGTH_FORCE_UNIT, "{2}[", "]{2}")
                }, "AISC 358 Eq. 7.6-6", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7} + {8}*{9} = {10} + {11}*{12} = {5}{13}{5}", new string[14]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_f),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_pr),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.V_h),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.S_h),
                    M_pr.ToSmartString(DataType.LENGTH_FORCE_UNIT, "{2}[", "]{2}"),
                    V_h.ToSmartString(DataType.FORCE, "{2}[", "]{2}"),
                    S_h.ToSmartString(DataType.LENGTH_SHORT, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.LENGTH_FORCE_UNIT, "{2}[", "]{2}")
                }, "AISC 358 Eq. 7.6-6", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double M_pr, double V_h, double S_h)
        {
            // The factor scales the sum as a whole, so V_h*S_h must already be in the moment unit
            // of M_pr. For example, M_pr=1000, V_h=50 and S_h=4 give 1000+200=1200, and a factor
            // of 2 gives 2400.
            double result = TimesFactor * (M_pr + V_h * S_h);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, M_pr, V_h, S_h, result);
            }
            return result;
        }

        public static double Calc(double M_pr, double V_h, double S_h)
        {
            // This is the same formula without the factor, and 1 is passed to the log so the
            // printed result matches.
            double result = M_pr + V_h * S_h;
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1, M_pr, V_h, S_h, result);
            }
            return result;
        }
    }
}
