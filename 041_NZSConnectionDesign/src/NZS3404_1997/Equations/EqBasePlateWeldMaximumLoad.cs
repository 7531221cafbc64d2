using ConnectionDesignFramework.Design;
using General.Core;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Load per unit length on the weld is the anchor tension spread over the effective width.
    /// Example: T_anchor = 120,000 N over b_e = 12 mm gives 10,000 N/mm.
    /// </summary>
    public class EqBasePlateWeldMaximumLoad : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double T_anchor, double b_e, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The result is formatted as load_per_length while the inputs use Force and
                // length, so any change of units on either side must keep N over mm.
                AddEquationToLog(("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}"), new string[] { ("~*s~"), ("~*S~"), ("~Unit1~"), ("~symbol~"), ("~*I~"), ("~*B~"), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.MaximumLoadPerWeld), DoubleExtension.ToSmartString(TimesFactor, DataType.count), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.T_anchor), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.b_e), DoubleExtension.ToSmartString(T_anchor, DataType.Force, "{2}[", "]{2}"), DoubleExtension.ToSmartString(b_e, DataType.length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.load_per_length, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}"), new string[] { ("~*s~"), ("~*S~"), ("~Unit1~"), ("~symbol~"), ("~*I~"), ("~*B~"), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.MaximumLoadPerWeld), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.T_anchor), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.b_e), DoubleExtension.ToSmartString(T_anchor, DataType.Force, "{2}[", "]{2}"), DoubleExtension.ToSmartString(b_e, DataType.length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.load_per_length, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }           
        }

        /// <summary>
        /// Returns the maximum load per unit length that may be resisted by the welds. (N/mm)
        /// </summary>
        /// <param name="TimesFactor">A factor by which the calculated result should be multiplied</param>
        /// <param name="T_anchor">T_anchor The applied tension axial load. (N)</param>
        /// <param name="b_e">The effective width of the weld to the base plate</param>
        /// <returns>The maximum load per unit length that may be resisted by the welds. (N/mm)</returns>
        public static double Calc(double TimesFactor, double T_anchor, double b_e)
        {
            // A b_e of zero gives infinity or NaN rather than an exception, and a negative b_e
            // flips the sign; neither case is checked here.
            double Result = TimesFactor * (T_anchor / b_e);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, T_anchor, b_e, Result);
            }

            return Result;
        }

        /// <summary>
        /// Returns the maximum load per unit length that may be resisted by the welds. (N/mm)
        /// </summary>
        /// <param name="T_anchor">T_anchor The applied tension axial load. (N)</param>
        /// <param name="b_e">The effective width of the weld to the base plate</param>
        /// <returns>The maximum load per unit length that may be resisted by the welds. (N/mm)</returns>
        public static double Calc(double T_anchor, double b_e)
        {
            double Result = T_anchor / b_e;

            if (IsLogginActive())
            {
                WriteToLog(1, T_anchor, b_e, Result);
            }

            return Result;
        }
    }
}
