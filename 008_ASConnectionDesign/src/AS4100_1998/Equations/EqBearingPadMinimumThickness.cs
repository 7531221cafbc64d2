/*
 * Sets the bearing-pad minimum thickness t_minbp equal to t_ibp, optionally multiplied by a
 * factor, and logs the equation when logging is active. The unfactored result is the input itself,
 * so the class mainly records that equality in the log under its own symbol. Each overload
 * computes before logging.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBearingPadMinimumThickness : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double t_ibp, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index 6 is t_minbp, 7 the factor, 8 the t_ibp name, 9 its value and 10 the
                // result.
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.e.t_minbp),
                    TimesFactor.ToSmartString(DataType.Factor),
                    Nomenclature.DisplayName(Nomenclature.e.t_ibp),
                    t_ibp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                }, "DG6 Part D Sec. D1");
            }
            else
            {
                // This line uses indexes 6, 7 and 9, so it shows the t_minbp and t_ibp names
                // followed by the formatted result.
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.e.t_minbp),
                    Nomenclature.DisplayName(Nomenclature.e.t_ibp),
                    t_ibp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                }, "DG6 Part D Sec. D1");
            }
        }

        public static double Calc(double TimesFactor, double t_ibp)
        {
            // With t_ibp = 10 mm and a factor of 1.2, the result is 12 mm.
            var Result = TimesFactor * t_ibp;
            if (IsLogginActive()) WriteToLog(TimesFactor, t_ibp, Result);
            return Result;
        }

        public static double Calc(double t_ibp)
        {
            // The input is returned unchanged, and the log records a factor of 1.
            var Result = t_ibp;
            if (IsLogginActive()) WriteToLog(1, t_ibp, Result);
            return Result;
        }

    }
}
