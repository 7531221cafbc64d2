/*
 * Computes a brace's required tensile strength as PhiOmega·R_y·F_y·A_g, optionally multiplied by a
 * TimesFactor. When logging is active, it writes the symbolic and numeric form of the equation to
 * the equation log under the AISC 341 Sec. F2.6.c.1 reference. Both Calc overloads compute the
 * value first and then hand the inputs and result to WriteToLog, so the logged result is the
 * returned one. The four-argument overload passes a TimesFactor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2016.Equations
{
    public class EqBraceRequiredSeismicSCBFTensileStrength : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor picks the template: one wraps the product in the factor and the
        /// other shows the bare product. In both, the six leading strings fill placeholders {0} to
        /// {5}, so {5} brackets the result and {2} brackets the units that ToSmartString adds.
        /// Every later index must line up with the array order.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double R_y, double F_y, double A_g, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}*{11}) = {7} * ({12}*{13}*{14}*{15}) = {5}{16}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(582),
                    TimesFactor.ToSmartString(DataType.Dimensionless),
                    EquationNomenclatureAISC360.DisplayName(568),
                    EquationNomenclatureAISC360.DisplayName(654),
                    EquationNomenclatureAISC360.DisplayName(258),
                    EquationNomenclatureAISC360.DisplayName(17),
                    PhiOmega.ToSmartString(DataType.Dimensionless),
                    R_y.ToSmartString(DataType.Dimensionless),
                    F_y.ToSmartString(DataType.ForcePerArea, "{2}[", "]{2}"),
                    A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "AISC 341 Sec. F2.6.c.1");
            else
                AddEquationToLog("{6} = {7}*{8}*{9}*{10} = {11}*{12}*{13}*{14} = {5}{15}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(582),
                    EquationNomenclatureAISC360.DisplayName(568),
                    EquationNomenclatureAISC360.DisplayName(654),
                    EquationNomenclatureAISC360.DisplayName(258),
                    EquationNomenclatureAISC360.DisplayName(17),
                    PhiOmega.ToSmartString(DataType.Dimensionless),
                    R_y.ToSmartString(DataType.Dimensionless),
                    F_y.ToSmartString(DataType.ForcePerArea, "{2}[", "]{2}"),
                    A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "AISC 341 Sec. F2.6.c.1");
        }

        public static double Calc(double TimesFactor, double PhiOmega, double R_y, double F_y, double A_g)
        {
            // Example: TimesFactor 2, PhiOmega 1, R_y 1.4, F_y 46 and A_g 10 give 2 × 644 = 1288.
            double res = TimesFactor * (PhiOmega * R_y * F_y * A_g);

            if (IsLogginActive())
                WriteToLog(TimesFactor, PhiOmega, R_y, F_y, A_g, res);

            return res;
        }

        public static double Calc(double PhiOmega, double R_y, double F_y, double A_g)
        {
            double res = PhiOmega * R_y * F_y * A_g;

            if (IsLogginActive())
                WriteToLog(1, PhiOmega, R_y, F_y, A_g, res);

            return res;
        }
    }
}
