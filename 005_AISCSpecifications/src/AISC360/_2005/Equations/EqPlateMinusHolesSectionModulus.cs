/*
 * Converts a moment of inertia into a section modulus by dividing by half the plate depth L,
 * optionally scaled by a multiplier. The I_np symbol shown in its log is the same nomenclature
 * entry that EqPlateMinusHolesInertia logs as its result. Each Calc overload computes first and
 * logs through WriteToLog only when IsLogginActive is true. The two-argument form passes a factor
 * of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqPlateMinusHolesSectionModulus : EqEquation
    {
        /// <summary>
        /// Both templates show the divisor as L/2 to match the arithmetic, and the result is
        /// formatted with the section-modulus data type.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double I_np, double L, double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/({9}/2)) = {7} * ({10}/({11}/2)) = {5}{12}{5}",
                    new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                    , EquationNomenclatureAISC360.DisplayName(673),
                    TimesFactor.ToSmartString(DataType.Unitless), EquationNomenclatureAISC360.DisplayName(314),  
                    EquationNomenclatureAISC360.DisplayName(356), 
                    I_np.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}"), L.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                    Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}/({8}/2) = {9}/({10}/2) = {5}{11}{5}",
                    new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                    , EquationNomenclatureAISC360.DisplayName(673),
                    EquationNomenclatureAISC360.DisplayName(314),  
                    EquationNomenclatureAISC360.DisplayName(356), 
                    I_np.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}"), L.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                    Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
        }
        /// <summary>
        /// Calculates: S_np = TimesFactor*I_np/(L/2)
        /// </summary>
        public static double Calc(double TimesFactor, double I_np, double L)
        {
            // The division inside the parentheses runs first, and the factor is applied to the
            // finished modulus.
            double Result = TimesFactor * (I_np / (L / 2));
            if (IsLogginActive())
                WriteToLog(TimesFactor, I_np, L, Result);
            return Result;
        }
        /// <summary>
        /// Calculates: S_np = I_np/(L/2)
        /// </summary>
        public static double Calc(double I_np, double L)
        {
            // Example: I_np = 49.33 and L = 12 give 49.33/6 ≈ 8.22. L = 0 gives an infinity or NaN
            // through double division rather than an exception.
            double Result = I_np / (L / 2);
            if (IsLogginActive())
                WriteToLog(1, I_np, L, Result);
            return Result;
        }
    }
}
