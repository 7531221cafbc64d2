/*
 * Computes a plate's tension capacity as the smaller of the gross-area term p_y*A and the net-area
 * term K_e*p_y*A_net, optionally scaled by a multiplier. Each public Calc overload works out the
 * value first and then, only if logging is active, passes the inputs and result to WriteToLog.
 * WriteToLog records the formula in symbols and then in numbers. The overload without a multiplier
 * passes 1 to the logger.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqPlateTensionCapacity : EqEquation
    {
		/// <summary>
		/// Placeholders {0} to {5} refer to the six fixed marker strings at the head of the array,
		/// so symbol names begin at {6}. The multiplier branch shifts every later index up by one.
		/// </summary>
		private static void WriteToLog (double TimesFactor, double p_y, double A, double K_e, double A_net, double Result) 
		{ 
			if (MustApplyTimesFactor (TimesFactor))
			{
				AddEquationToLog ("{6} = {7} * (Min({8}*{9}, {10}*{8}*{11})) = {7} * (Min({12}*{13}, {14}*{12}*{15})) = {5}{16}{5}",
				                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Parameter.Pnt), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Nomenclature.Parameter.p_y), Nomenclature.DisplayName(Nomenclature.Parameter.A), Nomenclature.DisplayName(Nomenclature.Parameter.K_e), Nomenclature.DisplayName(Nomenclature.Parameter.A_net), p_y.ToSmartString(DataType.N_mm2, "{2}[", "]{2}"), A.ToSmartString(DataType.cm2, "{2}[", "]{2}"), K_e.ToSmartString(), A_net.ToSmartString(DataType.cm2, "{2}[", "]{2}"), Result.ToSmartString(DataType.kN, "{2}[", "]{2}") }, 
                                  "BCSA-JSCSC p169", EQuationPriority.High); 
                return;
            }
            else
            {
                AddEquationToLog ("{6} = Min({7}*{8}, {9}*{7}*{10}) = Min({11}*{12}, {13}*{11}*{14}) = {5}{15}{5}",
				                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Parameter.Pnt), Nomenclature.DisplayName(Nomenclature.Parameter.p_y), Nomenclature.DisplayName(Nomenclature.Parameter.A), Nomenclature.DisplayName(Nomenclature.Parameter.K_e), Nomenclature.DisplayName(Nomenclature.Parameter.A_net), p_y.ToSmartString(DataType.N_mm2, "{2}[", "]{2}"), A.ToSmartString(DataType.cm2, "{2}[", "]{2}"), K_e.ToSmartString(), A_net.ToSmartString(DataType.cm2, "{2}[", "]{2}"), Result.ToSmartString(DataType.kN, "{2}[", "]{2}") }, 
                                  "BCSA-JSCSC p169", EQuationPriority.High);
            }
		}
		public static double Calc (double TimesFactor, double p_y, double A, double K_e, double A_net) 
		{
			// No unit conversion happens here; the DataType tags only shape the logged text.
			// Example: p_y=275, A=1000, K_e=1.2 and A_net=800 give 275000 and 264000, so the
			// net-area term governs.
			double result = TimesFactor * MathEx.Min(p_y * A, K_e * p_y * A_net);
		    if (IsLogginActive ()) 
            { 
		        WriteToLog (TimesFactor, p_y, A, K_e, A_net, result); 
            }
		    return result;
		}
		public static double Calc (double p_y, double A, double K_e, double A_net) 
		{
		    // Unscaled form; the logger receives 1 as the multiplier so the result matches the
		    // value computed here.
		    double result = MathEx.Min(p_y * A, K_e*p_y*A_net);
		    if (IsLogginActive()) WriteToLog(1, p_y, A, K_e, A_net, result);
		    return result;
		}
	}
}
