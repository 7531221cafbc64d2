
/*
 * Computes F_pr by dividing the moment M_f by the lever arm d + t_p, optionally scaled by a
 * factor. It can log the substituted equation at Low priority. Each Calc overload computes the
 * quotient first and calls WriteToLog only when EqEquation.IsLogginActive is on. WriteToLog lets
 * EqEquation.MustApplyTimesFactor choose whether the factor is printed. The overload without a
 * factor forwards 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;


namespace AISCSpecifications.AISC341._2005.Equations
{
    public class EqSeismicFprForFP : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double M_f, double d, double t_p, double Result)
        {
            // When the factor is printed it wraps the whole quotient. Without it the array loses
            // that entry and later indices move down by one.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The bracket around {9} + {10} in the text mirrors the parentheses in Calc.
                // Dropping either would change the meaning of the printed formula.
                EqEquation.AddEquationToLog("{6} = {7} * ({8}/({9} + {10})) = {7} * ({11}/({12} + {13})) = {5}{14}{5}", new string[15]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_pr),
                    TimesFactor.ToSmartString(DataType.DIMENSIONLESS),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_f),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                    M_f.ToSmartString(DataType.LENGTH_FORCE_UNIT, "{2}[", "]{2}"),
                    d.ToSmartString(DataType.LENGTH_SHORT, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.LENGTH_SHORT, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}")
                }, "AISC 358 Eq. 7.6-7", EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}/({8} + {9}) = {10}/({11} + {12}) = {5}{13}{5}", new string[14]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_pr),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_f),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                    M_f.ToSmartString(DataType.LENGTH_FORCE_UNIT, "{2}[", "]{2}"),
                    d.ToSmartString(DataType.LENGTH_SHORT, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.LENGTH_SHORT, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}")
                }, "AISC 358 Eq. 7.6-7", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double M_f, double d, double t_p)
        {
            // The parentheses make the sum the divisor. For example, M_f=1200, d=18 and t_p=0.75
            // give 1200/18.75 = 64, and a factor of 2 gives 128. If d + t_p is 0, double division
            // yields infinity or NaN rather than throwing.
            double result = TimesFactor * (M_f / (d + t_p));
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, M_f, d, t_p, result);
            }
            return result;
        }

        public static double Calc(double M_f, double d, double t_p)
        {
            // Without the parentheses this would become M_f/d + t_p. Both overloads must keep
            // them.
            double result = M_f / (d + t_p);
            if (EqEquation.IsLogginActive())
            {
                // 1 is sent as the factor so both overloads log through the same branch logic.
                WriteToLog(1, M_f, d, t_p, result);
            }
            return result;
        }
    }
}
