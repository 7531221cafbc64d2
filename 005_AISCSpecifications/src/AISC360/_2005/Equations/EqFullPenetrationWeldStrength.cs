/*
 * Computes a product of the PhiOmega factor, the stress F_BM and the area A_BM, optionally scaled
 * by a multiplier, and records the formula when logging is active. Each public Calc overload
 * computes the value first and only then hands it to the private WriteToLog, so the logged result
 * is the same double that is returned. The shorter overload passes 1 as the multiplier to the same
 * logging path.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqFullPenetrationWeldStrength : EqEquation
	{
        /// <summary>
        /// MustApplyTimesFactor chooses between a template that puts TimesFactor in front of the
        /// bracketed product and one that leaves it out. In both templates, {0} to {5} point at the
        /// six fixed tokens at the head of the array, and every later placeholder takes the symbol
        /// names and formatted values in array order. Inserting a value therefore means renumbering
        /// every placeholder after it.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double F_BM, double A_BM, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(582), TimesFactor.ToSmartString(DataType.Any), EquationNomenclatureAISC360.DisplayName(568), EquationNomenclatureAISC360.DisplayName(210), EquationNomenclatureAISC360.DisplayName(6), PhiOmega.ToSmartString(DataType.Any), F_BM.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_BM.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Eq. J2-2");
            else
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(582), EquationNomenclatureAISC360.DisplayName(568), EquationNomenclatureAISC360.DisplayName(210), EquationNomenclatureAISC360.DisplayName(6), PhiOmega.ToSmartString(DataType.Any), F_BM.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_BM.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Eq. J2-2");
        }

        public static double Calc(double TimesFactor, double PhiOmega, double F_BM, double A_BM)
        {
            // Example: TimesFactor 2, PhiOmega 0.75, F_BM 50 and A_BM 2 give 2 * (0.75*50*2) =
            // 150. Zero or negative inputs are not checked and pass straight into the product.
            double Result = TimesFactor * (PhiOmega * F_BM * A_BM);
            
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, PhiOmega, F_BM, A_BM, Result);
            }

            return Result;
        } // public static double Calc(double TimesFactor, double PhiOmega, double F_BM, double A_BM)
        
        public static double Calc(double PhiOmega, double F_BM, double A_BM)
        {
            // Example: 0.75*50*2 = 75.
            double Result = PhiOmega * F_BM * A_BM;
            
            if (IsLogginActive())
            {
                WriteToLog(1, PhiOmega, F_BM, A_BM, Result);
            }
            
            return Result;
        } // public static double Calc(double PhiOmega, double F_BM, double A_BM)

	} // public class EqFullPenetrationWeldStrength : EqEquation
} // namespace AISCSpecifications.AISC360._2005.Equations
