/*
 * Computes ΔDim, half the difference between 0.95 of a column's depth and 0.95 of its width, and
 * can scale it by a multiplier. When logging is active it logs the equation with Medium priority.
 * Both Calc overloads compute first and then call WriteToLog, the plain one with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBasePlateDeltaDimHSSRect : EqEquation
    {
        /// <summary>
        /// The 0.95 coefficients and the division by 2 are literal template text. Changing them in
        /// Calc needs the same change in both templates here so the log still matches the result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double depth_c, double b_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ((0.95*{8} - 0.95*{9})/2) = {7} * ((0.95*{10} - 0.95*{11})/2) = {5}{12}{5}",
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
                AddEquationToLog("{6} = (0.95*{7} - 0.95*{8})/2 = (0.95*{9} - 0.95*{10})/2 = {5}{11}{5}",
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
            // With the same coefficient on both terms the result reduces to 0.475·(depth_c − b_c).
            // Equal dimensions give 0, and a width larger than the depth gives a negative value,
            // which is returned unchanged. Example: depth_c = 10 and b_c = 6 give (9.5 − 5.7)/2 =
            // 1.9.
            double Result = TimesFactor * ((0.95 * depth_c - 0.95*b_c) / 2);

            if (IsLogginActive())
                WriteToLog(TimesFactor, depth_c, b_c, Result);

            return Result;
        }
        public static double Calc(double depth_c, double b_c)
        {
            double Result = (0.95 * depth_c - 0.95 * b_c) / 2;

            if (IsLogginActive())
                WriteToLog(1, depth_c, b_c, Result);

            return Result;
        }
    }
}
