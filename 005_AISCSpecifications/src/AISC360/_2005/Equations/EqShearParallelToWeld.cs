/*
 * Computes a shear capacity along a weld as PhiOmega * 0.6 * F_y * t_p * L, optionally multiplied
 * by TimesFactor. When logging is active, it writes the substituted formula to the equation log.
 * The overload without a factor passes 1 to WriteToLog, which chooses its template through
 * MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqShearParallelToWeld : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double PhiOmega, double F_y, double t_p, double L, double Result)
        {
            // Unlike the other equation classes here, this class passes the number 3 as the label
            // argument in both branches, not a text reference. In the log, F_y is formatted as a
            // pressure and the result as a force.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*0.6*{9}*{10}*{11}) = {7} * ({12}*0.6*{13}*{14}*{15}) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(582), TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(568), EquationNomenclatureAISC360.DisplayName(258), EquationNomenclatureAISC360.DisplayName(726), EquationNomenclatureAISC360.DisplayName(356),
                    PhiOmega.ToSmartString(), F_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), L.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, 3, EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*0.6*{8}*{9}*{10} = {11}*0.6*{12}*{13}*{14} = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(582),
                    EquationNomenclatureAISC360.DisplayName(568), EquationNomenclatureAISC360.DisplayName(258), EquationNomenclatureAISC360.DisplayName(726), EquationNomenclatureAISC360.DisplayName(356),
                    PhiOmega.ToSmartString(), F_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), L.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, 3, EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double PhiOmega, double F_y, double t_p, double L)
        {
            // For example, PhiOmega = 1, F_y = 36, t_p = 0.5 and L = 10 give 0.6*36*0.5*10 = 108
            // before any factor. The result carries whatever units the inputs use.
            double RaB = TimesFactor * (PhiOmega * 0.6 * F_y * t_p * L);
            if (IsLogginActive()) WriteToLog(TimesFactor, PhiOmega, F_y, t_p, L, RaB);
            return RaB;
        }

        public static double Calc(double PhiOmega, double F_y, double t_p, double L)
        {
            double RaB = (PhiOmega * 0.6 * F_y * t_p * L);
            if (IsLogginActive()) WriteToLog(1, PhiOmega, F_y, t_p, L, RaB);
            return RaB;
        }
    }
}
