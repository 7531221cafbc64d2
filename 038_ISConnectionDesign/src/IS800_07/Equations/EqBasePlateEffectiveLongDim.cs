/*
 * Derives an effective plate length as the square root of a required area plus a dimension offset,
 * optionally scaled by a factor. When logging is on, it logs the step at high priority with a
 * reference label.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using System;
    using General.Core;
    using ConnectionDesignFramework.Design;

	public class EqBasePlateEffectiveLongDim : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double A_preq, double Delta_dim, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * (({8}){1}1/2{1} + {9}) = {7} * (({10}){1}1/2{1} + {11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.L_eff), TimesFactor.ToSmartString(DataType.Integer), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.A), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.Delta_dim), A_preq.ToSmartString(DataType.Area, "{2}[", "]{2}"), Delta_dim.ToSmartString(DataType.Double, "{2}[", "]{2}"), Result.ToSmartString(DataType.Double, "{2}[", "]{2}") }, "AISC DG1 Sec 3.1.4", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(@"{6} = ({7}){1}1/2{1} + {8} = ({9}){1}1/2{1} + {10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.L_eff), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.A), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.Delta_dim), A_preq.ToSmartString(DataType.Area, "{2}[", "]{2}"), Delta_dim.ToSmartString(DataType.Double, "{2}[", "]{2}"), Result.ToSmartString(DataType.Double, "{2}[", "]{2}") }, "AISC DG1 Sec 3.1.4", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double A_preq, double Delta_dim)
        {
            // The factor multiplies both terms. Example: A_preq = 90000, Delta_dim = 25 gives 300
            // + 25 = 325, and a factor of 2 gives 650. A negative A_preq makes Math.Sqrt return
            // NaN, which is returned and logged unchanged.
            double lEff = TimesFactor * (Math.Sqrt(A_preq) + Delta_dim);

            if (IsLogginActive())
                WriteToLog(TimesFactor, A_preq, Delta_dim, lEff);

            return lEff;
        }

        public static double Calc(double A_preq, double Delta_dim)
        {
            // Unscaled form. It hands 1.0 to the writer, so whether a factor appears in the log is
            // left to MustApplyTimesFactor(1.0).
            double lEff = Math.Sqrt(A_preq) + Delta_dim;

            if (IsLogginActive())
                WriteToLog(1.0, A_preq, Delta_dim, lEff);

            return lEff;
        }
    }
}
