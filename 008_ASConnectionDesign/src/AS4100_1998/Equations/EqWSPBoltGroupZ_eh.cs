/*
 * Computes the dimensionless factor logged as I_ep for a bolt group, in two branches keyed to
 * IsSingleLineOfBolts. CalcTrue yields the constant 1, and CalcFalse divides I_bp by e·(n_p −
 * 1)·s_p·n_p. Condition returns the flag unchanged and logs it, but the branch methods never call
 * it, so choosing CalcTrue or CalcFalse rests with whoever calls them. Each calculation has an
 * overload that multiplies the result by TimesFactor. The members are static and keep no state;
 * each computes its result first and, only while logging is active, hands the values to a private
 * writer.
 */
using System;
using General.Core;
using General.Data;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWSPBoltGroupZ_eh : EqEquation
    {

		#region Log functions
		private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
		{
			
				EqEquation.AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NM.NM__IsSingleLineOfBolts), IsSingleLineOfBolts.ToString(), Convert.ToString(Result)}, "", EQuationPriority.Low);
			
			
		}
		private static void WriteCalcTrueToLog(double TimesFactor, double Result)
		{
			
			// MustApplyTimesFactor chooses between a log line that shows the factor and one that
			// shows only the plain value; the public overloads without a factor pass 1 here.
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NM.NM__I_ep), TimesFactor.ToSmartString(), Result.ToSmartString()}, "DG3 Sec. 10.3.2", EQuationPriority.Low);
			}
			else
			{
				EqEquation.AddEquationToLog("{6} = 1", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NM.NM__I_ep)}, "DG3 Sec. 10.3.2", EQuationPriority.Low);
			}
			
			
		}
		private static void WriteCalcFalseToLog(double TimesFactor, double I_bp, double e, double n_p, double s_p, double Result)
		{
			
			// Same choice as in the true branch. The symbolic part names each input, and the
			// numeric part formats I_bp as an area and e and s_p as distances, while n_p is
			// printed without a unit.
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * ({8}/({9}*({10} - 1)*{11}*{10})) = {7} * ({12}/({13}*({14} - 1)*{15}*{14})) = {5}{16}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NM.NM__I_ep), TimesFactor.ToSmartString(), Nomenclature.DisplayName(NM.NM__I_bp), Nomenclature.DisplayName(NM.NM__e), Nomenclature.DisplayName(NM.NM__n_p), Nomenclature.DisplayName(NM.NM__s_p), I_bp.ToSmartString(DataType.Area, "{2}[", "]{2}"), e.ToSmartString(DataType.Distance, "{2}[", "]{2}"), n_p.ToSmartString(), s_p.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString()}, "DG3 Sec. 10.3.2", EQuationPriority.Low);
			}
			else
			{
				EqEquation.AddEquationToLog("{6} = {7}/({8}*({9} - 1)*{10}*{9}) = {11}/({12}*({13} - 1)*{14}*{13}) = {5}{15}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NM.NM__I_ep), Nomenclature.DisplayName(NM.NM__I_bp), Nomenclature.DisplayName(NM.NM__e), Nomenclature.DisplayName(NM.NM__n_p), Nomenclature.DisplayName(NM.NM__s_p), I_bp.ToSmartString(DataType.Area, "{2}[", "]{2}"), e.ToSmartString(DataType.Distance, "{2}[", "]{2}"), n_p.ToSmartString(), s_p.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString()}, "DG3 Sec. 10.3.2", EQuationPriority.Low);
			}
			
			
		}
		#endregion
		

        public static bool Condition(
        						  bool IsSingleLineOfBolts)
        {
            // The flag is returned unchanged, so the only effect of this method is the logged
            // record of the branch choice.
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
        								 double I_bp,
        								 double e,
        								 double n_p,
        								 double s_p)
        {
            // Example: I_bp = 42000, e = 50, n_p = 3, s_p = 70 gives 42000 / (50·2·70·3) = 42000 /
            // 21000 = 2. With n_p = 1, or e or s_p zero, the denominator is zero, and double
            // arithmetic gives an infinite or NaN result rather than an exception.
            double Result = ( I_bp ) / ( e * (n_p - 1) * s_p * n_p );
			
			
			if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
			{
				WriteCalcFalseToLog(1, I_bp, e, n_p, s_p, Result);
			}
            return Result;
        }

        public static double CalcFalse(
        								 double TimesFactor,
        								 double I_bp,
        								 double e,
        								 double n_p,
        								 double s_p)
        {
            // The factor multiplies I_bp before the division, which equals scaling the finished
            // quotient; TimesFactor 0.5 with the example above yields 1.
            double Result = TimesFactor * ( I_bp ) / ( e * (n_p - 1) * s_p * n_p );
			
			
			if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
			{
				WriteCalcFalseToLog(TimesFactor, I_bp, e, n_p, s_p, Result);
			}
            return Result;
        }

    }
}
