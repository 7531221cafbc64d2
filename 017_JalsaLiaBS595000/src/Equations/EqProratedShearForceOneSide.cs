/*
 * Prorates a shear force by the length ratio l_2/l_1, optionally scaled by a multiplier. Each Calc
 * overload computes the value first and then, if logging is active, passes it to WriteToLog.
 * WriteToLog records the step at medium priority.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqProratedShearForceOneSide : EqEquation
    {
		/// <summary>
		/// The F_v1 argument is shown under the F_v symbol and the result under F_vx.
		/// </summary>
		private static void WriteToLog (double TimesFactor, double F_v1, double l_2, double l_1, double Result) 
		{ 
			if (MustApplyTimesFactor (TimesFactor))
			{
				AddEquationToLog ("{6} = {7} * ({8}*({9}/{10})) = {7} * ({11}*({12}/{13})) = {5}{14}{5}",
				                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Parameter.F_vx), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Nomenclature.Parameter.F_v), Nomenclature.DisplayName(Nomenclature.Parameter.l_2), Nomenclature.DisplayName(Nomenclature.Parameter.l_1), F_v1.ToSmartString(DataType.kN, "{2}[", "]{2}"), l_2.ToSmartString(DataType.mm, "{2}[", "]{2}"), l_1.ToSmartString(DataType.mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.kN, "{2}[", "]{2}") }, 
                                  "BCSA-JSCSC p168", EQuationPriority.Medium); 
            }
			else
			{
				AddEquationToLog ("{6} = {7}*({8}/{9}) = {10}*({11}/{12}) = {5}{13}{5}",
				                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Parameter.F_vx), Nomenclature.DisplayName(Nomenclature.Parameter.F_v), Nomenclature.DisplayName(Nomenclature.Parameter.l_2), Nomenclature.DisplayName(Nomenclature.Parameter.l_1), F_v1.ToSmartString(DataType.kN, "{2}[", "]{2}"), l_2.ToSmartString(DataType.mm, "{2}[", "]{2}"), l_1.ToSmartString(DataType.mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.kN, "{2}[", "]{2}") }, 
                                  "BCSA-JSCSC p168", EQuationPriority.Medium);
			}
		}
		public static double Calc (double TimesFactor, double F_v1, double l_2, double l_1) 
		{
		    // Example: F_v1=100 kN, l_2=60 mm and l_1=240 mm give 100*0.25 = 25 kN. The lengths
		    // only need a common unit, since they cancel. l_1=0 yields infinity or NaN rather than
		    // an exception.
		    double result = TimesFactor * (F_v1*(l_2/l_1));
		    if (IsLogginActive()) WriteToLog(TimesFactor, F_v1, l_2, l_1, result);
		    return result;
		}
		public static double Calc (double F_v1, double l_2, double l_1) 
		{
		    // Same formula without a multiplier; the logger receives 1.
		    double result = F_v1*(l_2/l_1);
		    if (IsLogginActive()) WriteToLog(1, F_v1, l_2, l_1, result);
		    return result;
		}
	}
}
