/*
 * Derives an effective transverse plate dimension by dividing a required area by a length,
 * optionally scaled. When logging is on, it logs the step at high priority with a reference label.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using System;
    using General.Core;
    using ConnectionDesignFramework.Design;

	public class EqBasePlateEffectiveTransvDim : EqEquation
    {
        /// <summary>
        /// The log labels the divisor N_eff with the L_eff symbol, the same symbol
        /// EqBasePlateEffectiveLongDim uses for its result. The dividend is labelled with the A
        /// symbol.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_preq, double N_eff, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.B_eff), TimesFactor.ToSmartString(DataType.Integer), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.A), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.L_eff), A_preq.ToSmartString(DataType.Area, "{2}[", "]{2}"), N_eff.ToSmartString(DataType.Double, "{2}[", "]{2}"), Result.ToSmartString(DataType.Double, "{2}[", "]{2}") }, "AISC DG1 Sec 3.1.4", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(@"{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.B_eff), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.A), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Var.L_eff), A_preq.ToSmartString(DataType.Area, "{2}[", "]{2}"), N_eff.ToSmartString(DataType.Double, "{2}[", "]{2}"), Result.ToSmartString(DataType.Double, "{2}[", "]{2}") }, "AISC DG1 Sec 3.1.4", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double A_preq, double N_eff)
        {
            // Example: A_preq = 90000, N_eff = 325 gives about 276.9, so with a factor of 1 the
            // two dimensions multiply back to A_preq. N_eff = 0 is not checked, and double
            // division then yields infinity or NaN.
            double bEff = TimesFactor * (A_preq / N_eff);

            if (IsLogginActive())
                WriteToLog(TimesFactor, A_preq, N_eff, bEff);

            return bEff;
        }

        public static double Calc(double A_preq, double N_eff)
        {
            double bEff = A_preq / N_eff;

            if (IsLogginActive())
                WriteToLog(1.0, A_preq, N_eff, bEff);

            return bEff;
        }
    }
}
