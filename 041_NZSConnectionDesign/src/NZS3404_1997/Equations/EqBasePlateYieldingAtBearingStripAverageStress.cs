/*
 * Averages two bearing stresses, sigma_b and sigma_bmax, to give the average stress over a strip,
 * optionally scaled by a times factor, and records the working in the calculation log when logging
 * is active. Each Calc overload computes first and then hands inputs and result to WriteToLog; the
 * unfactored overload passes 1 as the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Contexts;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqBasePlateYieldingAtBearingStripAverageStress : EqEquation
    {
        /// <summary>
        /// The log shows sigma_b under the minimum-stress symbol and sigma_bmax under the
        /// maximum-stress symbol. With a factor, the template inserts it at index 7 and moves later
        /// indices up by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double sigma_b, double sigma_bmax, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8} + {9})/2) = {7} * (({10} + {11})/2) = {5}{12}{5}",
                    new string[]
                    {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateAverageStress),
                    TimesFactor.ToSmartString(DataType.Factor),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateStressMin),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateStressMax),
                    sigma_b.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    sigma_bmax.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = ({7} + {8})/2 = ({9} + {10})/2 = {5}{11}{5}",
                    new string[]
                    {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateAverageStress),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateStressMin),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateStressMax),
                    sigma_b.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    sigma_bmax.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double sigma_b, double sigma_bmax)
        {
            // Example: sigma_b = 4, sigma_bmax = 10 averages to 7, and TimesFactor = 2 gives 14.
            // The factor multiplies the average, not each stress separately, which gives the same
            // value.
            double Result =  TimesFactor * ((sigma_b + sigma_bmax) / 2);

			if(IsLogginActive())
			{
                WriteToLog(TimesFactor, sigma_b, sigma_bmax, Result);
			}
            return Result;
        }

        public static double Calc(double sigma_b, double sigma_bmax)
        {
            // Nothing checks that sigma_b is the smaller stress; swapping the two gives the same
            // average.
            double Result = (sigma_b + sigma_bmax) / 2;

			if(IsLogginActive())
			{
                WriteToLog(1, sigma_b, sigma_bmax, Result);
			}
            return Result;
        }

    }

}
