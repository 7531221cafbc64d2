/*
 * Computes a tension capacity for a base plate strip as phi times yield stress times plate
 * thickness squared times alpha, optionally scaled by a times factor, and records the working in
 * the calculation log when logging is active. Both Calc overloads compute first and then pass
 * inputs and result to WriteToLog; the unfactored overload passes 1 as the factor. Unlike the
 * other equations in this document, both log templates attach a non-empty reference text to the
 * entry.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqBasePlateYieldingAtTensionCapacity : EqEquation
    {

        /// <summary>
        /// Only the thickness carries the exponent in the templates. phi, alpha and the factor are
        /// formatted as plain factors without units, while stress, length and the force result get
        /// their units.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_yi, double t_i, double alpha, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}{1}2{1}*{11}) = {7} * ({12}*{13}*{14}{1}2{1}*{15}) = {5}{16}{5}",
                    new string[]
                    {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateYieldingTensionBearingStrip),
                    TimesFactor.ToSmartString(DataType.Factor),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_phi_SteelResistance),    
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateYieldingStress),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateThickness),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateAlphaFactor),
                    phi.ToSmartString(DataType.Factor),
                    f_yi.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    alpha.ToSmartString(DataType.Factor),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "ASI DG7 Sec. 10.1",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*{9}{1}2{1}*{10} = {11}*{12}*{13}{1}2{1}*{14} = {5}{15}{5}",
                    new string[]
                    {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateYieldingTensionBearingStrip),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_phi_SteelResistance),    
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateYieldingStress),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateThickness),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.x_BasePlateAlphaFactor),
                    phi.ToSmartString(DataType.Factor),
                    f_yi.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    alpha.ToSmartString(DataType.Factor),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "ASI DG7 Sec. 10.1",
                    EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double phi, double f_yi, double t_i, double alpha)
        {
            // Thickness enters squared, so doubling t_i quadruples the capacity. Example: phi =
            // 0.9, f_yi = 250, t_i = 20, alpha = 0.25 gives 0.9 * 250 * 400 * 0.25 = 22500, and
            // TimesFactor = 2 makes it 45000.
            double Result = TimesFactor * ( phi * f_yi * Math.Pow(t_i, 2) * alpha);

			if(IsLogginActive())
			{
                WriteToLog(TimesFactor, phi, f_yi, t_i, alpha, Result);
			}
            return Result;
        }

        public static double Calc(double phi, double f_yi, double t_i, double alpha)
        {
            // Same product without scaling; with the numbers above it returns 22500.
            double Result = phi * f_yi * Math.Pow(t_i, 2) * alpha;

			if(IsLogginActive())
			{
                WriteToLog(1, phi, f_yi, t_i, alpha, Result);
			}
            return Result;
        }
    }
}
