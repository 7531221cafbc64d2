/*
 * Computes a plate flexural capacity as phi times yield stress times plastic section modulus,
 * optionally scaled by a multiplier. Both Calc overloads compute first and log afterward only if
 * IsLogginActive is true. The three-argument form passes a factor of 1 into the shared WriteToLog.
 * Entries are logged with High priority, and the result is formatted with the moment data type.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqPlateFlexuralStrength : EqEquation
    {
        /// <summary>
        /// The factored template wraps the product in parentheses after the factor, while the plain
        /// one lists symbols and values directly. In both, the six leading markers take slots 0 to
        /// 5 and named symbols start at {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double F_y, double Z, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                    , EquationNomenclatureAISC360.DisplayName(439),
                    TimesFactor.ToSmartString(DataType.Unitless), EquationNomenclatureAISC360.DisplayName(560),
                    EquationNomenclatureAISC360.DisplayName(258), EquationNomenclatureAISC360.DisplayName(811),
                    phi.ToSmartString(DataType.Unitless), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Z.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "Eq. F2-1", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                    , EquationNomenclatureAISC360.DisplayName(439), 
                    EquationNomenclatureAISC360.DisplayName(560),
                    EquationNomenclatureAISC360.DisplayName(258), EquationNomenclatureAISC360.DisplayName(811),
                    phi.ToSmartString(DataType.Unitless), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Z.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "Eq. F2-1", EQuationPriority.High);
        }
        /// <summary>
        /// Calculates: M_n = TimesFactor*phi*F_y*Z
        /// </summary>
        public static double Calc(double TimesFactor, double phi, double F_y, double Z)
        {
            double Result = TimesFactor * (phi * F_y * Z);
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, F_y, Z, Result);
            return Result;
        }
        /// <summary>
        /// Calculates: M_n = phi*F_y*Z
        /// </summary>
        public static double Calc(double phi, double F_y, double Z)
        {
            // Example: phi = 0.9, F_y = 36 and Z = 2 give 64.8. Because phi is part of the
            // product, the returned value already carries the resistance factor, so callers must
            // not multiply by phi again.
            double Result = phi  *F_y  *Z;
            if (IsLogginActive())
                WriteToLog(1, phi, F_y, Z, Result);
            return Result;
        }
    }
}
