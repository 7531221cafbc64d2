/*
 * Computes a beam-side minimum stiffener width as half of b_fb less t_wb, optionally scaled by a
 * times factor, and writes the worked equation to the design log when logging is active. Each Calc
 * computes the value before calling WriteToLog. The overload without a factor passes 1.0, and
 * WriteToLog uses MustApplyTimesFactor to choose between its two templates.
 */
using ConnectionDesignFramework.Design;

using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqMinimumTransverseStiffenerWidthBeamSide : EqEquation
    {
        /// <summary>
        /// Both templates spell out the formula as text, with the divisor written as 2.0. If the
        /// arithmetic in Calc changes, this text must change with it, or the log will show an
        /// equation different from the one actually used.
        /// </summary>
        static void WriteToLog(double TimesFactor, double b_fb, double t_wb, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog($"{{6}} = {{7}} * (({{8}} - {{9}})/2.0) = {{7}} * (({{10}} - {{11}})/2.0) = {{5}}{{12}}{{5}}"
                    , new string[] {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            NomenclatureStiffeners.DisplayName(24),
                            TimesFactor.ToSmartString(),
                            NomenclatureStiffeners.DisplayName(21),
                            NomenclatureStiffeners.DisplayName(156),
                            b_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            t_wb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}
                        , "ASI DG12 p. 62"
                        , EQuationPriority.Low);

            }
            else
            {
                AddEquationToLog($"{{6}} = ({{7}} - {{8}})/2.0 = ({{9}} - {{10}})/2.0 = {{5}}{{11}}{{5}}"
                            , new string[] {
                           "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            NomenclatureStiffeners.DisplayName(24),
                            NomenclatureStiffeners.DisplayName(21),
                            NomenclatureStiffeners.DisplayName(156),
                            b_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            t_wb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}
                        , "ASI DG12 p. 62"
                        , EQuationPriority.Low);

            }
        }

        /// <returns>[$[mm]$]$</returns>
        public static double Calc(double TimesFactor, double b_fb, double t_wb)
        {
            // The literal 2 is promoted to double because the numerator is a double, so no integer
            // division occurs. Example: b_fb 180 and t_wb 8 give (180 - 8)/2 = 86, and a factor of
            // 1.1 gives 94.6. A t_wb larger than b_fb gives a negative width, which is returned as
            // is.
            var Result = TimesFactor * ((b_fb - t_wb) / 2);

            if (IsLogginActive())
                WriteToLog(TimesFactor, b_fb, t_wb, Result);

            return Result;

        }

        public static double Calc(double b_fb, double t_wb)
        {
            // Same result as the scaled overload with a factor of 1.0.
            var Result = (b_fb - t_wb) / 2;

            if (IsLogginActive())
                WriteToLog(1.0, b_fb, t_wb, Result);

            return Result;
        }
       
    }
}
