/*
 * Mirrors the combined shear equation with the roles of the two nominal stresses swapped. It
 * computes min(max(1.3·F_nt − F_nt·f_v/(PhiOmega·F_nv), 0), F_nt), optionally scaled by
 * TimesFactor, and logs the substitution when logging is on. The factor is applied after clamping,
 * so the clamp bounds only the unfactored value. The four-argument overload reuses the logging
 * path with 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBoltNominalTensileStressCombined : EqEquation
    {
        /// <summary>
        /// F_nt fills three slots through one repeated placeholder, mirroring the formula. Display
        /// names follow the left-hand symbol in the order F_nt, f_v, PhiOmega, F_nv.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_nt, double f_v, double PhiOmega, double F_nv, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (min(max(1.3*{8} - {8}*{9}/({10}*{11}), 0.0), {8})) = {7} * (min(max(1.3*{12} - {12}*{13}/({14}*{15}), 0.0), {12})) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(268), TimesFactor.ToSmartString(DataType.DimesionLess), EquationNomenclatureAISC360.DisplayName(227), EquationNomenclatureAISC360.DisplayName(253),
                        EquationNomenclatureAISC360.DisplayName(568), EquationNomenclatureAISC360.DisplayName(228), F_nt.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), f_v.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                        PhiOmega.ToSmartString(DataType.DimesionLess), F_nv.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), Result.ToSmartString(DataType.Pressure, "{2}[", "]{2}")
                    }, "Eq. J3-3", EQuationPriority.Low);

                // Returning here keeps the log to one template per call.
                return;
            }

            AddEquationToLog("{6} = min(max(1.3*{7} - {7}*{8}/({9}*{10}), 0.0), {7}) = min(max(1.3*{11} - {11}*{12}/({13}*{14}), 0.0), {11}) = {5}{15}{5}",
                new[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(268), EquationNomenclatureAISC360.DisplayName(227), EquationNomenclatureAISC360.DisplayName(253),
                    EquationNomenclatureAISC360.DisplayName(568), EquationNomenclatureAISC360.DisplayName(228), F_nt.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), f_v.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                    PhiOmega.ToSmartString(DataType.DimesionLess), F_nv.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), Result.ToSmartString(DataType.Pressure, "{2}[", "]{2}")
                }, "Eq. J3-3", EQuationPriority.Low);
        }


        /// <summary>
        /// Example: F_nt 90, f_v 20, PhiOmega 0.75 and F_nv 48. First 90·20/36 = 50, then 117 − 50
        /// = 67, which stays inside [0, 90]. With f_v 0 the inner 117 is capped at 90. Any f_v of
        /// at least 1.3·36 = 46.8 gives 0.
        /// </summary>
        public static double Calc(double TimesFactor, double F_nt, double f_v, double PhiOmega, double F_nv)
        {
            var answer = TimesFactor * (MathEx.Min(MathEx.Max(1.3 * F_nt - F_nt * f_v / (PhiOmega * F_nv), 0.0), F_nt));

            if (IsLogginActive())
                WriteToLog(TimesFactor, F_nt, f_v, PhiOmega, F_nv, answer);

            return answer;
        }

        /// <summary>
        /// If PhiOmega·F_nv is zero, the division yields infinity or NaN, which is then passed to
        /// MathEx.Max rather than throwing.
        /// </summary>
        public static double Calc(double F_nt, double f_v, double PhiOmega, double F_nv)
        {
            var answer = MathEx.Min(MathEx.Max((1.3 * F_nt - F_nt * f_v / (PhiOmega * F_nv)), 0.0), F_nt);

            if (IsLogginActive())
                WriteToLog(1.0, F_nt, f_v, PhiOmega, F_nv, answer);

            return answer;
        }
    }
}
