using System;
using ConnectionDesignFramework.Design;
using General.Core;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Same form as the free-length moment, but using the average bearing stress and the distance
    /// a_2 from the stiffener. Example: sigma_baver = 12 MPa and a_2 = 80 mm give 12*6,400/2 =
    /// 38,400 per mm of width.
    /// </summary>
    public class EqBasePlateYieldingAtBearingMomentAtStiffener : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double sigma_baver, double a_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Logged at Normal priority, unlike EqBasePlateYieldingAtBearingMoment, which uses
                // High.
                AddEquationToLog(("{6} = {7} * ({8}*{9}{1}2{1}/2) = {7} * ({10}*{11}{1}2{1}/2) = {5}{12}{5}"), new string[] { ("~*s~"), ("~*S~"), ("~Unit1~"), ("~symbol~"), ("~*I~"), ("~*B~"), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.M_a), DoubleExtension.ToSmartString(TimesFactor, DataType.count), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.sigma_baver), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.a_2), DoubleExtension.ToSmartString(sigma_baver, DataType.xtra_precisionStresses, "{2}[", "]{2}"), DoubleExtension.ToSmartString(a_2, DataType.length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.bending, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(("{6} = {7}*{8}{1}2{1}/2 = {9}*{10}{1}2{1}/2 = {5}{11}{5}"), new string[] { ("~*s~"), ("~*S~"), ("~Unit1~"), ("~symbol~"), ("~*I~"), ("~*B~"), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.M_a), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.sigma_baver), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.a_2), DoubleExtension.ToSmartString(sigma_baver, DataType.xtra_precisionStresses, "{2}[", "]{2}"), DoubleExtension.ToSmartString(a_2, DataType.length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.bending, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }            
        }

        /// <summary>
        /// Returns the moment in the base plate of a section due to the bearing of the concrete against the plate at the stiffener location. (N.mm)
        /// </summary>
        /// <param name="TimesFactor">A factor by which the calculated result should be multiplied</param>
        /// <param name="sigma_baver">The average design bearing stress. (MPa)</param>
        /// <param name="a_2">The distance from the stiffener location to the centre of the base plate section. (mm)</param>
        /// <returns>The moment in the base plate of a section due to the bearing of the concrete against the plate at the stiffener location. (N.mm)</returns>
        public static double Calc(double TimesFactor, double sigma_baver, double a_2)
        {
            // Evaluated left to right as (sigma_baver*a_2²)/2. Apart from rounding, this equals
            // the grouping used in the free-length moment.
            double M = TimesFactor * (sigma_baver * Math.Pow(a_2, 2) / 2);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, sigma_baver, a_2, M);
            }

            return M;
        }

        /// <summary>
        /// Returns the moment in the base plate of a section due to the bearing of the concrete against the plate at the stiffener location. (N.mm)
        /// </summary>
        /// <param name="sigma_baver">The average design bearing stress. (MPa)</param>
        /// <param name="a_2">The distance from the stiffener location to the centre of the base plate section. (mm)</param>
        /// <returns>The moment in the base plate of a section due to the bearing of the concrete against the plate at the stiffener location. (N.mm)</returns>
        public static double Calc(double sigma_baver, double a_2)
        {
            double M = sigma_baver * Math.Pow(a_2, 2) / 2;

            if (IsLogginActive())
            {
                // A zero a_2 gives a zero moment whatever the stress.
                WriteToLog(1, sigma_baver, a_2, M);
            }

            return M;
        }
    }
}
