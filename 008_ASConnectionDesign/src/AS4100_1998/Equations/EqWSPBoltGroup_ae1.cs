/*
 * Computes the distance logged as a_e by subtracting Gap from s_g1, optionally scaled by a
 * TimesFactor. Both Calc overloads compute first. Only while logging is active do they pass their
 * inputs to WriteToLog, which records the equation at medium priority with every value formatted
 * as a distance.
 */
using General.Core;
using General.Data;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWSPBoltGroup_ae1 : EqEquation
    {

		#region Log functions
		private static void WriteToLog(double TimesFactor, double s_g1, double Gap, double Result)
		{
			
			// The overload without a factor passes 1, and MustApplyTimesFactor decides whether the
			// factor appears in the logged line.
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * ({8} - {9}) = {7} * ({10} - {11}) = {5}{12}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NM.NM_a_e), TimesFactor.ToSmartString(), Nomenclature.DisplayName(NM.NM__s_g1), Nomenclature.DisplayName(NM.NM_Gap), s_g1.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Gap.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}")}, "DG3 Fig. 10", EQuationPriority.Medium);
			}
			else
			{
				EqEquation.AddEquationToLog("{6} = {7} - {8} = {9} - {10} = {5}{11}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NM.NM_a_e), Nomenclature.DisplayName(NM.NM__s_g1), Nomenclature.DisplayName(NM.NM_Gap), s_g1.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Gap.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}")}, "DG3 Fig. 10", EQuationPriority.Medium);
			}
			
			
		}
		#endregion
		

        public static double Calc(
        							double TimesFactor,
        							double s_g1,
        							double Gap)
        {
            // No clamping is applied. With s_g1 = 90 and Gap = 10 the result is 80, while a Gap
            // larger than s_g1 gives a negative distance; TimesFactor 2 turns 80 into 160.
            double Result = TimesFactor * ( s_g1 - Gap );
			
			
			if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
			{
				WriteToLog(TimesFactor, s_g1, Gap, Result);
			}
            return Result;
        }

        public static double Calc(
        							double s_g1,
        							double Gap)
        {
            double Result = ( s_g1 - Gap );
			
			
			if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
			{
				WriteToLog(1, s_g1, Gap, Result);
			}
            return Result;
        }

    }
}
