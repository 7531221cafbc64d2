/*
 * Computes the distance logged as a_es, with two branches keyed to the IsTopCoped flag. CalcTrue
 * gives a − d_ct, and CalcFalse gives the constant 1000. Condition returns IsTopCoped unchanged
 * and logs it; the branch methods do not consult it, so the caller chooses which one to run. Every
 * calculation has an overload that scales the result by TimesFactor and, only while logging is
 * active, records the equation at low priority through a private writer. No state is kept between
 * calls.
 */
using System;
using General.Core;
using General.Data;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWSPBoltGroup_ae4 : EqEquation
    {

		#region Log functions
		private static void WriteConditionToLog(bool IsTopCoped, bool Result)
		{
			
				EqEquation.AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NM.NM__IsTopCoped), IsTopCoped.ToString(), Convert.ToString(Result)}, "", EQuationPriority.Low);
			
			
		}
		private static void WriteCalcTrueToLog(double TimesFactor, double a, double d_ct, double Result)
		{
			
			// MustApplyTimesFactor decides whether the factor appears in the logged line; a, d_ct
			// and the result are all formatted as distances.
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * ({8} - {9}) = {7} * ({10} - {11}) = {5}{12}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NM.NM__a_es), TimesFactor.ToSmartString(), Nomenclature.DisplayName(NM.NM__a), Nomenclature.DisplayName(NM.NM__d_ct), a.ToSmartString(DataType.Distance, "{2}[", "]{2}"), d_ct.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}")}, "DG3 Fig. 10", EQuationPriority.Low);
			}
			else
			{
				EqEquation.AddEquationToLog("{6} = {7} - {8} = {9} - {10} = {5}{11}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NM.NM__a_es), Nomenclature.DisplayName(NM.NM__a), Nomenclature.DisplayName(NM.NM__d_ct), a.ToSmartString(DataType.Distance, "{2}[", "]{2}"), d_ct.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}")}, "DG3 Fig. 10", EQuationPriority.Low);
			}
			
			
		}
		private static void WriteCalcFalseToLog(double TimesFactor, double Result)
		{
			
			// The factor form formats the result as a distance, while the plain form logs the bare
			// number 1000.
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * (1000) = {7} * (1000) = {5}{8}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NM.NM__a_es), TimesFactor.ToSmartString(), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}")}, "DG3 Fig. 10", EQuationPriority.Low);
			}
			else
			{
				EqEquation.AddEquationToLog("{6} = 1000", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NM.NM__a_es)}, "DG3 Fig. 10", EQuationPriority.Low);
			}
			
			
		}
		#endregion
		

        public static bool Condition(
        						  bool IsTopCoped)
        {
            // Beyond the logged record, the flag passes through untouched.
            bool Result = IsTopCoped;
			
			
			if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
			{
				//write condition to log
				WriteConditionToLog(IsTopCoped, Result);
			}
            return Result;
        }

        public static double CalcTrue(
        								double a,
        								double d_ct)
        {
            // No clamping: a = 100 and d_ct = 40 give 60, while a d_ct larger than a gives a
            // negative distance.
            double Result =  a - d_ct;
			
			
			if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
			{
				WriteCalcTrueToLog(1, a, d_ct, Result);
			}
            return Result;
        }

        public static double CalcTrue(
        								double TimesFactor,
        								double a,
        								double d_ct)
        {
            // Example: TimesFactor 2 with a = 100 and d_ct = 40 gives 2·60 = 120.
            double Result = TimesFactor * ( a - d_ct );
			
			
			if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
			{
				WriteCalcTrueToLog(TimesFactor, a, d_ct, Result);
			}
            return Result;
        }

        public static double CalcFalse()
        {
            // The 1000 is a raw number in the internal length unit. Unlike the 1 mm term in the
            // b_e and b_p equations, it is not converted through GlobalUnitSystem.
            double Result =  1000;
			
			
			if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
			{
				WriteCalcFalseToLog(1, Result);
			}
            return Result;
        }

        public static double CalcFalse(double TimesFactor)
        {
            // TimesFactor 0.5 gives 500, in the same internal unit as the unscaled constant.
            double Result = TimesFactor * 1000;
			
			
			if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
			{
				WriteCalcFalseToLog(TimesFactor, Result);
			}
            return Result;
        }

    }
}
