using System;
using ConnectionDesignFramework.Design;
using General.Core;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Plate bending resistance is phi*f_yi*t_i²/4. There is no width term, so MPa times mm² yields
    /// N, that is N.mm per mm of plate. Example: phi = 0.9, f_yi = 250 MPa and t_i = 20 mm give
    /// 0.9*250*400/4 = 22,500.
    /// </summary>
    public class EqBasePlateYieldingAtBearingAvailableBending : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double phi, double f_yi, double t_i, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The /4 and the thickness term are written into both templates by hand and must
                // follow any change to Calc. Here {7} is the factor and phi starts at {8}; without
                // the factor, phi is {7}.
                AddEquationToLog(("{6} = {7} * ({8}*{9}*{10}{1}2{1}/4) = {7} * ({11}*{12}*{13}{1}2{1}/4) = {5}{14}{5}"), new string[] { ("~*s~"), ("~*S~"), ("~Unit1~"), ("~symbol~"), ("~*I~"), ("~*B~"), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.M_i), DoubleExtension.ToSmartString(TimesFactor, DataType.count), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.phi), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.f_yi), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.t_i), DoubleExtension.ToSmartString(phi, DataType.count), DoubleExtension.ToSmartString(f_yi, DataType.xtra_precisionStresses, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_i, DataType.length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.bending, "{2}[", "]{2}") }, ("AISC DG1 Eq. 3.3.13"), EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(("{6} = {7}*{8}*{9}{1}2{1}/4 = {10}*{11}*{12}{1}2{1}/4 = {5}{13}{5}"), new string[] { ("~*s~"), ("~*S~"), ("~Unit1~"), ("~symbol~"), ("~*I~"), ("~*B~"), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.M_i), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.phi), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.f_yi), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.t_i), DoubleExtension.ToSmartString(phi, DataType.count), DoubleExtension.ToSmartString(f_yi, DataType.xtra_precisionStresses, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_i, DataType.length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.bending, "{2}[", "]{2}") }, ("AISC DG1 Eq. 3.3.13"), EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Returns the moments resisted by the section at the section of the plate under consideration.
        /// </summary>
        /// <param name="TimesFactor">A factor by which the calculated result should be multiplied</param>
        /// <param name="phi">A 'coefficient'</param>
        /// <param name="f_yi">The yield strength of the plate. (MPa)</param>
        /// <param name="t_i">The thickness of the plate. (mm)</param>
        /// <returns>The moments resisted by the section at the section of the plate under consideration</returns>
        public static double Calc(double TimesFactor, double phi, double f_yi, double t_i)
        {
            // Thickness enters squared, so a plate 10 % thinner loses about 19 % of the result.
            double Result = TimesFactor * ((phi * f_yi * Math.Pow(t_i, 2)) / 4);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi, f_yi, t_i, Result);
            }

            return Result;
        }

        /// <summary>
        /// Returns the moments resisted by the section at the section of the plate under consideration.
        /// </summary>
        /// <param name="phi">A 'coefficient'</param>
        /// <param name="f_yi">The yield strength of the plate. (MPa)</param>
        /// <param name="t_i">The thickness of the plate. (mm)</param>
        /// <returns>The moments resisted by the section at the section of the plate under consideration</returns>
        public static double Calc(double phi, double f_yi, double t_i)
        {
            double Result = (phi * f_yi * Math.Pow(t_i, 2)) / 4;

            if (IsLogginActive())
            {
                WriteToLog(1, phi, f_yi, t_i, Result);
            }

            return Result;
        }
    }
}
