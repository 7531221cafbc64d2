/*
 * Computes ΔDim as (0.95·depth_c − 0.80·b_c)/2, and can scale it by a multiplier. When logging is
 * active it logs the equation with Medium priority. The structure matches the rectangular form,
 * except that b_c has a 0.80 coefficient instead of 0.95. The plain overload passes 1 to
 * WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBasePlateDeltaDimI : EqEquation
    {
        /// <summary>
        /// The template shows the coefficients as 0.95 and 0.8, while Calc uses 0.80. The values
        /// are equal, but the template text and the code must be changed together to keep the log
        /// in step.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double depth_c, double b_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ((0.95*{8} - 0.8*{9})/2) = {7} * ((0.95*{10} - 0.8*{11})/2) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ΔDim),
                        TimesFactor.ToSmartString(DataType.None),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.depth_c),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_c),
                        depth_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "DG1 Sec 3.1.4", EQuationPriority.Medium);
            }
            else
                AddEquationToLog("{6} = (0.95*{7} - 0.8*{8})/2 = (0.95*{9} - 0.8*{10})/2 = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ΔDim),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.depth_c),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_c),
                        depth_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "DG1 Sec 3.1.4", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double depth_c, double b_c)
        {
            // Example: depth_c = 12 and b_c = 8 give (11.4 − 6.4)/2 = 2.5, and TimesFactor 2 gives
            // 5.0. The result is negative whenever 0.80·b_c exceeds 0.95·depth_c: depth_c = 8 and
            // b_c = 12 give −1.0, which is returned without a check.
            double Result = TimesFactor * ((0.95 * depth_c - 0.80 * b_c) / 2);

            if (IsLogginActive())
                WriteToLog(TimesFactor, depth_c, b_c, Result);

            return Result;
        }
        public static double Calc(double depth_c, double b_c)
        {
            double Result = (0.95 * depth_c - 0.80 * b_c) / 2;

            if (IsLogginActive())
                WriteToLog(1, depth_c, b_c, Result);

            return Result;
        }
    }
}
