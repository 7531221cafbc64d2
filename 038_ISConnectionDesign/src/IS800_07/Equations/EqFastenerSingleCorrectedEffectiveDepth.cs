/*
 * Chooses the depth used as h_ef for a fastener. Condition passes the IsCloseToThreeEdges flag
 * straight through, CalcTrue divides c_max by 1.5, and CalcFalse returns h_ef unchanged. A caller
 * that picks the Calc overload from the Condition result therefore gets c_max/1.5 near three edges
 * and the given h_ef otherwise. Each method logs its step only while IsLogginActive() is true, and
 * the result is labelled as h_ef in every Calc log line.
 */
using System;
using General.Core;
using General.DataRepository;
using MathExtensions;
using SteelFrameConnectionElements.Elements;
using ConnectionDesignFramework.Design;


namespace ISConnectionDesign.IS800_07.Equations
{
	public class EqFastenerSingleCorrectedEffectiveDepth : EqEquation
    {

        #region WRITE LOGGING METHODS

        /// <summary>
        /// Logs the flag's name and value, followed by the outcome, which here is the same boolean.
        /// No reference text is attached to this step.
        /// </summary>
        private static void WriteConditionToLog(bool IsCloseToThreeEdges, bool Result)
		{
			AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(FasteConst.IsCloseToThreeEdges), IsCloseToThreeEdges.ToString(), Convert.ToString ( Result )	}, "", EQuationPriority.Medium);
		}
		
		private static void WriteCalcTrueToLog(double TimesFactor, double c_max, double Result)
		{
			// Both branches label the result as h_ef even though the input shown is c_max. The
			// one-argument CalcTrue passes 1.0 as the factor.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}/1.5) = {7} * ({9}/1.5) = {5}{10}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners .DisplayName(FasteConst.h_ef), TimesFactor.ToSmartString(DataType.Int), NomenclatureFasteners .DisplayName(FasteConst.c_max), c_max.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length)	}, "[EC2-4] Sec. 7.2.1.6", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = {7}/1.5 = {8}/1.5 = {5}{9}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners .DisplayName(FasteConst.h_ef), NomenclatureFasteners .DisplayName(FasteConst.c_max), c_max.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length)	}, "[EC2-4] Sec. 7.2.1.6", EQuationPriority.Medium);
			}
		}
		
		private static void WriteCalcFalseToLog(double TimesFactor, double h_ef, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners .DisplayName(FasteConst.h_ef), TimesFactor.ToSmartString(DataType.Int), NomenclatureFasteners .DisplayName(FasteConst.h_ef), h_ef.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length)	}, "[EC2-4] Sec. 7.2.1.6", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = {7} = {5}{9}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners .DisplayName(FasteConst.h_ef), NomenclatureFasteners .DisplayName(FasteConst.h_ef), h_ef.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length)	}, "[EC2-4] Sec. 7.2.1.6", EQuationPriority.Medium);
			}
		}
		#endregion


		
		


		// [preamble]
        public static Boolean Condition(bool IsCloseToThreeEdges)
		{
			// No comparison or tolerance is involved, since the input is already the decision.
			Boolean _Result = IsCloseToThreeEdges;
			if (IsLogginActive())
			{
				WriteConditionToLog(IsCloseToThreeEdges, _Result);
			}
			return _Result;
		}

		

		// [expression]
        public static double CalcTrue(double c_max)
		{
			// Dividing by 1.5 gives the reduced depth, e.g. c_max = 150 gives 100.
			double _Result = c_max / 1.5;
			if (IsLogginActive())
			{
				WriteCalcTrueToLog(1.0, c_max, _Result);
			}
			return _Result;
		}
		public static double CalcTrue(double TimesFactor, double c_max)
        {
			// Evaluated as (TimesFactor*c_max)/1.5, e.g. factor 2 and c_max = 150 give 200.
			double _Result = TimesFactor * c_max / 1.5;
			if (IsLogginActive())
			{
				WriteCalcTrueToLog(TimesFactor, c_max, _Result);
			}
			return _Result;
		}
		


		// [expression]
        public static double CalcFalse(double h_ef)
		{
			// When the flag is false, the given depth passes through unscaled, e.g. 120 stays 120.
			double _Result = h_ef;
			if (IsLogginActive())
			{
				WriteCalcFalseToLog(1.0, h_ef, _Result);
			}
			return _Result;
		}
		public static double CalcFalse(double TimesFactor, double h_ef)
        {
			// Scales h_ef by TimesFactor, e.g. factor 3 and h_ef = 120 give 360.
			double _Result = TimesFactor * (h_ef);
			if (IsLogginActive())
			{
				WriteCalcFalseToLog(TimesFactor, h_ef, _Result);
			}
			return _Result;
		}
		
    }	// class EqFastenerSingleCorrectedEffectiveDepth
}		// namespace 
