/*
 * Checks whether y_4 exceeds a_b by more than MathEx.ZERO, and logs the comparison and its outcome
 * when logging is on. The symbols shown are entries 119 and 8, which the alpha equations use for
 * y_4 and a_b.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBasePlateISectionWithFourBoltsAlphaLimit2 : EqEquation
    {
        private static void WriteToLog(double y_4, double a_b, bool Result)
        {
            AddEquationToLog(@"{6} = {7}>{8} = {9}>{10} = {5}{11}{5}",
                new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureBasePlate.DisplayName(25),
                NomenclatureBasePlate.DisplayName(119),
                NomenclatureBasePlate.DisplayName(8),
                y_4.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                a_b.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                Result.ToString() },
                "ASI DG7 Sec 10.1",
                EQuationPriority.Medium);
        }
        /// <summary>
        /// Evaluates equations and returns boolean
        /// </summary>
        public static bool Calc(double y_4, double a_b)
        {
            // Example: y_4 60 and a_b 40 compare 60 with 40 plus MathEx.ZERO. A y_4 equal to a_b
            // is tested against a_b plus that margin, not against a_b itself.
            bool Result = y_4 > a_b + MathEx.ZERO;
            if (IsLogginActive())
            {
                WriteToLog(y_4, a_b, Result);
            }

            return Result;
        }


    } // end of class
} // end of namespace
