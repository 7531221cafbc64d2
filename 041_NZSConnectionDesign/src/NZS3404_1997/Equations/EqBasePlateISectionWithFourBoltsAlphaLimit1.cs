/*
 * Checks whether y_4 lies below half of s_p less the MathEx.ZERO margin, and logs the comparison
 * with its true or false outcome when logging is on. y_4 and s_p are shown under symbol entries
 * 119 and 91, the same entries the alpha equations use for these inputs.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBasePlateISectionWithFourBoltsAlphaLimit1 : EqEquation
    {
        private static void WriteToLog(double y_4, double s_p, bool Result)
        {
            AddEquationToLog(@"{6} = {7}<{8}/2 = {9}<{10}/2 = {5}{11}{5}",
                new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureBasePlate.DisplayName(24),
                NomenclatureBasePlate.DisplayName(119),
                NomenclatureBasePlate.DisplayName(91),
                y_4.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                s_p.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                Result.ToString() },
                "ASI DG7 Sec 10.1",
                EQuationPriority.Medium);
        }
        /// <summary>
        /// Evaluates equations and returns boolean
        /// </summary>
        public static bool Calc(double y_4, double s_p)
        {
            // Example: y_4 60 and s_p 200 compare 60 with 100 minus MathEx.ZERO.
            bool Result = y_4 < s_p / 2 - MathEx.ZERO;
            if (IsLogginActive())
            {
                WriteToLog(y_4, s_p, Result);
            }

            return Result;
        }

    } // end of class
} // end of namespace
