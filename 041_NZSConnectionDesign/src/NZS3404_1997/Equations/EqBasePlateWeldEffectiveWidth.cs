using ConnectionDesignFramework.Design;
using General.Core;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Effective weld width is twice the weld size. Example: s_c = 6 mm gives 12 mm; with
    /// TimesFactor 1.5 it gives 18 mm.
    /// </summary>
    public class EqBasePlateWeldEffectiveWidth : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double s_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The literal 2 in both templates mirrors the 2 in Calc, so changing the formula
                // means editing both templates as well.
                AddEquationToLog(("{6} = {7} * (2*{8}) = {7} * (2*{9}) = {5}{10}{5}"), new string[] { ("~*s~"), ("~*S~"), ("~Unit1~"), ("~symbol~"), ("~*I~"), ("~*B~"), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.b_e), DoubleExtension.ToSmartString(TimesFactor, DataType.count), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.s_c), DoubleExtension.ToSmartString(s_c, DataType.length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.length, "{2}[", "]{2}") }, ("AISC DG1 p. 35"), EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(("{6} = 2*{7} = 2*{8} = {5}{9}{5}"), new string[] { ("~*s~"), ("~*S~"), ("~Unit1~"), ("~symbol~"), ("~*I~"), ("~*B~"), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.b_e), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.s_c), DoubleExtension.ToSmartString(s_c, DataType.length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.length, "{2}[", "]{2}") }, ("AISC DG1 p. 35"), EQuationPriority.Medium);
            }
            
        }

        /// <summary>
        /// Returns the effective width of the weld to the base plate
        /// </summary>
        /// <param name="TimesFactor">A factor by which the calculated result should be multiplied</param>
        /// <param name="s_c">The size of the weld. (mm)</param>
        /// <returns>The effective width of the weld to the base plate</returns>
        public static double Calc(double TimesFactor, double s_c)
        { 
            // The factor multiplies the finished 2*s_c, matching the logged form factor * (2*s_c).
            double Result = TimesFactor * (2 * s_c);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, s_c, Result);
            }

            return Result;
        }

        /// <summary>
        /// Returns the effective width of the weld to the base plate
        /// </summary>
        /// <param name="s_c">The size of the weld. (mm)</param>
        /// <returns>The effective width of the weld to the base plate</returns>
        public static double Calc(double s_c)
        {
            double Result = 2 * s_c;

            if (IsLogginActive())
            {
                // Passes 1 as the factor so this overload logs through the same routine as the
                // scaled one.
                WriteToLog(1, s_c, Result);
            }

            return Result;
        }
    }
}
