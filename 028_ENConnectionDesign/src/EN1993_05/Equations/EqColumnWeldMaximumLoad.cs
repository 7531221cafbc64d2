using ConnectionDesignFramework.Design;
using General.Core;


namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// DG1 p. 35
    /// </summary>
    public class EqColumnWeldMaximumLoad : EqEquation
    {
        /// <summary>
        /// In Log schreiben ...
        /// Schreibt alle Parameter in Sonderzeichen in den Log ein und erzeugt eine (maßstabsgetreue) Gleichung für die Dokumentation
        /// </summary>
        /// <param name="TimesFactor">Faktor für Gleichungsbeginn</param>
        /// <param name="T_fastener">Parameter für T_fastener</param>
        /// <param name="b_eff">Parameter b_eff</param>
        /// <param name="Result">Berechnetes Ergebnis</param>
        private static void WriteToLog(double TimesFactor, double T_fastener, double b_eff, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The symbols at 8 and 9 and the values at 10 and 11 follow the same order, so the
                // divisor shown stays b_eff. Index 11's symbol matches the result symbol of
                // EqColumnWeldEffectiveWidth.
                EqEquation.AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(103), DoubleExtension.ToSmartString(TimesFactor, DataType.Factor), NomenclatureBasePlate.DisplayName(104), NomenclatureBasePlate.DisplayName(11), DoubleExtension.ToSmartString(T_fastener, DataType.Force, "{2}[", "]{2}"), DoubleExtension.ToSmartString(b_eff, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.ForcePerLength, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(103), NomenclatureBasePlate.DisplayName(104), NomenclatureBasePlate.DisplayName(11), DoubleExtension.ToSmartString(T_fastener, DataType.Force, "{2}[", "]{2}"), DoubleExtension.ToSmartString(b_eff, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.ForcePerLength, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Maximum allowed load for one fastener of DG1'\SCI_DG1_11-06-2020.pdf' , page 36
        /// </summary>
        public static double Calc(double TimesFactor, double T_fastener, double b_eff)
        {
            // Example: T_fastener = 200 kN over b_eff = 100 mm gives 2 kN/mm, which is logged as
            // force per length. A b_eff of zero gives infinity, or NaN when T_fastener is also
            // zero, because double division does not throw.
            double Result = TimesFactor * (T_fastener / b_eff);

            if (IsLogginActive())
            {
                // The logged result is the returned value, including any NaN or infinity from a
                // zero b_eff.
                WriteToLog(TimesFactor, T_fastener, b_eff, Result);
            }

            return Result;
        }

        /// <summary>
        /// Maximum allowed load for one fastener of DG1'\SCI_DG1_11-06-2020.pdf' , page 36
        /// </summary>
        public static double Calc(double T_fastener, double b_eff)
        {
            double Result = T_fastener / b_eff;

            if (IsLogginActive())
            {
                // Passing 1.0 keeps the result equal to T_fastener / b_eff.
                WriteToLog(1.0, T_fastener, b_eff, Result);
            }

            return Result;
        }
    }
}
