/*
 * Computes a required weld size from load P, PhiOmega, filler strength F_EXX and weld length L_w,
 * counted in sixteenths of an inch, with an optional TimesFactor multiplier. Each Calc overload
 * computes the value first. Only when the shared equation log is active does it pass inputs and
 * result to WriteToLog, which records the formula under Eq. J2-4.
 */
namespace AISCSpecifications.AISC360._2005.Equations
{
    using ConnectionDesignFramework.Database;
    using System;
    using Bentley.Structural.Units;
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqRequiredMinimumSimpleWeldSize : EqEquation
    {
        /// <summary>
        /// Writes one log entry with the formula twice, once with symbol names and once with
        /// formatted values. Array slots 0 to 5 are fixed tokens that the template uses as {1}, {2}
        /// and {5}, so the entries specific to this equation start at {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P, double PhiOmega, double F_EXX, double L_w, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*16/(1 {2}[in]{2})/({9}*0.6*{10}*(2){1}1/2{1}/2*{11})) = {7} * ({12}*16/(1 {2}[in]{2})/({13}*0.6*{14}*(2){1}1/2{1}/2*{15})) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.D), TimesFactor.ToSmartString(DataType.Double), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiOmega), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_EXX), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_w), P.ToSmartString(DataType.PureDimension, "{2}[", "]{2}"), PhiOmega.ToSmartString(DataType.Double), F_EXX.ToSmartString(DataType.Stress, "{2}[", "]{2}"), L_w.ToSmartString(DataType.LengthDouble, "{2}[", "]{2}"), Result.ToSmartString(DataType.Double) }, "Eq. J2-4", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}*16/(1 {2}[in]{2})/({8}*0.6*{9}*(2){1}1/2{1}/2*{10}) = {11}*16/(1 {2}[in]{2})/({12}*0.6*{13}*(2){1}1/2{1}/2*{14}) = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.D), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiOmega), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_EXX), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_w), P.ToSmartString(DataType.PureDimension, "{2}[", "]{2}"), PhiOmega.ToSmartString(DataType.Double), F_EXX.ToSmartString(DataType.Stress, "{2}[", "]{2}"), L_w.ToSmartString(DataType.LengthDouble, "{2}[", "]{2}"), Result.ToSmartString(DataType.Double) }, "Eq. J2-4", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double P, double PhiOmega, double F_EXX, double L_w)
        {
            // Evaluated left to right, the divisor is PhiOmega*0.6*F_EXX*√2, then halved, then
            // multiplied by L_w, so /2 applies only to √2. Dividing by one sixteenth of an inch
            // makes the result a plain count. If an inch equals 1 in the active unit system,
            // P=100, PhiOmega=0.75, F_EXX=70 and L_w=10 give a divisor of about 222.7 and a result
            // near 7.18. A zero L_w, F_EXX or PhiOmega yields infinity or NaN, not an exception.
            double result = TimesFactor * (P * 16 / (1 * GlobalUnitSystem.Length.In) / (PhiOmega * 0.6 * F_EXX * Math.Sqrt(2) / 2 * L_w));

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, P, PhiOmega, F_EXX, L_w, result);

            return result;
        }
        public static double Calc(double P, double PhiOmega, double F_EXX, double L_w)
        {
            // Same formula without the multiplier; the log call below passes 1.0 as the factor.
            double result = P * 16 / (1 * GlobalUnitSystem.Length.In) / (PhiOmega * 0.6 * F_EXX * Math.Sqrt(2) / 2 * L_w);

            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, P, PhiOmega, F_EXX, L_w, result);

            return result;
        }
    }
}
