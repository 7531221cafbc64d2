/*
 * Limits the right edge distance c_1Right to 1.5 times h_ef. Condition reports whether c_1Right is
 * below that limit, CalcTrue keeps c_1Right, and CalcFalse substitutes 1.5*h_ef. A caller that
 * selects the Calc overload from Condition therefore ends up with the smaller of the two. Every
 * public method computes first and writes a formatted log step only when IsLogginActive() is true,
 * optionally scaled by a TimesFactor.
 */
using System;
using General.Core;
using General.DataRepository;
using MathExtensions;
using SteelFrameConnectionElements.Elements;
using ConnectionDesignFramework.Design;


namespace ISConnectionDesign.IS800_07.Equations
{
	public class EqFastenerSingleRightEdgeDistance : EqEquation
    {

        #region WRITE LOGGING METHODS

        /// <summary>
        /// Records the comparison with names, then with formatted lengths, then its boolean result.
        /// The condition step carries an empty reference string.
        /// </summary>
        private static void WriteConditionToLog(double c_1Right, double h_ef, bool Result)
		{
			AddEquationToLog("{6}<1.5*{7}{3} ® {3}{8}<1.5*{9}{3} ® {3}{5}{10}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(FasteConst.c_1Right), NomenclatureFasteners.DisplayName(FasteConst.h_ef), c_1Right.ToSmartString(DataType.Length), h_ef.ToSmartString(DataType.Length), Convert.ToString ( Result )	}, "", EQuationPriority.Medium);
		}
		
		private static void WriteCalcTrueToLog(double TimesFactor, double c_1Right, double Result)
		{
			// The factor form shows TimesFactor in front of the bracketed distance. The
			// single-argument CalcTrue calls this with 1.0.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners .DisplayName(FasteConst.c_1Right), TimesFactor.ToSmartString(DataType.Int), NomenclatureFasteners .DisplayName(FasteConst.c_1Right), c_1Right.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length)	}, "[EC2-4] Fig. 7.4", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = {7} = {5}{9}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners .DisplayName(FasteConst.c_1Right), NomenclatureFasteners .DisplayName(FasteConst.c_1Right), c_1Right.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length)	}, "[EC2-4] Fig. 7.4", EQuationPriority.Medium);
			}
		}
		
		/// <summary>
		/// The result is logged under the c_1Right name, though it is built from h_ef.
		/// </summary>
		private static void WriteCalcFalseToLog(double TimesFactor, double h_ef, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (1.5*{8}) = {7} * (1.5*{9}) = {5}{10}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners .DisplayName(FasteConst.c_1Right), TimesFactor.ToSmartString(DataType.Int), NomenclatureFasteners .DisplayName(FasteConst.h_ef), h_ef.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length)	}, "[EC2-4] Fig. 7.4", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = 1.5*{7} = 1.5*{8} = {5}{9}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners .DisplayName(FasteConst.c_1Right), NomenclatureFasteners .DisplayName(FasteConst.h_ef), h_ef.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length)	}, "[EC2-4] Fig. 7.4", EQuationPriority.Medium);
			}
		}
		#endregion


		
		


		// [preamble]
        public static Boolean Condition(double c_1Right, double h_ef)
		{
			// The comparison is strict by the MathEx.ZERO tolerance, so equality with the limit
			// yields false. Example: h_ef = 80 gives a limit of 120, so c_1Right = 100 is true and
			// c_1Right = 120 is false.
			Boolean _Result = (c_1Right < (1.5 * h_ef) - MathEx.ZERO);
			if (IsLogginActive())
			{
				WriteConditionToLog(c_1Right, h_ef, _Result);
			}
			return _Result;
		}

		

		// [expression]
        public static double CalcTrue(double c_1Right)
		{
			// Below the limit the distance is returned as given, e.g. 100 stays 100.
			double _Result = c_1Right;
			if (IsLogginActive())
			{
				WriteCalcTrueToLog(1.0, c_1Right, _Result);
			}
			return _Result;
		}
		public static double CalcTrue(double TimesFactor, double c_1Right)
        {
			// Scaling example: factor 2 and c_1Right = 100 give 200.
			double _Result = TimesFactor * (c_1Right);
			if (IsLogginActive())
			{
				WriteCalcTrueToLog(TimesFactor, c_1Right, _Result);
			}
			return _Result;
		}
		


		// [expression]
        public static double CalcFalse(double h_ef)
		{
			// When c_1Right meets or exceeds the limit, the limit is returned, e.g. h_ef = 80
			// gives 120.
			double _Result = 1.5 * (h_ef);
			if (IsLogginActive())
			{
				WriteCalcFalseToLog(1.0, h_ef, _Result);
			}
			return _Result;
		}
		public static double CalcFalse(double TimesFactor, double h_ef)
        {
			// Computed as (TimesFactor*1.5)*h_ef, e.g. factor 3 and h_ef = 80 give 360.
			double _Result = TimesFactor * 1.5 * (h_ef);
			if (IsLogginActive())
			{
				WriteCalcFalseToLog(TimesFactor, h_ef, _Result);
			}
			return _Result;
		}
		
    }	// class EqFastenerSingleRightEdgeDistance
}		// namespace 
