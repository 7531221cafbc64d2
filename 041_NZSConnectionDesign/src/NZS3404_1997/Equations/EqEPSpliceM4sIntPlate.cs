/*
 * Returns the smaller of two moment values, optionally scaled by TimesFactor, and logs the
 * substitution at medium priority when logging is active. No phi factor is applied in this step,
 * so the inputs are used as given.
 */
using System;
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqEPSpliceM4sIntPlate : EqEquation
	{
        /// <summary>
        /// Symbol names for the result and both inputs come from NomenclatureEPSplice, and the
        /// values are formatted as Moment. The factor branch places TimesFactor at {7} and shifts
        /// the remaining placeholders by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_cint1, double M_cint2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min({8}, {9})) = {7} * (Min({10}, {11})) = {5}{12}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                NomenclatureEPSplice.DisplayName(50), DoubleExtension.ToSmartString(TimesFactor), NomenclatureEPSplice.DisplayName(51), NomenclatureEPSplice.DisplayName(52), DoubleExtension.ToSmartString(M_cint1, DataType.Moment, "{2}[", "]{2}"), DoubleExtension.ToSmartString(M_cint2, DataType.Moment, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Moment, "{2}[", "]{2}") },
                                 "ASI DG24 Sec. 4.11.5", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = Min({7}, {8}) = Min({9}, {10}) = {5}{11}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                NomenclatureEPSplice.DisplayName(50), NomenclatureEPSplice.DisplayName(51), NomenclatureEPSplice.DisplayName(52), DoubleExtension.ToSmartString(M_cint1, DataType.Moment, "{2}[", "]{2}"), DoubleExtension.ToSmartString(M_cint2, DataType.Moment, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Moment, "{2}[", "]{2}") },
                                 "ASI DG24 Sec. 4.11.5", EQuationPriority.Medium);
        }

        public static Double Calc(double TimesFactor,
                                  double M_cint1,
                                  double M_cint2)
        {
			// Example: M_cint1 120 and M_cint2 95 give 95 through MathEx.Min, and a TimesFactor of
			// 1.5 makes it 142.5. When both inputs are equal, the result is that value.
			var Result = TimesFactor * MathEx.Min(M_cint1, M_cint2);
			
            if (IsLogginActive())
                WriteToLog(TimesFactor, M_cint1, M_cint2, Result);
						
						
            return Result;
        }
		
        public static Double Calc(double M_cint1,
                                  double M_cint2)
        {
			// Same minimum without the factor; it logs with 1 in the factor slot.
			var Result = MathEx.Min(M_cint1, M_cint2);
			
            if (IsLogginActive())
                WriteToLog(1, M_cint1, M_cint2, Result);
						
						
            return Result;
        }
	}
}
