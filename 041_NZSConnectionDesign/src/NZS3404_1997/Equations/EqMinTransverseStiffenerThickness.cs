/*
 * Computes a minimum stiffener thickness as half of t_fb, optionally scaled by a times factor, and
 * writes the worked equation to the design log when logging is active. Both Calc overloads compute
 * the value first and then call WriteToLog, the shorter one passing 1.0 as the factor. WriteToLog
 * chooses between the scaled and unscaled templates with MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;

using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqMinTransverseStiffenerThickness : EqEquation
    {
        static void WriteToLog(double TimesFactor, double t_fb, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog($"{{6}} = {{7}} * (0.5*{{8}}) = {{7}} * (0.5*{{9}}) = {{5}}{{10}}{{5}}"
                    , new string[] {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                             NomenclatureStiffeners.DisplayName(153),
                            TimesFactor.ToSmartString(),
                            NomenclatureStiffeners.DisplayName(141),
                            t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}
                        , "ASI DG12 p. 62"
                        , EQuationPriority.Low);

            }
            else
            {
                AddEquationToLog($"{{6}} = 0.5*{{7}} = 0.5*{{8}} = {{5}}{{9}}{{5}}"
                            , new string[] {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            NomenclatureStiffeners.DisplayName(153),
                            NomenclatureStiffeners.DisplayName(141),
                            t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}
                        , "ASI DG12 p. 62"
                        , EQuationPriority.Low);

            }
        }


        /// <returns>[$[mm]$]$</returns>
        public static double Calc(double TimesFactor, double t_fb)
        {
            // Example: t_fb 12 gives 6, and a factor of 1.2 gives 7.2. No sign or range check is
            // made, so a negative t_fb comes back negative.
            var Result = TimesFactor * (0.5 * t_fb);

            // Logging only reports: the returned value is the same whether or not it is active.
            if (IsLogginActive())
                WriteToLog(TimesFactor, t_fb, Result);

            return Result;



        }
        public static double Calc(double t_fb)
        {
            // Equivalent to the scaled overload with a factor of 1.0, which is also what is handed
            // to the log.
            var Result = (0.5 * t_fb);

            if (IsLogginActive())
                WriteToLog(1.0, t_fb, Result);

            return Result;


        }

    }
}
