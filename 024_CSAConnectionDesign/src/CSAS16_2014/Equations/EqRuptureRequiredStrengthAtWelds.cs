/*
 * Provides a flag check and two weld strength expressions: 0.67·phi_w·X_u·t_w, and the same value
 * doubled. Condition returns its boolean input unchanged and logs it. CalcTrue applies the factor
 * 2 and CalcFalse does not, and each has an overload that also multiplies by TimesFactor. Every
 * public method computes its result before calling its private log writer, and calls it only while
 * logging is active, so logging never changes a returned value.
 */
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{

	public class EqRuptureRequiredStrengthAtWelds : EqEquation
	{
		
		#region From Base Class

		/// <summary>
		/// Writes the name from slot {6} followed by the result from slot {8}; Convert.ToString
		/// turns the bool into "True" or "False". No reference text is passed for this line.
		/// </summary>
		static private void WriteConditionToLog(bool HasWeldsOnBothSides, bool Result)
		{
			AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
									new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				NomenclatureWelds.DisplayName(14), // [14] name
				HasWeldsOnBothSides.ToString(),
				Convert.ToString(Result) // Bool
		},
									"", EQuationPriority.Low);
		}


		static private void WriteCalcTrueToLog(double TimesFactor,
			double phi_w, // chosen
			double X_u, // chosen
			double t_w, // chosen
			double Result)
		{
			// The scaled and unscaled forms differ only by the extra {7} slot for TimesFactor. The
			// trailing *2 is literal text that matches the doubling in CalcTrue, and the result is
			// formatted as a force.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (0.67*{8}*{9}*{10}*2) = {7} * (0.67*{11}*{12}*{13}*2) = {5}{14}{5}",
					new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				NomenclatureWelds.DisplayName(15), // 6 -> name 
				TimesFactor.ToSmartString(), //7 -> TimesFactor
					NomenclatureWelds.DisplayName(6), // 8 -> name
					NomenclatureWelds.DisplayName(8), // 9 -> name
					NomenclatureWelds.DisplayName(13), // 10 -> name
				phi_w.ToSmartString(), // 11
				X_u.ToSmartString(DataType.StressStrength), // 12
				t_w.ToSmartString(DataType.Distance), // 13
				Result.ToSmartString(DataType.Force) // 14 Result
				},
					"Cl. 13.13.2.1", EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog("{6} = 0.67*{7}*{8}*{9}*2 = 0.67*{10}*{11}*{12}*2 = {5}{13}{5}",
					new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				NomenclatureWelds.DisplayName(15), // 6 -> name 
					NomenclatureWelds.DisplayName(6), // 7 -> name
					NomenclatureWelds.DisplayName(8), // 8 -> name
					NomenclatureWelds.DisplayName(13), // 9 -> name
				phi_w.ToSmartString(), // 10
				X_u.ToSmartString(DataType.StressStrength), // 11
				t_w.ToSmartString(DataType.Distance), // 12
				Result.ToSmartString(DataType.Force) // 13 Result
				},
					"Cl. 13.13.2.1", EQuationPriority.Low);
			}
		}


		static private void WriteCalcFalseToLog(double TimesFactor,
			double phi_w, // chosen
		double X_u, // chosen
		double t_w, // chosen
			double Result)
		{
			// Same layout as the doubled writer but without the trailing *2, matching CalcFalse.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (0.67*{8}*{9}*{10}) = {7} * (0.67*{11}*{12}*{13}) = {5}{14}{5}",
					new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				NomenclatureWelds.DisplayName(15), // 6 -> name 
				TimesFactor.ToSmartString(), //7 -> TimesFactor
					NomenclatureWelds.DisplayName(6), // 8 -> name
					NomenclatureWelds.DisplayName(8), // 9 -> name
					NomenclatureWelds.DisplayName(13), // 10 -> name
				phi_w.ToSmartString(), // 11
				X_u.ToSmartString(DataType.StressStrength), // 12
				t_w.ToSmartString(DataType.Distance), // 13
				Result.ToSmartString(DataType.Force) // 14 Result
				},
					"Cl. 13.13.2.1", EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog("{6} = 0.67*{7}*{8}*{9} = 0.67*{10}*{11}*{12} = {5}{13}{5}",
					new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				NomenclatureWelds.DisplayName(15), // 6 -> name 
					NomenclatureWelds.DisplayName(6), // 7 -> name
					NomenclatureWelds.DisplayName(8), // 8 -> name
					NomenclatureWelds.DisplayName(13), // 9 -> name
				phi_w.ToSmartString(), // 10
				X_u.ToSmartString(DataType.StressStrength), // 11
				t_w.ToSmartString(DataType.Distance), // 12
				Result.ToSmartString(DataType.Force) // 13 Result
				},
					"Cl. 13.13.2.1", EQuationPriority.Low);
			}
		}

		#endregion

		#region Equation

		/// <summary>
		/// Calculation
		/// </summary>
		static public bool Condition(bool HasWeldsOnBothSides)
		{
			// Nothing is computed here: the result is the input flag itself, logged next to the
			// equations.
			bool Result = HasWeldsOnBothSides;
			if (IsLogginActive())
			{
				WriteConditionToLog(HasWeldsOnBothSides, Result);
			}
			return Result;
		}

		static public double CalcTrue(double phi_w, // chosen
			double X_u, // chosen
			double t_w) // chosen
		{
			// Worked example: phi_w 0.75, X_u 400, t_w 10 gives 0.67·0.75·400·10 = 2010, doubled
			// to 4020.
			double Result = 0.67 * phi_w * X_u * t_w * 2;
			if (IsLogginActive())
			{
				WriteCalcTrueToLog( 1, phi_w, X_u, t_w, Result);
			}
			return Result;
		}

		static public double CalcTrue(double TimesFactor, double phi_w, // chosen
			double X_u, // chosen
			double t_w) // chosen
		{
			// TimesFactor multiplies the whole product, so TimesFactor 1.5 with the inputs above
			// gives 6030.
			double Result = TimesFactor * 0.67 * phi_w * X_u * t_w * 2;
			if (IsLogginActive())
			{
				WriteCalcTrueToLog(TimesFactor, phi_w, X_u, t_w, Result);
			}
			return Result;
		}

		static public double CalcFalse(double phi_w, // chosen
			double X_u, // chosen
			double t_w) // chosen
		{
			// The same inputs give 2010 here, half of CalcTrue's result.
			double Result = 0.67 * phi_w * X_u * t_w;
			if (IsLogginActive())
			{
				WriteCalcFalseToLog(1, phi_w, X_u, t_w, Result);
			}
			return Result;
		}

		static public double CalcFalse(double TimesFactor, double phi_w, // chosen
			double X_u, // chosen
			double t_w) // chosen
		{
			// The unscaled overloads pass 1 as TimesFactor, so one writer serves both forms.
			double Result = TimesFactor * 0.67 * phi_w * X_u * t_w;
			if (IsLogginActive())
			{
				WriteCalcFalseToLog(TimesFactor, phi_w, X_u, t_w, Result);
			}
			return Result;
		}
		#endregion

	}
}
