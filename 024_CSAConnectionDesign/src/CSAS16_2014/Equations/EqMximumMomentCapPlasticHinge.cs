/*
 * Computes a maximum probable moment at the plastic hinge as the product C_pr * R_y * F_y * Z_e,
 * optionally scaled by a factor. When logging is on it writes the substituted formula, and this
 * file logs at High priority where the others here use Medium. Calculation always precedes
 * logging, so the returned value does not depend on whether logging is active.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqMximumMomentCapPlasticHinge : EqEquation
    {
        /// <summary>
        /// C_pr and R_y are formatted without a data type, so no unit token is printed for them.
        /// F_y is shown as a stress, Z_e as a section modulus and the result as a moment.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double C_pr, double R_y, double F_y, double Z_e, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}*{11}) = {7} * ({12}*{13}*{14}*{15}) = {5}{16}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureBEP.DisplayName(30),
                                    TimesFactor.ToSmartString(), NomenclatureBEP.DisplayName(5),
                                    NomenclatureBEP.DisplayName(47), NomenclatureBEP.DisplayName(12),
                                    NomenclatureBEP.DisplayName(67),
                                    C_pr.ToSmartString(), R_y.ToSmartString(),
                                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Z_e.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")},
                                    Priority: EQuationPriority.High,
                                    Reference: "MCSA Eq. 2.1");
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*{9}*{10} = {11}*{12}*{13}*{14} = {5}{15}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureBEP.DisplayName(30),
                                    NomenclatureBEP.DisplayName(5),
                                    NomenclatureBEP.DisplayName(47), NomenclatureBEP.DisplayName(12),
                                    NomenclatureBEP.DisplayName(67),
                                    C_pr.ToSmartString(), R_y.ToSmartString(),
                                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Z_e.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")},
                                    Priority: EQuationPriority.High,
                                    Reference: "MCSA Eq. 2.1");
            }
        }

        /// <summary>
        /// Example: C_pr 1.1, R_y 1.1, F_y 350 and Z_e 1,000,000 give 1.21 * 350 * 1,000,000 =
        /// 423,500,000, in the product of the stress and modulus units. A factor scales the whole
        /// product.
        /// </summary>
        public static double Calc(double TimesFactor, double C_pr, double R_y, double F_y, double Z_e)
        {
            double retVal = TimesFactor * (C_pr * R_y * F_y * Z_e);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, C_pr, R_y, F_y, Z_e, retVal);
            }
            return retVal;
        }

        /// <summary>
        /// Passes a factor of 1 to the log. Any zero input gives zero, because the product is taken
        /// without checks.
        /// </summary>
        public static double Calc(double C_pr, double R_y, double F_y, double Z_e)
        {
            double retVal = C_pr * R_y * F_y * Z_e;
            if (IsLogginActive())
            {
                WriteToLog(1, C_pr, R_y, F_y, Z_e, retVal);
            }
            return retVal;
        }
    }
}
