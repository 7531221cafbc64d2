/*
 * Combines three demand-to-capacity ratios into one interaction value and optionally scales it by
 * a times factor. The axial ratio is squared, the moment ratio is used as is, and the shear ratio
 * is raised to the fourth power. Each Calc computes first and then, when logging is active, logs
 * the symbolic form, the substituted forces and moments, and the unitless result.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	/// <summary>Equation for checking ultimate yield interactions at the edge of the WPD</summary>
	public class EqGussetCapacityCriticalSectionYield : EqEquation
	{
		/// <summary>
		/// Demands and capacities are printed with FORCE or MOMENT units while the result uses
		/// NODATA, matching a sum of ratios. The factored layout adds the factor in slot 7.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double N_gus, double phi_N_y, double M_gus, double phi_M_sy, double V_gus, double phi_V_y, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (({8}/{9}){1}2{1} + {10}/{11} + ({12}/{13}){1}4{1}) = {7} * (({14}/{15}){1}2{1} + {16}/{17} + ({18}/{19}){1}4{1}) = {5}{20}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(252), ((double)(TimesFactor)).ToSmartString(DataType.NODATA), Nomenclature.DisplayName(386), Nomenclature.DisplayName(437), Nomenclature.DisplayName(343), Nomenclature.DisplayName(426), Nomenclature.DisplayName(626), Nomenclature.DisplayName(494), N_gus.ToSmartString(DataType.FORCE, "{2}[", "]{2}"), phi_N_y.ToSmartString(DataType.FORCE, "{2}[", "]{2}"), M_gus.ToSmartString(DataType.MOMENT, "{2}[", "]{2}"), phi_M_sy.ToSmartString(DataType.MOMENT, "{2}[", "]{2}"), V_gus.ToSmartString(DataType.FORCE, "{2}[", "]{2}"), phi_V_y.ToSmartString(DataType.FORCE, "{2}[", "]{2}"), Result.ToSmartString(DataType.NODATA) }, "DG22 Sec. 4.11", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = ({7}/{8}){1}2{1} + {9}/{10} + ({11}/{12}){1}4{1} = ({13}/{14}){1}2{1} + {15}/{16} + ({17}/{18}){1}4{1} = {5}{19}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(252), Nomenclature.DisplayName(386), Nomenclature.DisplayName(437), Nomenclature.DisplayName(343), Nomenclature.DisplayName(426), Nomenclature.DisplayName(626), Nomenclature.DisplayName(494), N_gus.ToSmartString(DataType.FORCE, "{2}[", "]{2}"), phi_N_y.ToSmartString(DataType.FORCE, "{2}[", "]{2}"), M_gus.ToSmartString(DataType.MOMENT, "{2}[", "]{2}"), phi_M_sy.ToSmartString(DataType.MOMENT, "{2}[", "]{2}"), V_gus.ToSmartString(DataType.FORCE, "{2}[", "]{2}"), phi_V_y.ToSmartString(DataType.FORCE, "{2}[", "]{2}"), Result.ToSmartString(DataType.NODATA) }, "DG22 Sec. 4.11", EQuationPriority.Medium);
			}
		}
		
		/// <summary>Computes the equation.</summary>
		/// <returns>Result of the equation</returns>
		public static double Calc(double TimesFactor, double N_gus, double phi_N_y, double M_gus, double phi_M_sy, double V_gus, double phi_V_y)
        {
			// Example: N_gus/phi_N_y 0.5, M_gus/phi_M_sy 0.4 and V_gus/phi_V_y 0.5 give 0.25 + 0.4
			// + 0.0625 = 0.7125. The even powers make the signs of N_gus and V_gus irrelevant, but
			// a negative M_gus lowers the sum.
			double Result = ((double)TimesFactor) * (Math.Pow(N_gus / phi_N_y, 2) + M_gus / phi_M_sy + Math.Pow(V_gus / phi_V_y, 4));
			if (IsLogginActive())
				WriteToLog(TimesFactor, N_gus, phi_N_y, M_gus, phi_M_sy, V_gus, phi_V_y, Result);
            
			return Result;
		}
		/// <summary>Computes the equation.</summary>
		/// <returns>Result of the equation</returns>
		public static double Calc(double N_gus, double phi_N_y, double M_gus, double phi_M_sy, double V_gus, double phi_V_y)
        {
			// The divisions are not guarded, so a zero capacity gives infinity, or NaN when its
			// demand is also zero.
			double Result = Math.Pow(N_gus / phi_N_y, 2) + M_gus / phi_M_sy + Math.Pow(V_gus / phi_V_y, 4);
			if (IsLogginActive())
				WriteToLog(1d, N_gus, phi_N_y, M_gus, phi_M_sy, V_gus, phi_V_y, Result);
            
			return Result;
		}
	}
}
