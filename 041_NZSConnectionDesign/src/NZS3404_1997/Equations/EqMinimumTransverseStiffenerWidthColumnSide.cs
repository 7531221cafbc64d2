/*
 * Computes a column-side minimum stiffener width as one third of b_fb less half of t_wc,
 * optionally scaled by a times factor, and logs the worked equation when logging is active. Calc
 * does the arithmetic and then passes inputs and result to WriteToLog, which picks the scaled or
 * unscaled template through MustApplyTimesFactor. The overload without a factor passes 1.0.
 */
using ConnectionDesignFramework.Design;

using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqMinimumTransverseStiffenerWidthColumnSide : EqEquation
    {
        /// <summary>
        /// Template arguments are positional: the six fixed tokens fill {0} to {5} and the
        /// left-hand symbol is {6}. The scaled version inserts the factor at {7}, so the remaining
        /// names and values sit one index higher than in the unscaled template.
        /// </summary>
        static void WriteToLog(double TimesFactor, double b_fb, double t_wc, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog($"{{6}} = {{7}} * (({{8}}/3.0) - ({{9}}/2.0)) = {{7}} * (({{10}}/3.0) - ({{11}}/2.0)) = {{5}}{{12}}{{5}}"
                    , new string[] {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            NomenclatureStiffeners.DisplayName(25),
                            TimesFactor.ToSmartString(),
                            NomenclatureStiffeners.DisplayName(21),
                            NomenclatureStiffeners.DisplayName(157),
                             b_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}
                        , "ASI DG12 p. 62"
                        , EQuationPriority.Low);

            }
            else
            {
                AddEquationToLog($"{{6}} = ({{7}}/3.0) - ({{8}}/2.0) = ({{9}}/3.0) - ({{10}}/2.0) = {{5}}{{11}}{{5}}"
                            , new string[] {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            NomenclatureStiffeners.DisplayName(25),
                            NomenclatureStiffeners.DisplayName(21),
                             NomenclatureStiffeners.DisplayName(157),
                            b_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}
                        , "ASI DG12 p. 62"
                        , EQuationPriority.Low);

            }
        }

        /// <returns>[$[mm]$]$</returns>
        public static double Calc(double TimesFactor, double b_fb, double t_wc)
        {
            // Example: b_fb 180 and t_wc 10 give 60 - 5 = 55, and a factor of 1.2 gives 66.
            // Nothing clamps the value: b_fb 30 and t_wc 24 give 10 - 12 = -2.
            var Result = TimesFactor * (b_fb / 3.0 - t_wc / 2.0);

            if (IsLogginActive())
                WriteToLog(TimesFactor, b_fb, t_wc, Result);

            return Result;

        }
        public static double Calc(double b_fb, double t_wc)
        {
            // Matches the scaled overload at a factor of 1.0, which is the factor passed to the
            // log.
            var Result = b_fb / 3.0 - t_wc / 2.0;

            if (IsLogginActive())
                WriteToLog(1.0, b_fb, t_wc, Result);

            return Result;

           
        }

    }
}
