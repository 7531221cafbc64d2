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
    public class EqColWebEffecThickForTensFlangeDueSupplementaryWebPlates_235_275_355 : EqEquation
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
                // DisplayName(471) is the logged result symbol and DisplayName(470) is t_wc. These
                // are the same symbols the 1.3 variant uses, so the report reads the same for
                // both.
                EqEquation.AddEquationToLog("{6} = {7} * (1.4*{8}) = {7} * (1.4*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(471), DoubleExtension.ToSmartString(TimesFactor, DataType.Factor), Nomenclature.DisplayName(470), DoubleExtension.ToSmartString(t_wc, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}") },
                    "pt. 1-8 Cl. 6.2.6.3.8", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 1.4*{7} = 1.4*{8} = {5}{9}{5}",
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
            // Example: t_wc = 10 mm gives 14 mm. The factor 1.4 also appears literally in both log
            // templates, so all three must change together.
            // EqColWebEffecThickForTensFlangeDueSupplementaryWebPlates_420_460 is identical except
            // that it uses 1.3.
            double Result = TimesFactor * (1.4 * t_wc);

            if (IsLogginActive())
            {
                // The log receives the computed result, so it cannot drift from what is returned.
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
            double Result = 1.4 * t_wc;
            
            if (IsLogginActive())
            {
                // Passing 1.0 keeps the result equal to 1.4*t_wc.
                WriteToLog(1.0, t_wc, Result);
            };

            return Result;
        }
    }
}
