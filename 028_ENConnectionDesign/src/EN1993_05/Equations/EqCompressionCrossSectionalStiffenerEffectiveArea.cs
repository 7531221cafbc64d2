using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Abb. 6.8 Cross-sectional area used to assess compression resistance (either single or double transverse stiffener) SCI P398 p.32
    /// </summary>
    public class EqCompressionCrossSectionalStiffenerEffectiveArea : EqEquation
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
                // The 2.0 is written literally into both templates, so it must change together
                // with the formula in Calc.
                EqEquation.AddEquationToLog("{6} = {7} * (2.0*({8} - {9})*{10} + {11}*{12}) = {7} * (2.0*({13} - {14})*{15} + {16}*{17}) = {5}{18}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(15), DoubleExtension.ToSmartString(TimesFactor, DataType.Factor), Nomenclature.DisplayName(53), Nomenclature.DisplayName(86), Nomenclature.DisplayName(465), Nomenclature.DisplayName(470), Nomenclature.DisplayName(44), DoubleExtension.ToSmartString(b_sg, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(cc, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_s, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_wc, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(b_effcwc, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Area, "{2}[", "]{2}") },
                    "SCI P398 p.32", EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 2.0*({7} - {8})*{9} + {10}*{11} = 2.0*({12} - {13})*{14} + {15}*{16} = {5}{17}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(15), Nomenclature.DisplayName(53), Nomenclature.DisplayName(86), Nomenclature.DisplayName(465), Nomenclature.DisplayName(470), Nomenclature.DisplayName(44), DoubleExtension.ToSmartString(b_sg, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(cc, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_s, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_wc, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(b_effcwc, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Area, "{2}[", "]{2}") },
                    "SCI P398 p.32", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Abb. 6.8 Cross-sectional area used to assess compression resistance (either single or double transverse stiffener) SCI P398 p.32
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
            // give 2*80*10 + 8*150 = 1,600 + 1,200 = 2,800 mm². The stiffener term is always
            // doubled here; the single-term area comes from the extension plate class.
            double Result = TimesFactor * (2.0 * (b_sg - cc) * t_s + t_wc * b_effcwc);

            if (IsLogginActive())
            {
                // The logged area is the value returned, so the report and the design check agree.
                WriteToLog(TimesFactor, b_sg, cc, t_s, t_wc, b_effcwc, Result);
            };
            
            return Result;
        }

        /// <summary>
        /// Abb. 6.8 Cross-sectional area used to assess compression resistance (either single or double transverse stiffener) SCI P398 p.32
        /// </summary>
        /// <param name="b_sg">Abmessungen b_sg aus Nomenclature-Datensatz für den Anschluss auschlaggebenden Lastfall</param>
        /// <param name="cc">Abmessungen cc des Anschlusses ausschlaggebenden Lastfalls</param>
        /// <param name="t_s">Dicke des Anschlusses ausschlaggebenden Lastfalls (Stegblech)</param>
        /// <param name="t_wc">Stegdicke der Stütze in mm</param>
        /// <param name="b_effcwc">Effektive Stegbreite</param>
        /// <returns>Berechnetes Ergebnis</returns>
        public static double Calc(double b_sg, double cc, double t_s, double t_wc, double b_effcwc)
        {
            // Only the stiffener term is doubled; the web strip t_wc*b_effcwc is counted once. A
            // cc larger than b_sg makes the doubled term negative, with no clamp.
            double Result = 2.0 * (b_sg - cc) * t_s + t_wc * b_effcwc;

            if (IsLogginActive())
            {
                // Passing 1.0 keeps the result equal to the unfactored area.
                WriteToLog(1.0, b_sg, cc, t_s, t_wc, b_effcwc, Result);
            };
            
            return Result;
        }
    }
}
