/*
 * Computes the weld stress per unit length from bending as M times cWeld divided by Iweld, with an
 * optional multiplying factor. When logging is active, it writes both the symbolic and numeric
 * forms. M is formatted as moment, cWeld as length, Iweld with the SECTION_MODULUS type and the
 * result as force per length. Each overload evaluates the expression before logging, so the logged
 * result is the returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBasePlateWeldBendingStress : EqEquation
    {
        
        /// <summary>
        /// The factored template needs placeholders up to {14} and the plain one up to {13}. The
        /// array carries the symbol names for M, cWeld and Iweld followed by their formatted
        /// values, and this order must match the template indices exactly.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double M, double cWeld, double Iweld, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", 
                    "~*S~", 
                    "~Unit1~", 
                    "~symbol~", 
                    "~*I~", 
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.f_bWeld),
                    TimesFactor.ToSmartString(DataType.NONE), 
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c_weld),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.I),
                    M.ToSmartString(DataType.NORM_MOMENT1, "{2}[", "]{2}"), 
                    cWeld.ToSmartString(DataType.NORM_LENGTH1, "{2}[", "]{2}"),
                    Iweld.ToSmartString(DataType.SECTION_MODULUS, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.NORM_FORCE_PER_LENGTH, "{2}[", "]{2}")
                    }
                , 
                "", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", 
                    "~*S~", 
                    "~Unit1~", 
                    "~symbol~", 
                    "~*I~", 
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.f_bWeld),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c_weld),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.I),
                    M.ToSmartString(DataType.NORM_MOMENT1, "{2}[", "]{2}"),
                    cWeld.ToSmartString(DataType.NORM_LENGTH1, "{2}[", "]{2}"),
                    Iweld.ToSmartString(DataType.SECTION_MODULUS, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.NORM_FORCE_PER_LENGTH, "{2}[", "]{2}")
                    }
                ,
                "", EQuationPriority.Medium);

        }


        public static double Calc(double TimesFactor, double M, double cWeld, double Iweld)
        {
            // The multiplication happens before the division, left to right. Example: M = 100,
            // cWeld = 3 and Iweld = 50 give 100*3/50 = 6, and a factor of 1.5 gives 9. If Iweld is
            // zero, the result is infinity or NaN, not an exception.
            double f_bWeld = TimesFactor*(M*cWeld/Iweld);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, M, cWeld, Iweld, f_bWeld);
            }
            return f_bWeld;
        }

        public static double Calc(double M, double cWeld, double Iweld)
        {
            // Same expression without a factor; the log receives 1.
            double f_bWeld = M * cWeld / Iweld;

            if (IsLogginActive())
            {
                WriteToLog(1, M, cWeld, Iweld, f_bWeld);
            }
            return f_bWeld;
        }
    }
}
