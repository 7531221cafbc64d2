using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// DG1 p. 35
    /// </summary>
    public class EqColumnWeldEffectiveWidth : EqEquation
    {
        /// <summary>
        /// In Log schreiben ...
        /// Schreibt alle Parameter in Sonderzeichen in den Log ein und erzeugt eine (maßstabsgetreue) Gleichung für die Dokumentation
        /// </summary>
        /// <param name="TimesFactor">Faktor für Gleichungsbeginn</param>
        /// <param name="L_fastener">Parameter L_fastener aus NomenclatureBasePlate</param>
        /// <param name="Result">Berechnetes Ergebnis</param>
        private static void WriteToLog(double TimesFactor, double L_fastener, double Result)
        {
            // The factored template inserts the factor string at index 7, so every later
            // placeholder is one higher than in the plain template.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // DisplayName(11) is the symbol EqColumnWeldMaximumLoad also uses for its divisor
                // b_eff, which ties the two report lines together.
                EqEquation.AddEquationToLog("{6} = {7} * (2*{8}) = {7} * (2*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(11), DoubleExtension.ToSmartString(TimesFactor, DataType.Factor), NomenclatureBasePlate.DisplayName(105), DoubleExtension.ToSmartString(L_fastener, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}") },
                    "DG1 p. 35", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 2*{7} = 2*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(11), NomenclatureBasePlate.DisplayName(105), DoubleExtension.ToSmartString(L_fastener, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}") },
                    "DG1 p. 35", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Design the width of the weld, b_eff
        /// </summary>
        /// <param name="TimesFactor">Faktor für Gleichungsbeginn</param>
        /// <param name="L_fastener">Parameter L_fastener aus NomenclatureBasePlate</param>
        /// <returns>Berechnetes Ergebnis</returns>
        public static double Calc(double TimesFactor, double L_fastener)
        {
            // Example: L_fastener = 50 mm gives b_eff = 100 mm. The input is not checked, so a
            // negative or zero length passes straight through and is logged as a length.
            double Result = TimesFactor * (2.0 * L_fastener);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, L_fastener, Result);
            };

            return Result;
        }

        /// <summary>
        /// Design the width of the weld, b_eff
        /// </summary>
        /// <param name="L_fastener">Parameter L_fastener aus NomenclatureBasePlate</param>
        /// <returns>Berechnetes Ergebnis</returns>
        public static double Calc(double L_fastener)
        {
            double Result = 2.0 * L_fastener;

            if (IsLogginActive())
            {
                // Passing 1.0 keeps the result equal to 2*L_fastener.
                WriteToLog(1.0, L_fastener, Result);
            };

            return Result;
        }
    }
}
