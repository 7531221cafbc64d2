/*
 * Computes a bolt's available shear strength as PhiOmega times the nominal shear stress F_nv times
 * the bolt area A_b, optionally scaled by TimesFactor. When logging is active it records the
 * equation as Eq. J3-1 with medium priority. Both Calc overloads finish the arithmetic first and
 * then pass all inputs and the result to WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using AISCSpecifications.AISC360._2005.Equations;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBoltAvailableShearStrength : EqEquation
    {
        
        private static void WriteToLog(double TimesFactor, double PhiOmega, double F_nv, double A_b, double Result)
        {
            // In the factored branch TimesFactor is printed at index 7 and repeated in the numeric
            // half. The plain branch starts its symbols at index 7 instead.
            if (MustApplyTimesFactor(TimesFactor) == true)
                    AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                 EquationNomenclatureAISC360.DisplayName(582), TimesFactor.ToSmartString(DataType.Unitless), EquationNomenclatureAISC360.DisplayName(568), 
                 EquationNomenclatureAISC360.DisplayName(228), EquationNomenclatureAISC360.DisplayName(5), PhiOmega.ToSmartString(DataType.Unitless),
                 F_nv.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_b.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                 Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Eq. J3-1", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(582), EquationNomenclatureAISC360.DisplayName(568), EquationNomenclatureAISC360.DisplayName(228),
                    EquationNomenclatureAISC360.DisplayName(5), PhiOmega.ToSmartString(DataType.Unitless),
                    F_nv.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_b.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Eq. J3-1", EQuationPriority.Medium);
        }

        public static double Calc(
            double TimesFactor,
            double PhiOmega, double F_nv, double A_b)
        {

            // Example: PhiOmega 0.75, F_nv 54 and A_b 0.601 give 40.5*0.601 = 24.3405 before
            // TimesFactor is applied. Zero or negative inputs are not rejected.
            double result = TimesFactor * (PhiOmega * F_nv * A_b );

            if (IsLogginActive())
                WriteToLog(TimesFactor,        PhiOmega,      F_nv,      A_b,       result);

            return result;
        }

        /// <summary>
        /// The overload without a multiplier passes 1.0 to WriteToLog, so the factored template is
        /// used only if MustApplyTimesFactor accepts 1.0.
        /// </summary>
        public static double Calc(
            double PhiOmega, double F_nv, double A_b)
        {

            double result = PhiOmega * F_nv * A_b;

            if (IsLogginActive())
                WriteToLog(1.0, PhiOmega, F_nv, A_b, result);

            return result;
        }


    }
}
