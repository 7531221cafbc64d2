/*
 * Computes the product PhiOmega * F_w * A_w, optionally multiplied by TimesFactor, and logs the
 * symbolic and substituted formula when logging is active. It is built the same way as
 * EqFullPenetrationWeldStrength, with its own symbol names and reference label. Both Calc
 * overloads share one private WriteToLog, and the overload without a multiplier logs with
 * TimesFactor 1.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqGenericWeldStrength : EqEquation
    {
        /// <summary>
        /// Template selection rests entirely on MustApplyTimesFactor. The value placeholders start
        /// at {6} because {0} to {5} are reserved for the fixed tokens at the start of the array.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double F_w, double A_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(582), TimesFactor.ToSmartString(DataType.Any), EquationNomenclatureAISC360.DisplayName(568), EquationNomenclatureAISC360.DisplayName(257), EquationNomenclatureAISC360.DisplayName(40), PhiOmega.ToSmartString(DataType.Any), F_w.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_w.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Eq. J2-3");
            else
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(582), EquationNomenclatureAISC360.DisplayName(568), EquationNomenclatureAISC360.DisplayName(257), EquationNomenclatureAISC360.DisplayName(40), PhiOmega.ToSmartString(DataType.Any), F_w.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_w.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Eq. J2-3");
        }

        public static double Calc(double TimesFactor, double PhiOmega, double F_w, double A_w)
		{
			// Example: TimesFactor 0.5, PhiOmega 0.75, F_w 40 and A_w 3 give 0.5 * (0.75*40*3) =
			// 45. No range checks are made, so a zero area yields 0.
			double Result = TimesFactor * (PhiOmega * F_w * A_w);
            
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, PhiOmega, F_w, A_w, Result);
            }

            return Result;
        } // public static double Calc(double TimesFactor, double PhiOmega, double F_w, double A_w)
        
        public static double Calc(double PhiOmega, double F_w, double A_w)
        {
            // Same product without scaling, e.g. 0.75*40*3 = 90.
            double Result = PhiOmega * F_w * A_w;
            
            if (IsLogginActive())
            {
                WriteToLog(1, PhiOmega, F_w, A_w, Result);
            }
            
            return Result;
        } // public static double Calc(double PhiOmega, double F_w, double A_w)

	} // public class EqGenericWeldStrength : EqEquation
} // namespace AISCSpecifications.AISC360._2005.Equations
