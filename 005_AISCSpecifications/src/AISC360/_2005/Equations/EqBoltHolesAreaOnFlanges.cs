/*
 * Computes n × t_f × L_h as an area, optionally scaled by TimesFactor, and logs the substituted
 * expression when logging is on. Calc computes first, and WriteToLog then picks the factored or
 * plain template through MustApplyTimesFactor. The three-argument overload passes 1.0. The
 * arithmetic matches the web version, differing only in the thickness parameter and the display
 * name shown for it.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBoltHolesAreaOnFlanges : EqEquation
    {
        /// <summary>
        /// t_f and L_h print as lengths and the result prints as an area. The entry is logged with
        /// Low priority.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n, double t_f, double L_h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(21), TimesFactor.ToSmartString(DataType.DimesionLess), EquationNomenclatureAISC360.DisplayName(487), EquationNomenclatureAISC360.DisplayName(710),
                        EquationNomenclatureAISC360.DisplayName(384), n.ToSmartString(DataType.DimesionLess), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "Sec. D3.2", EQuationPriority.Low);

                // Keeps the plain template from following the factored one.
                return;
            }

            AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                new[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(21), EquationNomenclatureAISC360.DisplayName(487), EquationNomenclatureAISC360.DisplayName(710), EquationNomenclatureAISC360.DisplayName(384),
                    n.ToSmartString(DataType.DimesionLess), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                }, "Sec. D3.2", EQuationPriority.Low);
        }


        /// <summary>
        /// Example: n 2, t_f 0.5 and L_h 0.875 give 0.875, and a TimesFactor of 2 makes it 1.75.
        /// Since n is a double, a non-integer count is used as given.
        /// </summary>
        public static double Calc(double TimesFactor, double n, double t_f, double L_h)
        {
            var answer = TimesFactor * (n * t_f * L_h);

            if (IsLogginActive())
                WriteToLog(TimesFactor, n, t_f, L_h, answer);

            return answer;
        }

        /// <summary>
        /// Unfactored product. Logging still receives 1.0.
        /// </summary>
        public static double Calc(double n, double t_f, double L_h)
        {
            var answer = n * t_f * L_h;

            if (IsLogginActive())
                WriteToLog(1.0, n, t_f, L_h, answer);

            return answer;
        }
    }
}
