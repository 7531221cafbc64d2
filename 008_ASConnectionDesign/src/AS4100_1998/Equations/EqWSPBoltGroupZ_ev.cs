/*
 * Computes the dimensionless factor logged as I_ev for a bolt group, with the branch keyed to
 * IsSingleLineOfBolts. CalcTrue yields 1, and CalcFalse evaluates 1 / (1 + n_p·e·s_g2 / I_bp).
 * Condition returns the flag unchanged and logs it; nothing here links it to the branch methods,
 * so the caller picks one. Both calculations have an overload that scales the result by
 * TimesFactor, and each logs through a private writer only while logging is active. The class has
 * no fields, so calls are independent of one another.
 */
using System;
using General.Core;
using General.Data;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWSPBoltGroupZ_ev : EqEquation
    {

		#region Log functions
		private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
		{
			
				EqEquation.AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NM.NM__IsSingleLineOfBolts), IsSingleLineOfBolts.ToString(), Convert.ToString(Result)}, "", EQuationPriority.Low);
			
			
		}
		private static void WriteCalcTrueToLog(double TimesFactor, double Result)
		{
			
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NM.NM__I_ev), TimesFactor.ToSmartString(), Result.ToSmartString()}, "DG3 Sec. 10.3.2", EQuationPriority.Low);
			}
			else
			{
				EqEquation.AddEquationToLog("{6} = 1", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NM.NM__I_ev)}, "DG3 Sec. 10.3.2", EQuationPriority.Low);
			}
			
			
		}
		private static void WriteCalcFalseToLog(double TimesFactor, double n_p, double e, double s_g2, double I_bp, double Result)
		{
			
			// The factor form is logged only when MustApplyTimesFactor says so, and the overloads
			// without a factor pass 1. The numeric values show e and s_g2 as distances and I_bp as
			// an area, with n_p unitless.
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * (1/(1 + {8}*{9}*{10}/{11})) = {7} * (1/(1 + {12}*{13}*{14}/{15})) = {5}{16}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NM.NM__I_ev), TimesFactor.ToSmartString(), Nomenclature.DisplayName(NM.NM__n_p), Nomenclature.DisplayName(NM.NM__e), Nomenclature.DisplayName(NM.NM__s_g2), Nomenclature.DisplayName(NM.NM__I_bp), n_p.ToSmartString(), e.ToSmartString(DataType.Distance, "{2}[", "]{2}"), s_g2.ToSmartString(DataType.Distance, "{2}[", "]{2}"), I_bp.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString()}, "DG3 Sec. 10.3.2", EQuationPriority.Low);
			}
			else
			{
				EqEquation.AddEquationToLog("{6} = 1/(1 + {7}*{8}*{9}/{10}) = 1/(1 + {11}*{12}*{13}/{14}) = {5}{15}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NM.NM__I_ev), Nomenclature.DisplayName(NM.NM__n_p), Nomenclature.DisplayName(NM.NM__e), Nomenclature.DisplayName(NM.NM__s_g2), Nomenclature.DisplayName(NM.NM__I_bp), n_p.ToSmartString(), e.ToSmartString(DataType.Distance, "{2}[", "]{2}"), s_g2.ToSmartString(DataType.Distance, "{2}[", "]{2}"), I_bp.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString()}, "DG3 Sec. 10.3.2", EQuationPriority.Low);
			}
			
			
		}
		#endregion
		

        public static bool Condition(
        						  bool IsSingleLineOfBolts)
        {
            // A pass-through of the flag whose only effect is the logged record of which branch
            // applies.
            bool Result = IsSingleLineOfBolts;
			
			
			if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
			{
				//write condition to log
				WriteConditionToLog(IsSingleLineOfBolts, Result);
			}
            return Result;
        }

        public static double CalcTrue()
        {
            // Exactly 1 in this overload; the other overload returns TimesFactor itself.
            double Result =  1;
			
			
			if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
			{
				WriteCalcTrueToLog(1, Result);
			}
            return Result;
        }

        public static double CalcTrue(double TimesFactor)
        {
            double Result = TimesFactor * 1;
			
			
			if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
			{
				WriteCalcTrueToLog(TimesFactor, Result);
			}
            return Result;
        }

        public static double CalcFalse(
        								 double n_p,
        								 double e,
        								 double s_g2,
        								 double I_bp)
        {
            // For positive inputs the result lies between 0 and 1 and falls as n_p, e or s_g2
            // grow. Example: n_p = 3, e = 50, s_g2 = 60, I_bp = 9000 gives 3·50·60 / 9000 = 1, so
            // 1 / (1 + 1) = 0.5. I_bp = 0 with a positive product makes the inner ratio infinite,
            // and the result becomes 0.
            double Result = ( 1 ) / ( 1 + n_p * e * s_g2 / I_bp );
			
			
			if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
			{
				WriteCalcFalseToLog(1, n_p, e, s_g2, I_bp, Result);
			}
            return Result;
        }

        public static double CalcFalse(
        								 double TimesFactor,
        								 double n_p,
        								 double e,
        								 double s_g2,
        								 double I_bp)
        {
            // TimesFactor multiplies the numerator 1, so the result is the unscaled value times
            // the factor; TimesFactor 2 with the example above gives 1.0.
            double Result = TimesFactor * ( 1 ) / ( 1 + n_p * e * s_g2 / I_bp );
			
			
			if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
			{
				WriteCalcFalseToLog(TimesFactor, n_p, e, s_g2, I_bp, Result);
			}
            return Result;
        }

    }
}
