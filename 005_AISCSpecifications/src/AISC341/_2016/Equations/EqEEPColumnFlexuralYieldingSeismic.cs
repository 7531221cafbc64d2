/*
 * Reduces a nominal column flexural strength M_n to PhiOmega_d·M_n/1.11, optionally scaled by a
 * TimesFactor. When logging is active, it records the equation citing AISC 358 Eq. 6.8-13 and DG4
 * Sec. 2.2.3. Its arithmetic and templates match EqEEPlateFlexuralYieldingSeismic and differ only
 * in the logged reference text, so the two diverge if only one is edited.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2016.Equations
{
    public class EqEEPColumnFlexuralYieldingSeismic : EqEquation
    {
        /// <summary>
        /// The factored template wraps the whole ratio in TimesFactor, while the plain one omits
        /// it. MustApplyTimesFactor decides which one is written. In the plain array every value
        /// index is one lower because TimesFactor is absent.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega_d, double M_n, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}*{9})/1.11) = {7} * (({10}*{11})/1.11) = {5}{12}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(576),
                    TimesFactor.ToSmartString(DataType.Dimensionless),
                    EquationNomenclatureAISC360.DisplayName(571), EquationNomenclatureAISC360.DisplayName(448),
                    PhiOmega_d.ToSmartString(DataType.Dimensionless),
                    M_n.ToSmartString(DataType.BendingMoment, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.BendingMoment, "{2}[", "]{2}") },
                    "AISC 358 Eq. 6.8-13, DG4 Sec. 2.2.3");
            else
                AddEquationToLog("{6} = ({7}*{8})/1.11 = ({9}*{10})/1.11 = {5}{11}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(576),
                    EquationNomenclatureAISC360.DisplayName(571), EquationNomenclatureAISC360.DisplayName(448),
                    PhiOmega_d.ToSmartString(DataType.Dimensionless),
                    M_n.ToSmartString(DataType.BendingMoment, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.BendingMoment, "{2}[", "]{2}") },
                    "AISC 358 Eq. 6.8-13, DG4 Sec. 2.2.3");
        }

        public static double Calc(double TimesFactor, double PhiOmega_d, double M_n)
        {
            // The 1.11 divisor lowers the strength: PhiOmega_d 1 and M_n 222 give 200, and a
            // TimesFactor of 1.5 then gives 300.
            double res = TimesFactor * (PhiOmega_d * M_n / 1.11);

            if (IsLogginActive())
                WriteToLog(TimesFactor, PhiOmega_d, M_n, res);

            return res;
        }

        public static double Calc(double PhiOmega_d, double M_n)
        {
            double res = PhiOmega_d * M_n / 1.11;

            if (IsLogginActive())
                WriteToLog(1, PhiOmega_d, M_n, res);

            return res;
        }

    }
}
