/*
 * Interpolates a bearing stress linearly between a minimum and a maximum stress according to the
 * ratio b_eff / Y, optionally scaled by a times factor, and records the working in the calculation
 * log when logging is active. Both Calc overloads compute the result before logging and pass it
 * with all inputs to WriteToLog; the unfactored overload passes 1 as the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Contexts;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqBasePlateYieldingAtBearingStripStress : EqEquation
    {
        /// <summary>
        /// sigma_bmin appears twice in the formula, once alone and once subtracted from sigma_bmax,
        /// so its name and value placeholders are each repeated in the templates.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double sigma_bmin, double sigma_bmax, double b_eff, double Y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + ({9} - {8})*(1 - {10}/{11})) = {7} * ({12} + ({13} - {12})*(1 - {14}/{15})) = {5}{16}{5}",
                    new string[]
                    {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateStressMin),
                    TimesFactor.ToSmartString(DataType.Factor),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateStandOffDistance),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateStressMax),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateMaxStressLen),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateYielding),
                    sigma_bmin.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    sigma_bmax.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    b_eff.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Y.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7} + ({8} - {7})*(1 - {9}/{10}) = {11} + ({12} - {11})*(1 - {13}/{14}) = {5}{15}{5}",
                    new string[]
                    {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateStressMin),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateStandOffDistance),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateStressMax),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateMaxStressLen),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateYielding),
                    sigma_bmin.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    sigma_bmax.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    b_eff.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Y.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double sigma_bmin, double sigma_bmax, double b_eff, double Y)
        {
            // At b_eff = 0 the result is sigma_bmax, at b_eff = Y it is sigma_bmin, and a b_eff
            // beyond Y falls below sigma_bmin. Example: sigma_bmin = 2, sigma_bmax = 10, b_eff =
            // 25, Y = 100 gives 2 + 8 * 0.75 = 8, and TimesFactor = 1.5 makes it 12. Y = 0 is not
            // guarded, so the double division yields infinity or NaN.
            double Result =  TimesFactor * (sigma_bmin + (sigma_bmax - sigma_bmin) * (1 - b_eff / Y));

			if(IsLogginActive())
			{
                WriteToLog(TimesFactor, sigma_bmin, sigma_bmax, b_eff, Y, Result);
			}
            return Result;
        }


        public static double Calc(double sigma_bmin, double sigma_bmax, double b_eff, double Y)
        {
            // Same interpolation without scaling; with the numbers above it returns 8.
            double Result = sigma_bmin + (sigma_bmax - sigma_bmin) * (1 - b_eff / Y);

			if(IsLogginActive())
			{
                WriteToLog(1, sigma_bmin, sigma_bmax, b_eff, Y, Result);
			}
            return Result;
        }

    }

}
