/*
 * Computes the distance logged as b_e: s_g2 minus half of d_h minus 1 mm, optionally scaled by a
 * TimesFactor. Each overload computes the result and then, only while logging is active, passes it
 * to WriteToLog, which records the equation at medium priority.
 */
using General.Core;
using General.Data;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWSPBoltGroup_ae2 : EqEquation
    {

		#region Log functions
		private static void WriteToLog(double TimesFactor, double s_g2, double d_h, double Result)
		{
			
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// The 1 mm term is written into the log text literally, while the inputs and the
				// result are formatted through the distance display; the overload without a factor
				// passes 1 for MustApplyTimesFactor to judge.
				EqEquation.AddEquationToLog("{6} = {7} * ({8} - 0.5*{9} - 1 {2}[mm]{2}) = {7} * ({10} - 0.5*{11} - 1 {2}[mm]{2}) = {5}{12}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NM.NM_b_e), TimesFactor.ToSmartString(), Nomenclature.DisplayName(NM.NM__s_g2), Nomenclature.DisplayName(NM.NM__d_h), s_g2.ToSmartString(DataType.Distance, "{2}[", "]{2}"), d_h.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}")}, "DG3 Fig. 10", EQuationPriority.Medium);
			}
			else
			{
				EqEquation.AddEquationToLog("{6} = {7} - 0.5*{8} - 1 {2}[mm]{2} = {9} - 0.5*{10} - 1 {2}[mm]{2} = {5}{11}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NM.NM_b_e), Nomenclature.DisplayName(NM.NM__s_g2), Nomenclature.DisplayName(NM.NM__d_h), s_g2.ToSmartString(DataType.Distance, "{2}[", "]{2}"), d_h.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}")}, "DG3 Fig. 10", EQuationPriority.Medium);
			}
			
			
		}
		#endregion
		

        public static double Calc(
        							double TimesFactor,
        							double s_g2,
        							double d_h)
        {
            // Multiplying by GlobalUnitSystem.Length.mm puts the 1 mm allowance in the same
            // internal length unit as s_g2 and d_h. Example: s_g2 = 35 mm and d_h = 22 mm give 35
            // − 11 − 1 = 23 mm. No lower bound is applied, so small s_g2 gives a negative result.
            double Result = TimesFactor * ( s_g2 - 0.5 * d_h - 1 * GlobalUnitSystem.Length.mm );
			
			
			if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
			{
				WriteToLog(TimesFactor, s_g2, d_h, Result);
			}
            return Result;
        }

        public static double Calc(
        							double s_g2,
        							double d_h)
        {
            double Result = ( s_g2 - 0.5 * d_h - 1 * GlobalUnitSystem.Length.mm );
			
			
			if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
			{
				WriteToLog(1, s_g2, d_h, Result);
			}
            return Result;
        }

    }
}
