using ConnectionDesignFramework.Design;
using General.Core;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Required plate area is axial compression divided by design bearing capacity. Both Calc
    /// overloads compute the value whether or not logging is active, so the result never depends on
    /// the log. Example: N_c = 1,000,000 N and phisigma_b = 20 MPa give 50,000 mm²; TimesFactor 1.1
    /// gives 55,000 mm².
    /// </summary>
    public class EqBasePlateRequiredArea : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double N_c, double phisigma_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The first six array entries fill {0} to {5}, so display names and values start
                // at {6}. {7} is the factor, reused on both sides of the formula.
                AddEquationToLog(("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}"), new string[] { ("~*s~"), ("~*S~"), ("~Unit1~"), ("~symbol~"), ("~*I~"), ("~*B~"), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.RequiredArea), DoubleExtension.ToSmartString(TimesFactor, DataType.count), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.C_c), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.phisigma_b), DoubleExtension.ToSmartString(N_c, DataType.Force, "{2}[", "]{2}"), DoubleExtension.ToSmartString(phisigma_b, DataType.xtra_precisionStresses, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Area, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
            else
            {
                // Without the factor, every index after {6} shifts down by one, so this array
                // order must be kept in step with its own template.
                AddEquationToLog(("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}"), new string[] { ("~*s~"), ("~*S~"), ("~Unit1~"), ("~symbol~"), ("~*I~"), ("~*B~"), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.RequiredArea), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.C_c), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.phisigma_b), DoubleExtension.ToSmartString(N_c, DataType.Force, "{2}[", "]{2}"), DoubleExtension.ToSmartString(phisigma_b, DataType.xtra_precisionStresses, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Area, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }  
        }

        /// <summary>
        /// Returns the required area of the plate. (mm^2)
        /// </summary>
        /// <param name="TimesFactor">A factor by which the calculated result should be multiplied</param>
        /// <param name="N_c">The applied compression axial load. (N)</param>
        /// <param name="phisigma_b">The design bearing capacity. (MPa)</param>
        /// <returns>The required area of the plate. (mm^2)</returns>
        public static double Calc (double TimesFactor, double N_c, double phisigma_b)
        {
            double AreaRequired = TimesFactor * (N_c / phisigma_b);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, N_c, phisigma_b, AreaRequired);
            }

            return AreaRequired;
        }

        /// <summary>
        /// Returns the required area of the plate. (mm^2)
        /// </summary>
        /// <param name="N_c">The applied compression axial load. (N)</param>
        /// <param name="phisigma_b">The design bearing capacity. (MPa)</param>
        /// <returns>The required area of the plate. (mm^2)</returns>
        public static double Calc (double N_c, double phisigma_b)
        {
            // A phisigma_b of zero gives infinity, or NaN when N_c is also zero, under double
            // arithmetic; no exception is raised.
            double AreaRequired = N_c / phisigma_b;

            if (IsLogginActive())
            {
                WriteToLog(1, N_c, phisigma_b, AreaRequired);
            }

            return AreaRequired;
        }
    }
}
