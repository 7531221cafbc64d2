/*
 * Computes n × t_w × L_h as an area, optionally scaled by TimesFactor, and logs the substituted
 * expression when logging is active. Each Calc overload computes before logging, so the log
 * reports the returned value. The three-argument overload feeds 1.0 into the same WriteToLog,
 * where MustApplyTimesFactor selects the template.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBoltHolesAreaOnWeb : EqEquation
    {
        /// <summary>
        /// t_w and L_h print as lengths and the result prints as an area. Only the thickness symbol
        /// and value differ from the flange equation's log line.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n, double t_w, double L_h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(22), TimesFactor.ToSmartString(DataType.DimesionLess), EquationNomenclatureAISC360.DisplayName(487), EquationNomenclatureAISC360.DisplayName(741),
                        EquationNomenclatureAISC360.DisplayName(384), n.ToSmartString(DataType.DimesionLess), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "Sec. D3.2", EQuationPriority.Low);

                // Only one template is logged per call.
                return;
            }

            AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                new[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(22), EquationNomenclatureAISC360.DisplayName(487), EquationNomenclatureAISC360.DisplayName(741), EquationNomenclatureAISC360.DisplayName(384),
                    n.ToSmartString(DataType.DimesionLess), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                }, "Sec. D3.2", EQuationPriority.Low);
        }


        /// <summary>
        /// Example: n 3, t_w 0.375 and L_h 0.875 give 0.984375, and a TimesFactor of 0.5 gives
        /// 0.4921875. No input is checked for sign or zero.
        /// </summary>
        public static double Calc(double TimesFactor, double n, double t_w, double L_h)
        {
            var answer = TimesFactor * (n * t_w * L_h);

            if (IsLogginActive())
                WriteToLog(TimesFactor, n, t_w, L_h, answer);

            return answer;
        }

        /// <summary>
        /// Unfactored form. It passes 1.0 to WriteToLog.
        /// </summary>
        public static double Calc(double n, double t_w, double L_h)
        {
            var answer = n * t_w * L_h;

            if (IsLogginActive())
                WriteToLog(1.0, n, t_w, L_h, answer);

            return answer;
        }
    }
}
