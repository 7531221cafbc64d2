/*
 * Computes a web compression buckling strength as PhiOmega*24*t_w^3*sqrt(E*F_yw)/h, halved on the
 * CalcTrue path, with optional scaling by a factor. Condition passes a bool through unchanged and
 * logs it, so a caller can record which case applies before calling CalcTrue or CalcFalse. Each
 * Calc method computes the result first and then, only when logging is active, writes the symbolic
 * and substituted formula through its own writer. The two writers differ only in whether the
 * literal 0.5 appears.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using static System.Math;
using Bentley.Structural.Units;
namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqWebCompressionBuckling : EqEquation
	{
		/// <summary>
		/// Logs the Condition decision as the condition symbol followed by the resulting bool
		/// wrapped in the sixth marker. The IsMemberEnd string in the array has no placeholder in
		/// the format, so only Result appears, and the reference argument is empty.
		/// </summary>
		private static void WriteConditionToLog (bool IsMemberEnd, bool Result)
		{
			AddEquationToLog(
				"{6}{3} ® {3}{5}{8}{5}", 
				new [] { 
					"~*s~",
					"~*S~",
					"~Unit1~", 
					"~symbol~", 
					"~*I~", 
					"~*B~", 
					EquationNomenclatureAISC360.DisplayName(326),
					IsMemberEnd.ToString (),
					Convert.ToString(Result),
				}, 
				"", 
				EQuationPriority.Low
			);
		}

		///<summary>Writes the equation to the log</summary>
		private static void WriteCalcTrueToLog (double TimesFactor, double PhiOmega, double t_w, double E, double F_yw, double h, double Result)
		{
			// Chooses the layout with or without the factor. The six leading entries fill
			// placeholders 0 to 5 and the symbol names come before the values, so adding a symbol
			// shifts every later index.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog (
					"{6} = {7} * ({8}*0.5*24*{9}{1}3{1}*({10}*{11}){1}1/2{1}/{12}) = {7} * ({13}*0.5*24*{14}{1}3{1}*({15}*{16}){1}1/2{1}/{17}) = {5}{18}{5}",
					new [] { 
						"~*s~",
						"~*S~",
						"~Unit1~", 
						"~symbol~", 
						"~*I~", 
						"~*B~",
						EquationNomenclatureAISC360.DisplayName(582),
						TimesFactor.ToSmartString (DataType.Utilization),						
						EquationNomenclatureAISC360.DisplayName(568),
						EquationNomenclatureAISC360.DisplayName(741),
						EquationNomenclatureAISC360.DisplayName(189),
						EquationNomenclatureAISC360.DisplayName(267),
						EquationNomenclatureAISC360.DisplayName(278),
						PhiOmega.ToSmartString (DataType.Utilization),
						t_w.ToSmartString (DataType.Length),
						E.ToSmartString (DataType.Stress),
						F_yw.ToSmartString (DataType.Stress),
						h.ToSmartString (DataType.Length),
						Result.ToSmartString (DataType.LoadForce),
					},
					"Eq. J10-8",
					EQuationPriority.Low
				);
			}
			else
			{
				AddEquationToLog (
					"{6} = {7}*0.5*24*{8}{1}3{1}*({9}*{10}){1}1/2{1}/{11} = {12}*0.5*24*{13}{1}3{1}*({14}*{15}){1}1/2{1}/{16} = {5}{17}{5}",
					new [] { 
						"~*s~",
						"~*S~",
						"~Unit1~", 
						"~symbol~", 
						"~*I~", 
						"~*B~",
						EquationNomenclatureAISC360.DisplayName(582),
						EquationNomenclatureAISC360.DisplayName(568),
						EquationNomenclatureAISC360.DisplayName(741),
						EquationNomenclatureAISC360.DisplayName(189),
						EquationNomenclatureAISC360.DisplayName(267),
						EquationNomenclatureAISC360.DisplayName(278),
						PhiOmega.ToSmartString (DataType.Utilization),
						t_w.ToSmartString (DataType.Length),
						E.ToSmartString (DataType.Stress),
						F_yw.ToSmartString (DataType.Stress),
						h.ToSmartString (DataType.Length),
						Result.ToSmartString (DataType.LoadForce),
					},
					"Eq. J10-8",
					EQuationPriority.Low
				);
			}
		}
		
		///<summary>Writes the equation to the log</summary>
		private static void WriteCalcFalseToLog (double TimesFactor, double PhiOmega, double t_w, double E, double F_yw, double h, double Result)
		{
			// Same as WriteCalcTrueToLog except that the 0.5 literal is absent from both layouts,
			// so the two writers must be edited together when the formula changes.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog (
					"{6} = {7} * ({8}*24*{9}{1}3{1}*({10}*{11}){1}1/2{1}/{12}) = {7} * ({13}*24*{14}{1}3{1}*({15}*{16}){1}1/2{1}/{17}) = {5}{18}{5}",
					new [] { 
						"~*s~",
						"~*S~",
						"~Unit1~", 
						"~symbol~", 
						"~*I~", 
						"~*B~",
						EquationNomenclatureAISC360.DisplayName(582),
						TimesFactor.ToSmartString (DataType.Utilization),						
						EquationNomenclatureAISC360.DisplayName(568),
						EquationNomenclatureAISC360.DisplayName(741),
						EquationNomenclatureAISC360.DisplayName(189),
						EquationNomenclatureAISC360.DisplayName(267),
						EquationNomenclatureAISC360.DisplayName(278),
						PhiOmega.ToSmartString (DataType.Utilization),
						t_w.ToSmartString (DataType.Length),
						E.ToSmartString (DataType.Stress),
						F_yw.ToSmartString (DataType.Stress),
						h.ToSmartString (DataType.Length),
						Result.ToSmartString (DataType.LoadForce),
					},
					"Eq. J10-8",
					EQuationPriority.Low
				);
			}
			else
			{
				AddEquationToLog (
					"{6} = {7}*24*{8}{1}3{1}*({9}*{10}){1}1/2{1}/{11} = {12}*24*{13}{1}3{1}*({14}*{15}){1}1/2{1}/{16} = {5}{17}{5}",
					new [] { 
						"~*s~",
						"~*S~",
						"~Unit1~", 
						"~symbol~", 
						"~*I~", 
						"~*B~",
						EquationNomenclatureAISC360.DisplayName(582),
						EquationNomenclatureAISC360.DisplayName(568),
						EquationNomenclatureAISC360.DisplayName(741),
						EquationNomenclatureAISC360.DisplayName(189),
						EquationNomenclatureAISC360.DisplayName(267),
						EquationNomenclatureAISC360.DisplayName(278),
						PhiOmega.ToSmartString (DataType.Utilization),
						t_w.ToSmartString (DataType.Length),
						E.ToSmartString (DataType.Stress),
						F_yw.ToSmartString (DataType.Stress),
						h.ToSmartString (DataType.Length),
						Result.ToSmartString (DataType.LoadForce),
					},
					"Eq. J10-8",
					EQuationPriority.Low
				);
			}
		}

		///<summary>Checks condition for log file</summary>
		public static bool Condition (bool IsMemberEnd)
		{
			// Result is IsMemberEnd unchanged; the only effect beyond returning it is the log
			// entry.
			bool Result = IsMemberEnd;
			
			if (IsLogginActive())
				WriteConditionToLog (IsMemberEnd, Result);
			
			return Result;
		}
		
		///<summary>Determines the equation</summary>
		public static double CalcTrue (double PhiOmega, double t_w, double E, double F_yw, double h)
		{
			// Example: PhiOmega 0.9, t_w 0.5, E 29000, F_yw 50 and h 20 give 24*0.125*1204.2/20 ≈
			// 180.6. Times 0.9 that is ≈ 162.6, halved to about 81.3. An h of zero gives infinity.
			double Result = PhiOmega * 0.5 * 24 * Pow(t_w, 3) * Sqrt(E * F_yw) / h;

			if (IsLogginActive())
				WriteCalcTrueToLog (1, PhiOmega, t_w, E, F_yw, h, Result);

			return Result;
		}
		
		///<summary>Determines the equation</summary>
		public static double CalcTrue (double TimesFactor, double PhiOmega, double t_w, double E, double F_yw, double h)
		{
			// TimesFactor is the leading parameter of this six-argument overload. A caller that
			// omits it gets the five-argument overload, where PhiOmega comes first.
			double Result = TimesFactor * PhiOmega * 0.5 * 24 * Pow(t_w, 3) * Sqrt(E * F_yw) / h;

			if (IsLogginActive())
				WriteCalcTrueToLog (TimesFactor, PhiOmega, t_w, E, F_yw, h, Result);

			return Result;
		}

		///<summary>Determines the equation</summary>
		public static double CalcFalse (double PhiOmega, double t_w, double E, double F_yw, double h)
		{
			// Same expression as CalcTrue without the 0.5 factor, so for equal inputs the result
			// is twice CalcTrue's; the inputs in the CalcTrue example give about 162.6.
			double Result = PhiOmega * 24 * Pow(t_w, 3) * Sqrt(E * F_yw) / h;

			if (IsLogginActive())
				WriteCalcFalseToLog (1, PhiOmega, t_w, E, F_yw, h, Result);

			return Result;
		}
		
		///<summary>Determines the equation</summary>
		public static double CalcFalse (double TimesFactor, double PhiOmega, double t_w, double E, double F_yw, double h)
		{
			// The factor multiplies the whole product. A TimesFactor of 0 returns 0 and, with
			// logging active, still writes a log entry.
			double Result = TimesFactor * PhiOmega * 24 * Pow(t_w, 3) * Sqrt(E * F_yw) / h;

			if (IsLogginActive())
				WriteCalcFalseToLog (TimesFactor, PhiOmega, t_w, E, F_yw, h, Result);

			return Result;
		}
	}
}
