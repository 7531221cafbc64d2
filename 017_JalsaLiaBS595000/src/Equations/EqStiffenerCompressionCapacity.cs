/*
 * Computes a stiffener compression capacity as b_sn·t_s·P_ys divided by 0.8, optionally scaled by
 * a times factor, and logs the substituted equation against its page reference when logging is
 * active. Each Calc overload computes the value first and only then calls WriteToLog, so logging
 * never changes the returned result. WriteToLog formats the lengths, the stress and the force with
 * their own data types.
 */
namespace JalsaLia.BS5950_00.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqStiffenerCompressionCapacity : EqEquation
    {
        public static double Calc(double TimesFactor, double b_sn, double t_s, double P_ys)
        {
            // Example: b_sn 100, t_s 10, P_ys 275 and TimesFactor 1 give 100*10*275/0.8 = 343750.
            double result = TimesFactor * (b_sn * t_s * P_ys / 0.8);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, b_sn, t_s, P_ys, result);
            }
            return result;
        }

        public static double Calc(double b_sn, double t_s, double P_ys)
        {
            double result = b_sn * t_s * P_ys / 0.8;
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, b_sn, t_s, P_ys, result);
            }
            return result;
        }

        private static void WriteToLog(double TimesFactor, double b_sn, double t_s, double P_ys, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The factor is inserted at index 7 and appears twice in the template, once before
                // each bracketed product.
                EqEquation.AddEquationToLog(("{6} = {7} * ({8}*{9}*{10}/0.8) = {7} * ({11}*{12}*{13}/0.8) = {5}" + "{14}" + "{5}"), new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(0x12e), TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(40), Nomenclature.DisplayName(0x173), Nomenclature.DisplayName(0x148), b_sn.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_s.ToSmartString(DataType.Length, "{2}[", "]{2}"), P_ys.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "BCSA-JSCMC p32", EQuationPriority.High);
            }
            else
            {
                // Without the factor the array has one entry fewer, so the substituted values
                // start at {10} and the result moves to {13}.
                EqEquation.AddEquationToLog(("{6} = {7}*{8}*{9}/0.8 = {10}*{11}*{12}/0.8 = {5}" + "{13}" + "{5}"), new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(0x12e), Nomenclature.DisplayName(40), Nomenclature.DisplayName(0x173), Nomenclature.DisplayName(0x148), b_sn.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_s.ToSmartString(DataType.Length, "{2}[", "]{2}"), P_ys.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "BCSA-JSCMC p32", EQuationPriority.High);
            }
        }
    }
}
