/*
 * Takes the smaller of two stiffener widths, b_sb and b_sc, as the governing minimum width,
 * optionally scaled by a times factor, and logs the worked equation when logging is active. Calc
 * computes the value with MathEx.Min and then hands inputs and result to WriteToLog. WriteToLog
 * renders a scaled or an unscaled template depending on MustApplyTimesFactor, and the overload
 * without a factor logs with 1.0.
 */
using ConnectionDesignFramework.Design;

using General.Core;

using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqMinimumTransverseStiffenerWidth : EqEquation
    {

        /// <summary>
        /// In the scaled template the factor sits at {7}, so the names of b_sb and b_sc are at {8}
        /// and {9}. The unscaled template drops the factor, and every later index moves down by one
        /// to match the shorter array.
        /// </summary>
        static void WriteToLog(double TimesFactor, double b_sb, double b_sc, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog($"{{6}} = {{7}} * (Min({{8}}, {{9}})) = {{7}} * (Min({{10}}, {{11}})) = {{5}}{{12}}{{5}}"
                    , new string[] {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            NomenclatureStiffeners.DisplayName(30),
                            TimesFactor.ToSmartString(),
                            NomenclatureStiffeners.DisplayName(24),
                            NomenclatureStiffeners.DisplayName(25),
                            b_sb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            b_sc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}
                        , "ASI DG12 p. 62"
                        , EQuationPriority.Low);

            }
            else
            {
                AddEquationToLog($"{{6}} = Min({{7}}, {{8}}) = Min({{9}}, {{10}}) = {{5}}{{11}}{{5}}"
                            , new string[] {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            NomenclatureStiffeners.DisplayName(30),
                            NomenclatureStiffeners.DisplayName(24),
                            NomenclatureStiffeners.DisplayName(25),
                            b_sb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            b_sc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}
                        , "ASI DG12 p. 62"
                        , EQuationPriority.Low);

            }
        }


        /// <returns>[$[mm]$]$</returns>
        public static double Calc(double TimesFactor, double b_sb, double b_sc)
        {
            // Example: b_sb 90 and b_sc 70 give 70, and a factor of 1.5 makes it 105. Equal inputs
            // return that shared value.
            var Result = TimesFactor * MathEx.Min(b_sb, b_sc);

            if (IsLogginActive())
                WriteToLog(TimesFactor, b_sb, b_sc, Result);

            return Result;

        }

        public static double Calc(double b_sb, double b_sc)
        {
            // Returns the smaller width unchanged; only the log call sees a factor, fixed at 1.0.
            var Result = MathEx.Min(b_sb, b_sc);

            if (IsLogginActive())
                WriteToLog(1.0, b_sb, b_sc, Result);

            return Result;
            
        }
    }
}
