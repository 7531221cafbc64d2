/*
 * Computes a governing moment as phi times the smallest of three candidate moments, optionally
 * multiplied by TimesFactor. When logging is active, it writes the substituted expression to the
 * calculation log. Each Calc overload computes inline and forwards its inputs and result to
 * WriteToLog, and the class keeps no state.
 */
using System;
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqEPSpliceM4sBending : EqEquation
	{
        /// <summary>
        /// In the factor branch, TimesFactor takes index {7} and appears in both the symbolic and
        /// numeric halves, so the numeric values start at {13} instead of {12}. Both branches must
        /// keep the array order matching their placeholders.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double M_cthick, double M_cint, double M_cthin, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*min({9}, {10}, {11})) = {7} * ({12}*min({13}, {14}, {15})) = {5}{16}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                NomenclatureEPSplice.DisplayName(36), DoubleExtension.ToSmartString(TimesFactor), NomenclatureEPSplice.DisplayName(83), NomenclatureEPSplice.DisplayName(37), NomenclatureEPSplice.DisplayName(50), NomenclatureEPSplice.DisplayName(56), DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(M_cthick, DataType.Moment, "{2}[", "]{2}"), DoubleExtension.ToSmartString(M_cint, DataType.Moment, "{2}[", "]{2}"), DoubleExtension.ToSmartString(M_cthin, DataType.Moment, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Moment, "{2}[", "]{2}") },
                                 "ASI DG24 Sec. 4.11.5", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*min({8}, {9}, {10}) = {11}*min({12}, {13}, {14}) = {5}{15}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                NomenclatureEPSplice.DisplayName(36), NomenclatureEPSplice.DisplayName(83), NomenclatureEPSplice.DisplayName(37), NomenclatureEPSplice.DisplayName(50), NomenclatureEPSplice.DisplayName(56), DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(M_cthick, DataType.Moment, "{2}[", "]{2}"), DoubleExtension.ToSmartString(M_cint, DataType.Moment, "{2}[", "]{2}"), DoubleExtension.ToSmartString(M_cthin, DataType.Moment, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Moment, "{2}[", "]{2}") },
                                 "ASI DG24 Sec. 4.11.5", EQuationPriority.High);
        }

        /// <summary>
        /// Example: with candidates 250, 180 and 300 kNm the minimum is 180, phi 0.9 gives 162 kNm,
        /// and TimesFactor 2 doubles it to 324 kNm. Which candidate governs is not recorded; only
        /// the three values and the result are logged.
        /// </summary>
        public static Double Calc(double TimesFactor,
                                  double phi,
                                  double M_cthick,
                                  double M_cint,
                                  double M_cthin)
        {
			var Result = TimesFactor * (phi * MathEx.Min(M_cthick, M_cint, M_cthin));
			
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, M_cthick, M_cint, M_cthin, Result);
						
						
            return Result;
        }
		
        /// <summary>
        /// Same computation with the factor fixed at 1 for logging.
        /// </summary>
        public static Double Calc(double phi,
                                  double M_cthick,
                                  double M_cint,
                                  double M_cthin)
        {
			var Result = phi * MathEx.Min(M_cthick, M_cint, M_cthin);
			
            if (IsLogginActive())
                WriteToLog(1, phi, M_cthick, M_cint, M_cthin, Result);
						
						
            return Result;
        }
	}
}
