using MathExtensions;
using General.Core;

using ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations{
    /// <summary>
    /// Class that represents an IS 800:2007 equation for the required base plate area
    /// </summary>
    public class EqBasePlateRequiredArea : EqEquation{


        /// <summary>
        /// Writes the calculation to the log. Use only after it is confirmed that the logging is active.
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor.</param>
        /// <param name="P">assumes param P</param>
        /// <param name="f_pmax">assumes param f_pmax</param>
        /// <param name="Result">the result of the calculation</param>
        private static void WriteToLog(double TimesFactor, double P, double f_pmax, double Result) {
            if (MustApplyTimesFactor(TimesFactor)) {
                // P is formatted as a force and the result as an area, so the report units follow
                // those data types. The fourth argument here is the number 2, not a clause text.
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                                new string[] {
                                "~*s~",
                                "~*S~",
                                "~Unit1~",
                                "~symbol~",
                                "~*I~",
                                "~*B~",
                                NomenclatureBasePlate.DisplayName(4),
                                TimesFactor.ToSmartString(),
                                NomenclatureBasePlate.DisplayName(58),
                                NomenclatureBasePlate.DisplayName(26),
                                P.ToSmartString(DataType.ForceValuesAdj, "{2}[", "]{2}"),
                                f_pmax.ToSmartString(DataType.IS_800_07_Table_17, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.AreaValuesAdj, "{2}[", "]{2}")},
                                2,
                                EQuationPriority.Low);
            } else {
                // Without the factor entry, every index after 6 is one lower than in the factored
                // template.
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                                new string[] {
                                "~*s~",
                                "~*S~",
                                "~Unit1~",
                                "~symbol~",
                                "~*I~",
                                "~*B~",
                                NomenclatureBasePlate.DisplayName(4),
                                NomenclatureBasePlate.DisplayName(58),
                                NomenclatureBasePlate.DisplayName(26),
                                P.ToSmartString(DataType.ForceValuesAdj, "{2}[", "]{2}"),
                                f_pmax.ToSmartString(DataType.IS_800_07_Table_17, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.AreaValuesAdj, "{2}[", "]{2}")},
                                2,
                                EQuationPriority.Low);
            }
        }
        
        /// <summary>
        /// Executes the calculation "P/f_pmax". Assuming:
        /// double P
        /// double f_pmax
        /// </summary>
        /// <returns>the calculated value of the quantity</returns>
        public static double Calc(double TimesFactor, double P, double f_pmax) {
            double Result;
            // Example: P = 500000, f_pmax = 20 gives 25000. An f_pmax of zero gives infinity, or
            // NaN when P is also zero, and is not rejected. A negative P gives a negative area.
            Result = TimesFactor * (P / f_pmax);

            if (IsLogginActive())
                WriteToLog(TimesFactor, P, f_pmax, Result);
            return Result;
        }

        /// <summary>
        /// Executes the calculation "P/f_pmax". Assuming:
        /// double P
        /// double f_pmax
        /// </summary>
        /// <returns>the calculated value of the quantity</returns>
        public static double Calc(double P, double f_pmax) {
            double Result;
            // This matches Calc(1.0, P, f_pmax), with the same division-by-zero behaviour.
            Result = (P / f_pmax);

            if (IsLogginActive())
                WriteToLog(1.0, P, f_pmax, Result);
            return Result;
        }
    }
}
