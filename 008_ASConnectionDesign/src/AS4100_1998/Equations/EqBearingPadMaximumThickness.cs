/*
 * Computes the bearing-pad maximum thickness t_maxbp as t_ibp plus 4 mm, optionally scaled by a
 * factor, and logs it when logging is active. Both log calls omit a section reference. Each
 * overload calculates first and then logs.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBearingPadMaximumThickness : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double t_ibp, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index 6 is t_maxbp, 7 the factor, 8 the t_ibp name, 9 its value and 10 the
                // result. The 4 mm literal is printed as text next to the formatted t_ibp.
                AddEquationToLog("{6} = {7} * (4 {2}[mm]{2} + {8}) = {7} * (4 {2}[mm]{2} + {9}) = {5}{10}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.e.t_maxbp),
                    TimesFactor.ToSmartString(DataType.Factor),
                    Nomenclature.DisplayName(Nomenclature.e.t_ibp),
                    t_ibp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                });
            }
            else
            {
                AddEquationToLog("{6} = 4 {2}[mm]{2} + {7} = 4 {2}[mm]{2} + {8} = {5}{9}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.e.t_maxbp),
                    Nomenclature.DisplayName(Nomenclature.e.t_ibp),
                    t_ibp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                });
            }
        }

        public static double Calc(double TimesFactor, double t_ibp)
        {
            // The factor scales the 4 mm allowance as well as t_ibp. With t_ibp = 10 mm and a
            // factor of 1.1, the result is 1.1 * 14 = 15.4 mm. The allowance is converted via
            // GlobalUnitSystem so that it adds in the same units as t_ibp.
            var Result = TimesFactor * (4 * GlobalUnitSystem.Length.mm + t_ibp);
            if (IsLogginActive()) WriteToLog(TimesFactor, t_ibp, Result);
            return Result;
        }

        public static double Calc(double t_ibp)
        {
            // Without a factor, t_ibp = 10 mm gives 14 mm. The log records a factor of 1.
            var Result = 4 * GlobalUnitSystem.Length.mm + t_ibp;
            if (IsLogginActive()) WriteToLog(1, t_ibp, Result);
            return Result;
        }

    }
}
