/*
 * Computes min(max(1.3·F_nv − F_nv·f_t/(PhiOmega·F_nt), 0), F_nv), which clamps the reduced value
 * between zero and F_nv, then optionally scales it by TimesFactor. The substituted equation is
 * logged when logging is active. MathEx supplies Min and Max. The factored overload applies
 * TimesFactor after the clamp, so a factor above 1 can push the result past F_nv. The
 * four-argument overload passes 1.0 to the shared WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBoltNominalShearStressCombined : EqEquation
    {
        /// <summary>
        /// The templates print F_nv three times by repeating one placeholder index ({8} and {12},
        /// or {7} and {11}), which matches its three uses in the formula. The stresses print as
        /// pressure and PhiOmega as dimensionless.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_nv, double f_t, double PhiOmega, double F_nt, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (min(max(1.3*{8} - {8}*{9}/({10}*{11}), 0.0), {8})) = {7} * (min(max(1.3*{12} - {12}*{13}/({14}*{15}), 0.0), {12})) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(269), TimesFactor.ToSmartString(DataType.DimesionLess), EquationNomenclatureAISC360.DisplayName(228), EquationNomenclatureAISC360.DisplayName(238),
                        EquationNomenclatureAISC360.DisplayName(568), EquationNomenclatureAISC360.DisplayName(227), F_nv.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), f_t.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                        PhiOmega.ToSmartString(DataType.DimesionLess), F_nt.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), Result.ToSmartString(DataType.Pressure, "{2}[", "]{2}")
                    }, "Eq. J3-3", EQuationPriority.Low);

                // Ends after the factored template so the plain one is not logged too.
                return;
            }

            AddEquationToLog("{6} = min(max(1.3*{7} - {7}*{8}/({9}*{10}), 0.0), {7}) = min(max(1.3*{11} - {11}*{12}/({13}*{14}), 0.0), {11}) = {5}{15}{5}",
                new[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(269), EquationNomenclatureAISC360.DisplayName(228), EquationNomenclatureAISC360.DisplayName(238),
                    EquationNomenclatureAISC360.DisplayName(568), EquationNomenclatureAISC360.DisplayName(227), F_nv.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), f_t.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                    PhiOmega.ToSmartString(DataType.DimesionLess), F_nt.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), Result.ToSmartString(DataType.Pressure, "{2}[", "]{2}")
                }, "Eq. J3-3", EQuationPriority.Low);
        }


        /// <summary>
        /// Example: F_nv 48, f_t 30, PhiOmega 0.75 and F_nt 90. First 48·30/67.5 = 21.33, then 62.4
        /// − 21.33 = 41.07, which lies inside [0, 48], so the result is 41.07. With f_t 0 the inner
        /// 62.4 is capped at 48. A large f_t drives the inner value negative, and it becomes 0.
        /// </summary>
        public static double Calc(double TimesFactor, double F_nv, double f_t, double PhiOmega, double F_nt)
        {
            var answer = TimesFactor * (MathEx.Min(MathEx.Max(1.3 * F_nv - F_nv * f_t / (PhiOmega * F_nt), 0.0), F_nv));

            if (IsLogginActive())
                WriteToLog(TimesFactor, F_nv, f_t, PhiOmega, F_nt, answer);

            return answer;
        }

        /// <summary>
        /// Double division does not throw. If PhiOmega·F_nt is zero, the quotient is infinity or
        /// NaN before it reaches MathEx.Max.
        /// </summary>
        public static double Calc(double F_nv, double f_t, double PhiOmega, double F_nt)
        {
            var answer = MathEx.Min(MathEx.Max((1.3 * F_nv - F_nv * f_t / (PhiOmega * F_nt)), 0.0), F_nv);

            if (IsLogginActive())
                WriteToLog(1.0, F_nv, f_t, PhiOmega, F_nt, answer);

            return answer;
        }
    }
}
