/*
 * Computes a member's tension capacity as a reduction factor times the smaller of two products,
 * optionally scaled by TimesFactor. The two products are gross area times yield stress, and 0.85
 * times k_t times net area times tensile strength. Both Calc overloads do the arithmetic
 * themselves. Only when IsLogginActive() is true do they pass every input and the result to
 * WriteToLog, which fills a formula template through the inherited AddEquationToLog. The overload
 * without TimesFactor behaves as if the factor were 1.
 */
using System.Linq;
using MathExtensions;
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqEndPlateSpliceCircularMemberLocalYielding : EqEquation
	{
		/// <summary>
		/// Writes the formula twice in one log entry, first with display symbols and then with
		/// formatted numbers. Each placeholder index must match its position in the array, so
		/// inserting an argument means renumbering every later placeholder.
		/// </summary>
		static void WriteToLog(double TimesFactor, 
							   double phi_a,
							   double A_g,
							   double f_y,
							   double k_t,
							   double A_n,
							   double f_u,
							   double Result)
		{
			// When MustApplyTimesFactor reports false, the factor is left out of the written
			// formula. The other template inserts it at {7}, which shifts every later placeholder
			// up by one.
			if (!MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7}*Min({8}*{9}, 0.85*{10}*{11}*{12}) = {13}*Min({14}*{15}, 0.85*{16}*{17}*{18}) = {5}{19}{5}",
							 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
							 NomenclatureEPSplice.DisplayName(15),		/*	{6}		Tension Capacity of Member	*/
							 NomenclatureEPSplice.DisplayName(14),      /*	{7}		Capacity Reduction Factor	*/
							 NomenclatureEPSplice.DisplayName(89),      /*	{8}		Gross Cross-sectional Area of Member	*/
							 NomenclatureEPSplice.DisplayName(90),		/*	{9}		Design Yield Stress	*/
							 NomenclatureEPSplice.DisplayName(91),		/*	{10}	Joint Efficiency Factor	*/
							 NomenclatureEPSplice.DisplayName(92),		/*	{11}	Net Cross-sectional Area of Member	*/
							 NomenclatureEPSplice.DisplayName(93),      /*	{12}	Tensile Strength	*/
							 DoubleExtension.ToSmartString(phi_a, DataType.None),                      /*	{13}	[-]	*/
							 DoubleExtension.ToSmartString(A_g, DataType.Area, "{2}[", "]{2}"),        /*	{14}	[mm2]	*/
							 DoubleExtension.ToSmartString(f_y, DataType.Stress, "{2}[", "]{2}"),      /*	{15}	[MPa]	*/
							 DoubleExtension.ToSmartString(k_t, DataType.None),                        /*	{16}	[-]	*/
							 DoubleExtension.ToSmartString(A_n, DataType.Area, "{2}[", "]{2}"),        /*	{17}	[mm2]	*/
							 DoubleExtension.ToSmartString(f_u, DataType.Stress, "{2}[", "]{2}"),      /*	{18}	[MPa]	*/
							 DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")     /*	{19}	[kN]	*/
							 },
							 "", EQuationPriority.Medium);
			else
				AddEquationToLog("{6} = {7} * ({8}*Min({9}*{10}, 0.85*{11}*{12}*{13})) = {7} * ({14}*Min({15}*{16}, 0.85*{17}*{18}*{19})) = {5}{20}{5}",
							 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
							 NomenclatureEPSplice.DisplayName(15),      /*	{6}		Tension Capacity of Member	*/
							 DoubleExtension.ToSmartString(TimesFactor, DataType.None),/*  {7}     FLS Combination Factor  */
							 NomenclatureEPSplice.DisplayName(14),      /*	{8}		Capacity Reduction Factor	*/
							 NomenclatureEPSplice.DisplayName(89),      /*	{9}		Gross Cross-sectional Area of Member	*/
							 NomenclatureEPSplice.DisplayName(90),      /*	{10}	Design Yield Stress	*/
							 NomenclatureEPSplice.DisplayName(91),      /*	{11}	Joint Efficiency Factor	*/
							 NomenclatureEPSplice.DisplayName(92),      /*	{12}	Net Cross-sectional Area of Member	*/
							 NomenclatureEPSplice.DisplayName(93),      /*	{13}	Tensile Strength	*/
							 DoubleExtension.ToSmartString(phi_a, DataType.None),                      /*	{14}	[-]	*/
							 DoubleExtension.ToSmartString(A_g, DataType.Area, "{2}[", "]{2}"),        /*	{15}	[mm2]	*/
							 DoubleExtension.ToSmartString(f_y, DataType.Stress, "{2}[", "]{2}"),      /*	{16}	[MPa]	*/
							 DoubleExtension.ToSmartString(k_t, DataType.None),                        /*	{17}	[-]	*/
							 DoubleExtension.ToSmartString(A_n, DataType.Area, "{2}[", "]{2}"),        /*	{18}	[mm2]	*/
							 DoubleExtension.ToSmartString(f_u, DataType.Stress, "{2}[", "]{2}"),      /*	{19}	[MPa]	*/
							 DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")     /*	{20}	[kN]	*/
							 },
							 "", EQuationPriority.Medium);
		}
		
		/// <summary>
		/// Example: TimesFactor 1, phi_a 0.9, A_g 1000, f_y 300, k_t 1, A_n 900, f_u 430 gives
		/// Min(300000, 0.85*900*430 = 328950) = 300000, so the result is 270000. TimesFactor 2
		/// doubles it to 540000.
		/// </summary>
		public static double Calc(double TimesFactor,
								  double phi_a,
								  double A_g,
								  double f_y,
								  double k_t,
								  double A_n,
								  double f_u)
		{
			#region Calculation
			
			// MathEx.Min picks whichever check governs. No input is range-checked, so negative or
			// zero values flow straight through to the result.
			double Result = TimesFactor * (phi_a * MathEx.Min(A_g * f_y, /*vs.*/ 0.85 * k_t * A_n * f_u));	
			
			#endregion

			#region Logging

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor,
						   phi_a,
						   A_g,
						   f_y,
						   k_t,
						   A_n,
						   f_u,
						   Result);
			}

			#endregion

			return Result;

		}
		public static double Calc(double phi_a,
								  double A_g,
								  double f_y,
								  double k_t,
								  double A_n,
								  double f_u)
		{

			#region Calculation

			// Because multiplying by 1 is exact in double arithmetic, this returns the same value
			// as the other overload called with TimesFactor 1.
			double Result = phi_a * MathEx.Min(A_g * f_y, /*vs.*/ 0.85 * k_t * A_n * f_u);	

			#endregion

			#region Logging

			if (IsLogginActive())
			{
				// Passes 1 so the log call has the same shape as in the factored overload. Whether
				// the factor is shown is decided by MustApplyTimesFactor(1).
				WriteToLog(1,
						   phi_a,
						   A_g,
						   f_y,
						   k_t,
						   A_n,
						   f_u,
						   Result);
			}

			#endregion

			return Result;

		}
	}
}
