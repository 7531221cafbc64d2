/*
 * Halves an already computed capacity, optionally scaled by TimesFactor, and logs the step at High
 * priority under the same manual page reference as the out-of-plane transverse load capacity. Calc
 * computes first and calls WriteToLog only while logging is active. The one-argument overload
 * reports a factor of 1.0.
 */
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqPlateOutOfPlaneTransverseLoadReducedByMemberEndCondition : EqEquation
    {
        /// <summary>
        /// Both sides of the logged equation use the PhiOmega_n symbol, so the input capacity and
        /// the halved result differ in the log only by their formatted force values. The factored
        /// template adds the "{7} * (" wrapper and shifts the later indices by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmegaR_n, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.5*{8}) = {7} * (0.5*{9}) = {5}{10}{5}",
                                new string[] {
                                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiOmega_n),
                                TimesFactor.ToSmartString(),
                                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiOmega_n),
                                PhiOmegaR_n.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                                "AISC Manual 15th Ed. p.9-16",
                                EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 0.5*{7} = 0.5*{8} = {5}{9}{5}",
                                new string[] {
                                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiOmega_n),
                                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiOmega_n),
                                PhiOmegaR_n.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                                "AISC Manual 15th Ed. p.9-16",
                                EQuationPriority.High);
            }
        }
        public static double Calc(double TimesFactor, double PhiOmegaR_n)
        {
            // Example: an input of 50.625 gives 25.3125, and TimesFactor 0.9 brings that to
            // 22.78125. Negative inputs are halved the same way and keep their sign.
            double Result = TimesFactor * (0.5 * PhiOmegaR_n);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, PhiOmegaR_n, Result);
            }

            return Result;
        }

        public static double Calc(double PhiOmegaR_n)
        {
            // Unscaled form. It hands 1.0 to WriteToLog so both overloads log through the same
            // path.
            double Result = 0.5 * PhiOmegaR_n;

            if (IsLogginActive())
            {
                WriteToLog(1.0, PhiOmegaR_n, Result);
            }

            return Result;
        }
    }
}
