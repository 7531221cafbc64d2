using System;
using ConnectionDesignFramework.Design;
using General.Core;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Cantilever moment from bearing pressure over the free plate length, sigma_b*a_0²/2 per mm of
    /// width. Example: sigma_b = 15 MPa and a_0 = 100 mm give 15*10,000/2 = 75,000.
    /// </summary>
    public class EqBasePlateYieldingAtBearingMoment : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double sigma_b, double a_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Both templates wrap the a_0 term in parentheses before multiplying by sigma_b,
                // matching the grouping in Calc.
                AddEquationToLog(("{6} = {7} * ({8}*({9}{1}2{1}/2)) = {7} * ({10}*({11}{1}2{1}/2)) = {5}{12}{5}"), new string[] { ("~*s~"), ("~*S~"), ("~Unit1~"), ("~symbol~"), ("~*I~"), ("~*B~"), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.M), DoubleExtension.ToSmartString(TimesFactor, DataType.count), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.sigma_b), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.a_0), DoubleExtension.ToSmartString(sigma_b, DataType.xtra_precisionStresses, "{2}[", "]{2}"), DoubleExtension.ToSmartString(a_0, DataType.length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.bending, "{2}[", "]{2}") }, ("AISC DG1 Sec 3.1.2"), EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(("{6} = {7}*({8}{1}2{1}/2) = {9}*({10}{1}2{1}/2) = {5}{11}{5}"), new string[] { ("~*s~"), ("~*S~"), ("~Unit1~"), ("~symbol~"), ("~*I~"), ("~*B~"), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.M), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.sigma_b), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.a_0), DoubleExtension.ToSmartString(sigma_b, DataType.xtra_precisionStresses, "{2}[", "]{2}"), DoubleExtension.ToSmartString(a_0, DataType.length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.bending, "{2}[", "]{2}") }, ("AISC DG1 Sec 3.1.2"), EQuationPriority.High);
            }            
        }

        /// <summary>
        /// Returns the moment in the base plate of a section due to the bearing of the concrete against the plate. (N.mm)
        /// </summary>
        /// <param name="TimesFactor">A factor by which the calculated result should be multiplied</param>
        /// <param name="sigma_b">The design bearing capacity. (MPa)</param>
        /// <param name="a_0">The free length of the plate. (mm)</param>
        /// <returns>The moment in the base plate of a section due to the bearing of the concrete against the plate. (N.mm)</returns>
        public static double Calc(double TimesFactor, double sigma_b, double a_0)
        {
            // The free length is squared, so doubling a_0 quadruples the moment, and a negative
            // a_0 gives the same result as its magnitude.
            double M = TimesFactor * (sigma_b * (Math.Pow(a_0, 2) / 2));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, sigma_b, a_0, M);
            }

            return M;
        }

        /// <summary>
        /// Returns the moment in the base plate of a section due to the bearing of the concrete against the plate. (N.mm)
        /// </summary>
        /// <param name="sigma_b">The design bearing capacity. (MPa)</param>
        /// <param name="a_0">The free length of the plate. (mm)</param>
        /// <returns>The moment in the base plate of a section due to the bearing of the concrete against the plate. (N.mm)</returns>
        public static double Calc(double sigma_b, double a_0)
        {
            double M = (sigma_b * (Math.Pow(a_0, 2) / 2));

            if (IsLogginActive())
            {
                WriteToLog(1, sigma_b, a_0, M);
            }

            return M;
        }
    }
}
