/*
 * Caps the left edge distance c_1Left at 1.5 times the depth h_ef. Condition checks whether
 * c_1Left is below that cap, CalcTrue returns c_1Left, and CalcFalse returns 1.5*h_ef, so choosing
 * the Calc overload from the Condition result gives the smaller value. The TimesFactor overloads
 * multiply that value. Each public method hands its inputs and result to a private log writer only
 * while IsLogginActive() is true.
 */
using System;
using General.Core;
using General.DataRepository;
using MathExtensions;
using SteelFrameConnectionElements.Elements;
using ConnectionDesignFramework.Design;


namespace ISConnectionDesign.IS800_07.Equations
{
	public class EqFastenerSingleLeftEdgeDistance : EqEquation
    {

        #region WRITE LOGGING METHODS

        /// <summary>
        /// Writes the symbolic comparison, then the same comparison with formatted lengths, then
        /// True or False. No reference text is given for this step.
        /// </summary>
        private static void WriteConditionToLog(double c_1Left, double h_ef, bool Result)
		{
			AddEquationToLog("{6}<1.5*{7}{3} ® {3}{8}<1.5*{9}{3} ® {3}{5}{10}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(FasteConst.c_1Left), NomenclatureFasteners.DisplayName(FasteConst.h_ef), c_1Left.ToSmartString(DataType.Length), h_ef.ToSmartString(DataType.Length), Convert.ToString ( Result )	}, "", EQuationPriority.Medium);
		}
		
		private static void WriteCalcTrueToLog(double TimesFactor, double c_1Left, double Result)
		{
			// With the factor applied, the log reads factor * (c_1Left); otherwise it shows the
			// plain identity. CalcTrue(double) passes 1.0 here.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners .DisplayName(FasteConst.c_1Left), TimesFactor.ToSmartString(DataType.Int), NomenclatureFasteners .DisplayName(FasteConst.c_1Left), c_1Left.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length)	}, "[EC2-4] Fig. 7.4", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = {7} = {5}{9}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners .DisplayName(FasteConst.c_1Left), NomenclatureFasteners .DisplayName(FasteConst.c_1Left), c_1Left.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length)	}, "[EC2-4] Fig. 7.4", EQuationPriority.Medium);
			}
		}
		
		/// <summary>
		/// The capped value is logged under the c_1Left name, while its formula is written in terms
		/// of h_ef.
		/// </summary>
		private static void WriteCalcFalseToLog(double TimesFactor, double h_ef, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (1.5*{8}) = {7} * (1.5*{9}) = {5}{10}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners .DisplayName(FasteConst.c_1Left), TimesFactor.ToSmartString(DataType.Int), NomenclatureFasteners .DisplayName(FasteConst.h_ef), h_ef.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length)	}, "[EC2-4] Fig. 7.4", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = 1.5*{7} = 1.5*{8} = {5}{9}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners .DisplayName(FasteConst.c_1Left), NomenclatureFasteners .DisplayName(FasteConst.h_ef), h_ef.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length)	}, "[EC2-4] Fig. 7.4", EQuationPriority.Medium);
			}
		}
		#endregion


		
		


		// [preamble]
        public static Boolean Condition(double c_1Left, double h_ef)
		{
			// Because of the MathEx.ZERO margin, a c_1Left equal to 1.5*h_ef, or within that
			// margin below it, is treated as not under the cap. Example: h_ef = 100 gives 150, so
			// c_1Left = 90 is true and c_1Left = 150 is false.
			Boolean _Result = (c_1Left < (1.5 * h_ef) - MathEx.ZERO);
			if (IsLogginActive())
			{
				WriteConditionToLog(c_1Left, h_ef, _Result);
			}
			return _Result;
		}

		

		// [expression]
        public static double CalcTrue(double c_1Left)
		{
			// Under the cap the measured distance is kept, e.g. 90 stays 90.
			double _Result = c_1Left;
			if (IsLogginActive())
			{
				WriteCalcTrueToLog(1.0, c_1Left, _Result);
			}
			return _Result;
		}
		public static double CalcTrue(double TimesFactor, double c_1Left)
        {
			// Multiplies the kept distance, e.g. factor 2 and c_1Left = 90 give 180.
			double _Result = TimesFactor * (c_1Left);
			if (IsLogginActive())
			{
				WriteCalcTrueToLog(TimesFactor, c_1Left, _Result);
			}
			return _Result;
		}
		


		// [expression]
        public static double CalcFalse(double h_ef)
		{
			// At or beyond the cap the distance is replaced by 1.5*h_ef, e.g. h_ef = 100 gives
			// 150.
			double _Result = 1.5 * (h_ef);
			if (IsLogginActive())
			{
				WriteCalcFalseToLog(1.0, h_ef, _Result);
			}
			return _Result;
		}
		public static double CalcFalse(double TimesFactor, double h_ef)
        {
			// Evaluated as (TimesFactor*1.5)*h_ef, e.g. factor 2 and h_ef = 100 give 300.
			double _Result = TimesFactor * 1.5 * (h_ef);
			if (IsLogginActive())
			{
				WriteCalcFalseToLog(TimesFactor, h_ef, _Result);
			}
			return _Result;
		}
		
    }	// class EqFastenerSingleLeftEdgeDistance
}		// namespace 
