/*
 * Caps the right-side edge distance c_2Right at 1.5 times c_1. Condition tests whether c_2Right
 * lies below that cap. CalcTrue then yields c_2Right itself and CalcFalse yields 1.5*c_1, so a
 * caller that picks the Calc overload from the Condition result gets the smaller of the two. Each
 * public method computes its value first, and only when IsLogginActive() is true does it pass the
 * inputs and result to a private writer that formats the step for the equation log.
 */
using System;
using General.Core;
using General.DataRepository;
using MathExtensions;
using SteelFrameConnectionElements.Elements;
using ConnectionDesignFramework.Design;


namespace ISConnectionDesign.IS800_07.Equations
{
	public class EqFastenerSingleConcreteEdgeFailureRightEdgeDistance : EqEquation
    {

        #region WRITE LOGGING METHODS

        /// <summary>
        /// Logs the comparison with symbol names, then the same comparison with the formatted
        /// lengths, then the boolean outcome. The reference argument is left empty for the
        /// condition step.
        /// </summary>
        private static void WriteConditionToLog(double c_2Right, double c_1, bool Result)
		{
			AddEquationToLog("{6}<1.5*{7}{3} ® {3}{8}<1.5*{9}{3} ® {3}{5}{10}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(FasteConst.c_2Right), NomenclatureFasteners.DisplayName(FasteConst.c_1), c_2Right.ToSmartString(DataType.Length), c_1.ToSmartString(DataType.Length), Convert.ToString ( Result )	}, "", EQuationPriority.Medium);
		}
		
		private static void WriteCalcTrueToLog(double TimesFactor, double c_2Right, double Result)
		{
			// The factor branch writes the multiplier into the logged formula. The one-argument
			// CalcTrue passes 1.0 here, so its log goes through the same test.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners .DisplayName(FasteConst.c_2Right), TimesFactor.ToSmartString(DataType.Int), NomenclatureFasteners .DisplayName(FasteConst.c_2Right), c_2Right.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length)	}, "[EC2-4] Fig. 7.12", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = {7} = {5}{9}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners .DisplayName(FasteConst.c_2Right), NomenclatureFasteners .DisplayName(FasteConst.c_2Right), c_2Right.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length)	}, "[EC2-4] Fig. 7.12", EQuationPriority.Medium);
			}
		}
		
		private static void WriteCalcFalseToLog(double TimesFactor, double c_1, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (1.5*{8}) = {7} * (1.5*{9}) = {5}{10}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners .DisplayName(FasteConst.c_2Right), TimesFactor.ToSmartString(DataType.Int), NomenclatureFasteners .DisplayName(FasteConst.c_1), c_1.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length)	}, "[EC2-4] Fig. 7.12", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = 1.5*{7} = 1.5*{8} = {5}{9}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners .DisplayName(FasteConst.c_2Right), NomenclatureFasteners .DisplayName(FasteConst.c_1), c_1.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length)	}, "[EC2-4] Fig. 7.12", EQuationPriority.Medium);
			}
		}
		#endregion


		
		


		// [preamble]
        public static Boolean Condition(double c_2Right, double c_1)
		{
			// Subtracting MathEx.ZERO makes the test strict by a tolerance, so a c_2Right equal to
			// or just below 1.5*c_1 counts as false. Example: c_1 = 100 gives a cap of 150, so
			// c_2Right = 120 is true and c_2Right = 150 is false.
			Boolean _Result = (c_2Right < (1.5 * c_1) - MathEx.ZERO);
			if (IsLogginActive())
			{
				WriteConditionToLog(c_2Right, c_1, _Result);
			}
			return _Result;
		}

		

		// [expression]
        public static double CalcTrue(double c_2Right)
		{
			// Under the cap the distance is returned unchanged, e.g. 120 stays 120.
			double _Result = c_2Right;
			if (IsLogginActive())
			{
				WriteCalcTrueToLog(1.0, c_2Right, _Result);
			}
			return _Result;
		}
		public static double CalcTrue(double TimesFactor, double c_2Right)
        {
			// Scales the distance by TimesFactor, e.g. factor 2 and c_2Right = 120 give 240.
			double _Result = TimesFactor * (c_2Right);
			if (IsLogginActive())
			{
				WriteCalcTrueToLog(TimesFactor, c_2Right, _Result);
			}
			return _Result;
		}
		


		// [expression]
        public static double CalcFalse(double c_1)
		{
			// When c_2Right reaches the cap, the cap itself is returned, e.g. c_1 = 100 gives 150.
			double _Result = 1.5 * (c_1);
			if (IsLogginActive())
			{
				WriteCalcFalseToLog(1.0, c_1, _Result);
			}
			return _Result;
		}
		public static double CalcFalse(double TimesFactor, double c_1)
        {
			// Evaluated left to right as (TimesFactor*1.5)*c_1, e.g. factor 2 and c_1 = 100 give
			// 300.
			double _Result = TimesFactor * 1.5 * (c_1);
			if (IsLogginActive())
			{
				WriteCalcFalseToLog(TimesFactor, c_1, _Result);
			}
			return _Result;
		}
		
    }	// class EqFastenerSingleConcreteEdgeFailureRightEdgeDistance
}		// namespace 
