/*
 * Picks the governing plate moment as the larger of two moments, M_1 and M_2, optionally scaled by
 * a times factor, and records the working in the calculation log when logging is active. Both Calc
 * overloads compute first and then pass their inputs and result to WriteToLog; the unfactored
 * overload passes 1 as the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Contexts;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqBasePlateYieldingAtBearingStiffenerStripBending : EqEquation
    {
        /// <summary>
        /// Entries here are logged with High priority, unlike the Medium used by the other
        /// equations in this document. The log shows M_2 under the moment-between-stiffeners
        /// symbol.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_1, double M_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (max({8}, {9})) = {7} * (max({10}, {11})) = {5}{12}{5}",
                    new string[]
                    {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateMomentBetweenStiffenerAndFillets),
                    TimesFactor.ToSmartString(DataType.Factor),
					NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateMoment_1),
					NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateMomentBetweenStiffeners),
                    M_1.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    M_2.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = max({7}, {8}) = max({9}, {10}) = {5}{11}{5}",
                    new string[]
                    {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateMomentBetweenStiffenerAndFillets),
					NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateMoment_1),
					NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateMomentBetweenStiffeners),
                    M_1.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    M_2.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double M_1, double M_2)
        {
            // The factor applies after the larger moment is chosen: M_1 = 5, M_2 = 8, TimesFactor
            // = 1.2 gives 1.2 * 8 = 9.6. A negative factor therefore scales the maximum, not the
            // minimum.
            double Result =  TimesFactor * MathExtensions.MathEx.Max(M_1, M_2);

			if(IsLogginActive())
			{
                WriteToLog(TimesFactor, M_1, M_2, Result);
			}
            return Result;
        }


        public static double Calc(double M_1, double M_2)
        {
            // Example: M_1 = 5, M_2 = 8 returns 8, whichever order the two moments are passed in.
            double Result = MathExtensions.MathEx.Max(M_1, M_2);

			if(IsLogginActive())
			{
                WriteToLog(1, M_1, M_2, Result);
			}
            return Result;
        }

    }

}
