/*
 * Bounds the top edge distance c_2Top by 1.5 times h_ef. Condition tests whether c_2Top falls
 * below that bound, CalcTrue returns c_2Top, and CalcFalse returns 1.5*h_ef. Picking the Calc
 * overload from the Condition outcome thus gives the smaller value, which the TimesFactor
 * overloads can scale. Each public method only writes its step to the equation log while
 * IsLogginActive() is true.
 */
using System;
using General.Core;
using General.DataRepository;
using MathExtensions;
using SteelFrameConnectionElements.Elements;
using ConnectionDesignFramework.Design;


namespace ISConnectionDesign.IS800_07.Equations
{
	public class EqFastenerSingleTopEdgeDistance : EqEquation
    {

        #region WRITE LOGGING METHODS

        /// <summary>
        /// Logs the named comparison, the substituted lengths and the True or False outcome. No
        /// reference text is supplied for this step.
        /// </summary>
        private static void WriteConditionToLog(double c_2Top, double h_ef, bool Result)
		{
			AddEquationToLog("{6}<1.5*{7}{3} ® {3}{8}<1.5*{9}{3} ® {3}{5}{10}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(FasteConst.c_2Top), NomenclatureFasteners.DisplayName(FasteConst.h_ef), c_2Top.ToSmartString(DataType.Length), h_ef.ToSmartString(DataType.Length), Convert.ToString ( Result )	}, "", EQuationPriority.Medium);
		}
		
		private static void WriteCalcTrueToLog(double TimesFactor, double c_2Top, double Result)
		{
			// With a factor applied, the logged formula multiplies the bracketed c_2Top. The
			// one-argument CalcTrue passes 1.0.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners .DisplayName(FasteConst.c_2Top), TimesFactor.ToSmartString(DataType.Int), NomenclatureFasteners .DisplayName(FasteConst.c_2Top), c_2Top.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length)	}, "[EC2-4] Fig. 7.4", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = {7} = {5}{9}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners .DisplayName(FasteConst.c_2Top), NomenclatureFasteners .DisplayName(FasteConst.c_2Top), c_2Top.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length)	}, "[EC2-4] Fig. 7.4", EQuationPriority.Medium);
			}
		}
		
		/// <summary>
		/// The bound is logged under the c_2Top name, with its formula expressed through h_ef.
		/// </summary>
		private static void WriteCalcFalseToLog(double TimesFactor, double h_ef, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (1.5*{8}) = {7} * (1.5*{9}) = {5}{10}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners .DisplayName(FasteConst.c_2Top), TimesFactor.ToSmartString(DataType.Int), NomenclatureFasteners .DisplayName(FasteConst.h_ef), h_ef.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length)	}, "[EC2-4] Fig. 7.4", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = 1.5*{7} = 1.5*{8} = {5}{9}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners .DisplayName(FasteConst.c_2Top), NomenclatureFasteners .DisplayName(FasteConst.h_ef), h_ef.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length)	}, "[EC2-4] Fig. 7.4", EQuationPriority.Medium);
			}
		}
		#endregion


		
		


		// [preamble]
        public static Boolean Condition(double c_2Top, double h_ef)
		{
			// MathEx.ZERO is subtracted so that c_2Top equal to the bound, or within the tolerance
			// below it, gives false. Example: h_ef = 60 gives 90, so c_2Top = 70 is true and
			// c_2Top = 90 is false.
			Boolean _Result = (c_2Top < (1.5 * h_ef) - MathEx.ZERO);
			if (IsLogginActive())
			{
				WriteConditionToLog(c_2Top, h_ef, _Result);
			}
			return _Result;
		}

		

		// [expression]
        public static double CalcTrue(double c_2Top)
		{
			// Inside the bound the distance is kept as is, e.g. 70 stays 70.
			double _Result = c_2Top;
			if (IsLogginActive())
			{
				WriteCalcTrueToLog(1.0, c_2Top, _Result);
			}
			return _Result;
		}
		public static double CalcTrue(double TimesFactor, double c_2Top)
        {
			// Example: factor 2 and c_2Top = 70 give 140.
			double _Result = TimesFactor * (c_2Top);
			if (IsLogginActive())
			{
				WriteCalcTrueToLog(TimesFactor, c_2Top, _Result);
			}
			return _Result;
		}
		


		// [expression]
        public static double CalcFalse(double h_ef)
		{
			// At or beyond the bound the result becomes 1.5*h_ef, e.g. h_ef = 60 gives 90.
			double _Result = 1.5 * (h_ef);
			if (IsLogginActive())
			{
				WriteCalcFalseToLog(1.0, h_ef, _Result);
			}
			return _Result;
		}
		public static double CalcFalse(double TimesFactor, double h_ef)
        {
			// Evaluated as (TimesFactor*1.5)*h_ef, e.g. factor 2 and h_ef = 60 give 180.
			double _Result = TimesFactor * 1.5 * (h_ef);
			if (IsLogginActive())
			{
				WriteCalcFalseToLog(TimesFactor, h_ef, _Result);
			}
			return _Result;
		}
		
    }	// class EqFastenerSingleTopEdgeDistance
}		// namespace 
