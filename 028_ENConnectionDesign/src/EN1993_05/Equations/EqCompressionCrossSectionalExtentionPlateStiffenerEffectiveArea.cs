using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// This class computes an effective compression area: one stiffener term (b_sg - cc)*t_s plus
    /// the web strip t_wc*b_effcwc. Unlike EqCompressionCrossSectionalStiffenerEffectiveArea, the
    /// stiffener term is not doubled.
    /// </summary>
    public class EqCompressionCrossSectionalExtentionPlateStiffenerEffectiveArea : EqEquation
    {
        /// <summary>
        /// In Log schreiben ...
        /// Schreibt alle Parameter in Sonderzeichen in den Log ein und erzeugt eine (maßstabsgetreue) Gleichung für die Dokumentation
        /// </summary>
        /// <param name="TimesFactor">Faktor für Gleichungsbeginn</param>
        /// <param name="b_sg">Abmessungen b_sg aus Nomenclature-Datensatz für den Anschluss auschlaggebenden Lastfall</param>
        /// <param name="cc">Abmessungen cc des Anschlusses ausschlaggebenden Lastfalls</param>
        /// <param name="t_s">Dicke des Anschlusses ausschlaggebenden Lastfalls (Stegblech)</param>
        /// <param name="t_wc">Stegdicke der Stütze in mm</param>
        /// <param name="b_effcwc">Effektive Stegbreite</param>
        /// <param name="Result">Berechnetes Ergebnis</param>
        private static void WriteToLog(double TimesFactor, double b_sg, double cc, double t_s, double t_wc, double b_effcwc, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Values follow the symbols in the order b_sg, cc, t_s, t_wc, b_effcwc. Both
                // templates must keep that order to match the array.
                EqEquation.AddEquationToLog("{6} = {7} * (({8} - {9})*{10} + {11}*{12}) = {7} * (({13} - {14})*{15} + {16}*{17}) = {5}{18}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(15), DoubleExtension.ToSmartString(TimesFactor, DataType.Factor), Nomenclature.DisplayName(53), Nomenclature.DisplayName(86), Nomenclature.DisplayName(465), Nomenclature.DisplayName(470), Nomenclature.DisplayName(44), DoubleExtension.ToSmartString(b_sg, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(cc, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_s, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_wc, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(b_effcwc, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Area, "{2}[", "]{2}") },
                    "", EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = ({7} - {8})*{9} + {10}*{11} = ({12} - {13})*{14} + {15}*{16} = {5}{17}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(15), Nomenclature.DisplayName(53), Nomenclature.DisplayName(86), Nomenclature.DisplayName(465), Nomenclature.DisplayName(470), Nomenclature.DisplayName(44), DoubleExtension.ToSmartString(b_sg, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(cc, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_s, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_wc, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(b_effcwc, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Area, "{2}[", "]{2}") },
                    "", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Effektive Querschnittsfläche on Stiffener and web
        /// </summary>
        /// <param name="TimesFactor">Faktor für Gleichungsbeginn</param>
        /// <param name="b_sg">Abmessungen b_sg aus Nomenclature-Datensatz für den Anschluss auschlaggebenden Lastfall</param>
        /// <param name="cc">Abmessungen cc des Anschlusses ausschlaggebenden Lastfalls</param>
        /// <param name="t_s">Dicke des Anschlusses ausschlaggebenden Lastfalls (Stegblech)</param>
        /// <param name="t_wc">Stegdicke der Stütze in mm</param>
        /// <param name="b_effcwc">Effektive Stegbreite</param>
        /// <returns>Berechnetes Ergebnis</returns>
        public static double Calc(double TimesFactor, double b_sg, double cc, double t_s, double t_wc, double b_effcwc)
        {
            // Example: b_sg = 100 mm, cc = 20 mm, t_s = 10 mm, t_wc = 8 mm and b_effcwc = 150 mm
            // give 80*10 + 8*150 = 800 + 1,200 = 2,000 mm². If cc is larger than b_sg, the first
            // term turns negative; no clamp is applied.
            double Result = TimesFactor * ((b_sg - cc) * t_s + t_wc * b_effcwc);

            if (IsLogginActive())
            {
                // The log receives the computed area, so the report shows the returned value.
                WriteToLog(TimesFactor, b_sg, cc, t_s, t_wc, b_effcwc, Result);
            };

            return Result;
        }

        /// <summary>
        /// Effektive Querschnittsfläche on Stiffener and web
        /// </summary>
        /// <param name="b_sg">Abmessungen b_sg aus Nomenclature-Datensatz für den Anschluss auschlaggebenden Lastfall</param>
        /// <param name="cc">Abmessungen cc des Anschlusses ausschlaggebenden Lastfalls</param>
        /// <param name="t_s">Dicke des Anschlusses ausschlaggebenden Lastfalls (Stegblech)</param>
        /// <param name="t_wc">Stegdicke der Stütze in mm</param>
        /// <param name="b_effcwc">Effektive Stegbreite</param>
        /// <returns>Berechnetes Ergebnis</returns>
        public static double Calc(double b_sg, double cc, double t_s, double t_wc, double b_effcwc)
        {
            // Same formula without scaling. Keep it in step with the factored overload above and
            // with both log templates.
            double Result = (b_sg - cc) * t_s + t_wc * b_effcwc;

            if (IsLogginActive())
            {
                WriteToLog(1.0, b_sg, cc, t_s, t_wc, b_effcwc, Result);
            };

            return Result;
        }
    }
}
