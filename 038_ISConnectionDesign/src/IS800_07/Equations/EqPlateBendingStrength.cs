namespace ISConnectionDesign.IS800_07.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqPlateBendingStrength : EqEquation
    {
        /// <summary>
        /// gamma_m0 is printed plain with ToSmartString(0), while W_el, f_y and the result each get
        /// their own DataType-formatted brackets.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double W_el, double f_y, double gamma_m0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(0xde), TimesFactor.ToSmartString(0), Nomenclature.DisplayName(0x169), Nomenclature.DisplayName(0x86), Nomenclature.DisplayName(0x94), W_el.ToSmartString((DataType)26, "{2}[", "]{2}"), f_y.ToSmartString((DataType)34, "{2}[", "]{2}"), gamma_m0.ToSmartString(0), Result.ToSmartString((DataType)9, "{2}[", "]{2}") }, "Cl. 8.2.1.2", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(0xde), Nomenclature.DisplayName(0x169), Nomenclature.DisplayName(0x86), Nomenclature.DisplayName(0x94), W_el.ToSmartString((DataType)26, "{2}[", "]{2}"), f_y.ToSmartString((DataType)34, "{2}[", "]{2}"), gamma_m0.ToSmartString(0), Result.ToSmartString((DataType)9, "{2}[", "]{2}") }, "Cl. 8.2.1.2", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double W_el, double f_y, double gamma_m0)
        {
            // Example: W_el = 50000, f_y = 250 and gamma_m0 = 1.1 give 12500000 / 1.1 ≈ 11363636.
            // A gamma_m0 of 0 makes the double division return infinity or NaN instead of
            // throwing.
            double result = TimesFactor * ((W_el * f_y) / gamma_m0);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, W_el, f_y, gamma_m0, result);
            }
            return result;
        }

        public static double Calc(double W_el, double f_y, double gamma_m0)
        {
            double result = (W_el * f_y) / gamma_m0;
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, W_el, f_y, gamma_m0, result);
            }
            return result;
        }
    }
}
