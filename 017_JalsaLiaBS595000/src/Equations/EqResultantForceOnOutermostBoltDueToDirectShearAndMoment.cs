/*
 * Combines direct shear and moment-induced forces into one resultant bolt force by one of two
 * vector sums. Condition returns its flag unchanged and logs it. CalcTrue treats F_sv and F_sm as
 * perpendicular components. CalcFalse first adds F_sv to F_smv and then combines that sum with
 * F_smh at right angles. Each public method computes first and only then logs, when logging is
 * active, through its own private writer; the overloads without a multiplier pass 1.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqResultantForceOnOutermostBoltDueToDirectShearAndMoment : EqEquation
    {
		/// <summary>
		/// Logs the symbol for parameter m together with the flag and the result as text, and
		/// passes an empty reference string.
		/// </summary>
		private static void WriteConditionToLog (bool IsSingleLineOfBolts, bool Result)
		{
			AddEquationToLog ("{6}{3} ® {3}{5}{8}{5}",
                              new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Parameter.m), IsSingleLineOfBolts.ToString(), Convert.ToString(Result) },
                              "", EQuationPriority.High);
        }

        
        /// <summary>
        /// Writes the CalcTrue formula in symbols and then in kN values, showing the multiplier
        /// only when MustApplyTimesFactor accepts it.
        /// </summary>
        private static void WriteCalcTrueToLog (double TimesFactor, double F_sv, double F_sm, double Result) 
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
                AddEquationToLog ("{6} = {7} * (({8}{1}2{1} + {9}{1}2{1}){1}1/2{1}) = {7} * (({10}{1}2{1} + {11}{1}2{1}){1}1/2{1}) = {5}{12}{5}",
                                  new string[] {	"~*s~", "~*S~", "~Unit1~", 
													"~symbol~", "~*I~", "~*B~", 
													Nomenclature.DisplayName(Nomenclature.Parameter.F_b), TimesFactor.ToSmartString(), 
													Nomenclature.DisplayName(Nomenclature.Parameter.F_sv), Nomenclature.DisplayName(Nomenclature.Parameter.F_sm), 
													F_sv.ToSmartString(DataType.kN, "{2}[", "]{2}"), F_sm.ToSmartString(DataType.kN, "{2}[", "]{2}"), Result.ToSmartString(DataType.kN, "{2}[", "]{2}") },
                                  "BCSA-JSCSC p157", EQuationPriority.High);
			}
			else
			{
                AddEquationToLog ("{6} = ({7}{1}2{1} + {8}{1}2{1}){1}1/2{1} = ({9}{1}2{1} + {10}{1}2{1}){1}1/2{1} = {5}{11}{5}",
								  new string[] {	"~*s~", "~*S~", "~Unit1~", 
													"~symbol~", "~*I~", "~*B~", 
													Nomenclature.DisplayName(Nomenclature.Parameter.F_b),
													Nomenclature.DisplayName(Nomenclature.Parameter.F_sv), Nomenclature.DisplayName(Nomenclature.Parameter.F_sm), 
													F_sv.ToSmartString(DataType.kN, "{2}[", "]{2}"), F_sm.ToSmartString(DataType.kN, "{2}[", "]{2}"), Result.ToSmartString(DataType.kN, "{2}[", "]{2}") },
								  "BCSA-JSCSC p157", EQuationPriority.High);
			}
		}
		/// <summary>
		/// Same layout as WriteCalcTrueToLog but with three forces, so the numeric placeholders run
		/// one index higher.
		/// </summary>
		private static void WriteCalcFalseToLog (double TimesFactor, double F_sv, double F_smv, double F_smh, double Result) 
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
                AddEquationToLog ("{6} = {7} * ((({8} + {9}){1}2{1} + {10}{1}2{1}){1}1/2{1}) = {7} * ((({11} + {12}){1}2{1} + {13}{1}2{1}){1}1/2{1}) = {5}{14}{5}",
								  new string[] {	"~*s~", "~*S~", "~Unit1~", 
													"~symbol~", "~*I~", "~*B~", 
													Nomenclature.DisplayName(Nomenclature.Parameter.F_b), TimesFactor.ToSmartString(), 
													Nomenclature.DisplayName(Nomenclature.Parameter.F_sv), Nomenclature.DisplayName(Nomenclature.Parameter.F_smv), Nomenclature.DisplayName(Nomenclature.Parameter.F_smh), 
													F_sv.ToSmartString(DataType.kN, "{2}[", "]{2}"), F_smv.ToSmartString(DataType.kN, "{2}[", "]{2}"), F_smh.ToSmartString(DataType.kN, "{2}[", "]{2}"), Result.ToSmartString(DataType.kN, "{2}[", "]{2}") },
									"BCSA-JSCSC p157", EQuationPriority.High);
			}
			else
			{
                AddEquationToLog ("{6} = (({7} + {8}){1}2{1} + {9}{1}2{1}){1}1/2{1} = (({10} + {11}){1}2{1} + {12}{1}2{1}){1}1/2{1} = {5}{13}{5}",
								  new string[] {	"~*s~", "~*S~", "~Unit1~", 
													"~symbol~", "~*I~", "~*B~", 
													Nomenclature.DisplayName(Nomenclature.Parameter.F_b),
													Nomenclature.DisplayName(Nomenclature.Parameter.F_sv), Nomenclature.DisplayName(Nomenclature.Parameter.F_smv), Nomenclature.DisplayName(Nomenclature.Parameter.F_smh), 
													F_sv.ToSmartString(DataType.kN, "{2}[", "]{2}"), F_smv.ToSmartString(DataType.kN, "{2}[", "]{2}"), F_smh.ToSmartString(DataType.kN, "{2}[", "]{2}"), Result.ToSmartString(DataType.kN, "{2}[", "]{2}") },
									"BCSA-JSCSC p157", EQuationPriority.High);
			}
		}
	    /// <summary>
	    /// Returns the flag unchanged; its only side effect is the log entry written while logging
	    /// is active.
	    /// </summary>
	    public static bool Condition(bool IsSingleLineOfBolts)
	    {
	        var result = IsSingleLineOfBolts;
		    if (IsLogginActive ()) { WriteConditionToLog (IsSingleLineOfBolts, result); }
	        return result;
	    }
	    public static double CalcTrue (double F_sv, double F_sm) 
		{ 
			// Math.Pow(x, 2) squares each force, so the sign of either input does not change the
			// result. Example: F_sv=30 kN and F_sm=40 kN give sqrt(900+1600) = 50 kN.
			var result = Math.Sqrt (Math.Pow (F_sv, 2) + Math.Pow (F_sm, 2));
		    if (IsLogginActive()) { WriteCalcTrueToLog (1, F_sv, F_sm, result); }
			return result;
		}
		public static double CalcTrue (double TimesFactor, double F_sv, double F_sm) 
		{ 
			// The multiplier scales the whole resultant, so 0.5 with the same 30 and 40 kN inputs
			// gives 25 kN.
			var result = TimesFactor * Math.Sqrt (Math.Pow (F_sv, 2) + Math.Pow (F_sm, 2));
		    if (IsLogginActive()) { WriteCalcTrueToLog (TimesFactor, F_sv, F_sm, result); }
			return result;
		}
	    public static double CalcFalse (double F_sv, double F_smv, double F_smh)
	    {
	        // F_sv and F_smv are summed before squaring, so they act along one line, while F_smh
	        // stands at right angles. Example: F_sv=20, F_smv=10 and F_smh=40 kN give
	        // sqrt(30²+40²) = 50 kN. If F_smv were -20, the first term would vanish and the result
	        // would be 40 kN.
	        var result = Math.Sqrt (Math.Pow (F_sv + F_smv, 2) + Math.Pow (F_smh, 2));
	        if (IsLogginActive ()) { WriteCalcFalseToLog (1, F_sv, F_smv, F_smh, result); }
	        return result;
	    }
		public static double CalcFalse (double TimesFactor, double F_sv, double F_smv, double F_smh) 
		{ 
			// Scaled form of CalcFalse; the multiplier applies after the square root.
			var result = TimesFactor * Math.Sqrt (Math.Pow (F_sv + F_smv, 2) + Math.Pow (F_smh, 2));
		    if (IsLogginActive ()) { WriteCalcFalseToLog (TimesFactor, F_sv, F_smv, F_smh, result); }
			return result;
		}
	}
}
