using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// For flanges in tension supplementary web plates may be attached to the column web in order to increase the resistance of the column flange. 
    /// The effective width of the column web is added to the thickness of the column flange
    /// pt. 1-8 Figure 6.13 Column flange effective area for flanges in tension including a supplementary plate
    /// pt. 1-8 Cl. 6.2.6.3.8 General
    /// </summary>
    public class EqColWebEffecThickForTensFlangeDueSupplementaryWebPlates_420_460 : EqEquation
    {
        /// <summary>
        /// In Log schreiben ...
        /// Schreibt alle Parameter in Sonderzeichen in den Log ein und erzeugt eine (maßstabsgetreue) Gleichung für die Dokumentation
        /// </summary>
        /// <param name="TimesFactor">Faktor für Gleichungsbeginn</param>
        /// <param name="t_wc">Stegdicke der Stütze in mm</param>
        /// <param name="Result">Berechneter Wert für b_effcwt</param>
        private static void WriteToLog(double TimesFactor, double t_wc, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Same symbols as the 1.4 variant. Only the literal factor differs, so the report
                // distinguishes the two cases by the number shown.
                EqEquation.AddEquationToLog("{6} = {7} * (1.3*{8}) = {7} * (1.3*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(471), DoubleExtension.ToSmartString(TimesFactor, DataType.Factor), Nomenclature.DisplayName(470), DoubleExtension.ToSmartString(t_wc, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}") },
                    "pt. 1-8 Cl. 6.2.6.3.8", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 1.3*{7} = 1.3*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(471), Nomenclature.DisplayName(470), DoubleExtension.ToSmartString(t_wc, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}") },
                    "pt. 1-8 Cl. 6.2.6.3.8", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Design the effective area
        /// </summary>
        /// <param name="TimesFactor">Faktor für Gleichungsbeginn</param>
        /// <param name="t_wc">Stegdicke der Stütze in mm</param>
        /// <returns>Berechneter Wert für b_effcwt</returns>
        public static double Calc(double TimesFactor, double t_wc)
        {
            // Example: t_wc = 10 mm gives 13 mm. The factor 1.3 is repeated literally in both log
            // templates and must change with this line. The _235_275_355 variant differs only in
            // using 1.4.
            double Result = TimesFactor * (1.3 * t_wc);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_wc, Result);
            };

            return Result;
        }

        /// <summary>
        /// Design the effective area
        /// </summary>
        /// <param name="t_wc">Stegdicke der Stütze in mm</param>
        /// <returns>Berechneter Wert für b_effcwt</returns>
        public static double Calc(double t_wc)
        {
            double Result = 1.3 * t_wc;
            
            if (IsLogginActive())
            {
                // Passing 1.0 keeps the result equal to 1.3*t_wc.
                WriteToLog(1.0, t_wc, Result);
            };

            return Result;
        }
    }
}
