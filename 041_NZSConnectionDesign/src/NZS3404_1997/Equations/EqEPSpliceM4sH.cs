/*
 * Computes the dimensionless ratio (d − g_ep)/(d + e_1), optionally scaled by TimesFactor, and
 * logs it at low priority. The result is formatted without a unit type, while the three inputs are
 * formatted as distances.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqEPSpliceM4sH : EqEquation
	{
        /// <summary>
        /// Symbol names come from NomenclatureEPSplice. The factor branch adds TimesFactor at index
        /// {7}, shifting each later index by one, so both array orders must track their own format
        /// string.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double g_ep, double e_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8} - {9})/({8} + {10})) = {7} * (({11} - {12})/({11} + {13})) = {5}{14}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                NomenclatureEPSplice.DisplayName(49), DoubleExtension.ToSmartString(TimesFactor), NomenclatureEPSplice.DisplayName(87), NomenclatureEPSplice.DisplayName(53), NomenclatureEPSplice.DisplayName(7), DoubleExtension.ToSmartString(d, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(g_ep, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(e_1, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result) },
                                 "ASI DG24 Sec. 4.11.5", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = ({7} - {8})/({7} + {9}) = ({10} - {11})/({10} + {12}) = {5}{13}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                NomenclatureEPSplice.DisplayName(49), NomenclatureEPSplice.DisplayName(87), NomenclatureEPSplice.DisplayName(53), NomenclatureEPSplice.DisplayName(7), DoubleExtension.ToSmartString(d, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(g_ep, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(e_1, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result) },
                                 "ASI DG24 Sec. 4.11.5", EQuationPriority.Low);
        }

        public static Double Calc(double TimesFactor,
                                  double d,
                                  double g_ep,
                                  double e_1)
        {
			// Example: d 400, g_ep 100 and e_1 50 give 300/450 ≈ 0.667. No bounds are applied, so
			// a g_ep larger than d makes the ratio negative, and a d + e_1 of zero yields infinity
			// or NaN.
			var Result = TimesFactor * ((d - g_ep)/(d + e_1));
			
            if (IsLogginActive())
                WriteToLog(TimesFactor, d, g_ep, e_1, Result);
						
						
            return Result;
        }
		
        public static Double Calc(double d,
                                  double g_ep,
                                  double e_1)
        {
			// Unfactored form of the same ratio; it logs with a factor of 1.
			var Result = (d - g_ep)/(d + e_1);
			
            if (IsLogginActive())
                WriteToLog(1, d, g_ep, e_1, Result);
						
						
            return Result;
        }
	}
}
