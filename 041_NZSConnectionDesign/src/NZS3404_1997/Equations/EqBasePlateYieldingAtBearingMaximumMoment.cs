using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// The governing bearing moment is the larger of the width-wise and length-wise section
    /// moments, logged at High priority. Example: Ma_1 = 3,000,000 and Ma_2 = 5,000,000 N.mm give
    /// 5,000,000; TimesFactor 1.1 gives 5,500,000.
    /// </summary>
    public class EqBasePlateYieldingAtBearingMaximumMoment : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Ma_1, double Ma_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(("{6} = {7} * (max({8}, {9})) = {7} * (max({10}, {11})) = {5}{12}{5}"), new string[] { ("~*s~"), ("~*S~"), ("~Unit1~"), ("~symbol~"), ("~*I~"), ("~*B~"), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.M), DoubleExtension.ToSmartString(TimesFactor, DataType.count), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.M_a_1), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.M_a_2), DoubleExtension.ToSmartString(Ma_1, DataType.bending, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Ma_2, DataType.bending, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.bending, "{2}[", "]{2}") }, "", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(("{6} = max({7}, {8}) = max({9}, {10}) = {5}{11}{5}"), new string[] { ("~*s~"), ("~*S~"), ("~Unit1~"), ("~symbol~"), ("~*I~"), ("~*B~"), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.M), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.M_a_1), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.M_a_2), DoubleExtension.ToSmartString(Ma_1, DataType.bending, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Ma_2, DataType.bending, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.bending, "{2}[", "]{2}") }, "", EQuationPriority.High);
            }         
        }

        /// <summary>
        /// Returns the maximum moment due to the bearing of the concrete against the base plate. (N.mm)
        /// </summary>
        /// <param name="TimesFactor">A factor by which the calculated result should be multiplied</param>
        /// <param name="Ma_1">The moment due to bearing for a section in the width of the plate. (N.mm)</param>
        /// <param name="Ma_2">The moment due to bearing for a section in the length of the plate. (N.mm)</param>
        /// <returns>The maximum moment due to the bearing of the concrete against the base plate. (N.mm)</returns>
        public static double Calc(double TimesFactor, double Ma_1, double Ma_2)
        {
            // The factor is applied after the larger value is picked, so it cannot change which
            // section governs.
            double M = TimesFactor * MathEx.Max(Ma_1, Ma_2);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, Ma_1, Ma_2, M);
            }

            return M;
        }

        /// <summary>
        /// Returns the maximum moment due to the bearing of the concrete against the base plate. (N.mm)
        /// </summary>
        /// <param name="Ma_1">The moment due to bearing for a section in the width of the plate. (N.mm)</param>
        /// <param name="Ma_2">The moment due to bearing for a section in the length of the plate. (N.mm)</param>
        /// <returns>The maximum moment due to the bearing of the concrete against the base plate. (N.mm)</returns>
        public static double Calc (double Ma_1, double Ma_2)
        {
            // Negative inputs are not rejected; the larger of the two is returned as it stands.
            double M = MathEx.Max(Ma_1, Ma_2);

            if (IsLogginActive())
            {
                WriteToLog(1, Ma_1, Ma_2, M);
            }

            return M;
        }
    }
}
