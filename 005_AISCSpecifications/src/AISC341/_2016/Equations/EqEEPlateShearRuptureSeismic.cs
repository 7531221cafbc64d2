/*
 * Computes an end-plate shear rupture strength as PhiOmega_n·0.6·F_up·A_n, optionally scaled by a
 * TimesFactor. When logging is active, it records the equation under AISC 358 Eq. 6.8-8. Both Calc
 * overloads evaluate the product, pass the inputs and result to WriteToLog, and return the result.
 * The three-argument overload, which SeismicSpecificationChanges_16.EEPShearRupture calls, logs
 * with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2016.Equations
{
    /// <summary>
    /// Shear rupture of EEP: 6.8-8 (3rd param: coupon properties, 4th param:  An = r*bp*tp)
    /// </summary>
    public class EqEEPlateShearRuptureSeismic : EqEquation
    {
        /// <summary>
        /// The constant 0.6 is written literally in both templates, so the log shows it beside the
        /// symbols. F_up is formatted as force per area, A_n as area and the result as force.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega_n, double F_up, double A_n, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*0.6*{9}*{10}) = {7} * ({11}*0.6*{12}*{13}) = {5}{14}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(582),
                    TimesFactor.ToSmartString(DataType.Dimensionless),
                    EquationNomenclatureAISC360.DisplayName(572), EquationNomenclatureAISC360.DisplayName(247), EquationNomenclatureAISC360.DisplayName(25),
                    PhiOmega_n.ToSmartString(DataType.Dimensionless),
                    F_up.ToSmartString(DataType.ForcePerArea, "{2}[", "]{2}"),
                    A_n.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "AISC 358 Eq. 6.8-8");
            else
                AddEquationToLog("{6} = {7}*0.6*{8}*{9} = {10}*0.6*{11}*{12} = {5}{13}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(582),
                    EquationNomenclatureAISC360.DisplayName(572), EquationNomenclatureAISC360.DisplayName(247), EquationNomenclatureAISC360.DisplayName(25),
                    PhiOmega_n.ToSmartString(DataType.Dimensionless),
                    F_up.ToSmartString(DataType.ForcePerArea, "{2}[", "]{2}"),
                    A_n.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "AISC 358 Eq. 6.8-8");
        }

        public static double Calc(double TimesFactor, double PhiOmega_n, double F_up, double A_n)
        {
            // Example: PhiOmega_n 0.9, F_up 58 and A_n 2 give 0.9 × 0.6 × 58 × 2 = 62.64. A zero
            // area or stress gives zero strength.
            double res = TimesFactor * (PhiOmega_n * 0.6 * F_up * A_n);

            if (IsLogginActive())
                WriteToLog(TimesFactor, PhiOmega_n, F_up, A_n, res);

            return res;
        }

        public static double Calc(double PhiOmega_n, double F_up, double A_n)
        {
            double res = PhiOmega_n * 0.6 * F_up * A_n;

            if (IsLogginActive())
                WriteToLog(1, PhiOmega_n, F_up, A_n, res);

            return res;
        }
    }
}
