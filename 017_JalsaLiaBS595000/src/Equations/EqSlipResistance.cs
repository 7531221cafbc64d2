/*
 * Computes a slip resistance as the product k_s·mu·P_o, optionally scaled by a times factor, and
 * records the substituted equation with its clause reference when logging is active. Each Calc
 * overload computes the value first and then hands every input plus the result to WriteToLog.
 * WriteToLog picks one of two templates depending on whether the factor must be shown.
 */
namespace JalsaLia.BS5950_00.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqSlipResistance : EqEquation
    {
        public static double Calc(double TimesFactor, double k_s, double mu, double P_o)
        {
            // Example: TimesFactor 2, k_s 1.0, mu 0.5 and P_o 100 give 2 * (1.0*0.5*100) = 100.
            double result = TimesFactor * ((k_s * mu) * P_o);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, k_s, mu, P_o, result);
            }
            return result;
        }

        public static double Calc(double k_s, double mu, double P_o)
        {
            double result = (k_s * mu) * P_o;
            if (EqEquation.IsLogginActive())
            {
                // Passes 1.0 as the factor, leaving MustApplyTimesFactor to decide which template
                // is used.
                WriteToLog(1.0, k_s, mu, P_o, result);
            }
            return result;
        }

        private static void WriteToLog(double TimesFactor, double k_s, double mu, double P_o, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Placeholders {6} onward index into the array after its six leading marker
                // strings, and the marker at index 5 is written on both sides of the result.
                EqEquation.AddEquationToLog(("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}" + "{14}" + "{5}"), new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(298), TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(0xa7), Nomenclature.DisplayName(0xf9), Nomenclature.DisplayName(0x11e), k_s.ToSmartString(DataType.None), mu.ToSmartString(DataType.None), P_o.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 6.4.2", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog(("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}" + "{13}" + "{5}"), new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(298), Nomenclature.DisplayName(0xa7), Nomenclature.DisplayName(0xf9), Nomenclature.DisplayName(0x11e), k_s.ToSmartString(DataType.None), mu.ToSmartString(DataType.None), P_o.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 6.4.2", EQuationPriority.Medium);
            }
        }
    }
}
