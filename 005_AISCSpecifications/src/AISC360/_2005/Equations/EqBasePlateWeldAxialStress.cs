/*
 * Computes the weld stress per unit length caused by axial force, as P divided by the weld length
 * L_w, with an optional multiplying factor. When logging is active, it records the formula with P
 * formatted as force, L_w as length and the result as force per length. Each Calc overload
 * computes first and logs second, and entries have an empty reference string and medium priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBasePlateWeldAxialStress : EqEquation
    {
        /// <summary>
        /// The factor template inserts the factor at {7} and repeats it in the numeric half. Both
        /// arrays list the result symbol, the P and L_w symbols, and then their formatted values,
        /// in that order.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double P, double L_w, double Result)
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
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.f_aWeld),
                    TimesFactor.ToSmartString(DataType.NONE), 
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_w),
                    P.ToSmartString(DataType.NORM_FORCE1, "{2}[", "]{2}"), 
                    L_w.ToSmartString(DataType.NORM_LENGTH1, "{2}[", "]{2}"),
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
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.f_aWeld),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_w),
                    P.ToSmartString(DataType.NORM_FORCE1, "{2}[", "]{2}"),
                    L_w.ToSmartString(DataType.NORM_LENGTH1, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.NORM_FORCE_PER_LENGTH, "{2}[", "]{2}")
                    }
                ,
                "", EQuationPriority.Medium);

        }

        public static double Calc(double TimesFactor, double P, double L_w)
        {
            // Example: P = 12 and L_w = 24 give 0.5 per unit length, and a factor of 2 gives 1.0.
            // A zero L_w produces infinity or NaN under double division, not an exception.
            double f_awWeld = TimesFactor*(P/L_w);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, P, L_w, f_awWeld);
            }
            return f_awWeld;
        }

        public static double Calc(double P, double L_w)
        {
            // This overload has no factor; the integer 1 becomes 1.0 for the log.
            double f_awWeld = P / L_w;

            if (IsLogginActive())
            {
                WriteToLog(1, P, L_w, f_awWeld);
            }
            return f_awWeld;
        }
    }
}
