using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Design shear for the end plate, beam web and flange, and end plate continuous stiffeners
    /// 
    /// SCI P358 p.129
    /// </summary>
    public class EqCombinedShearLocalAndPunchingBothSides : EqEquation
    {
        /// <summary>
        /// In Log schreiben ...
        /// Schreibt alle Parameter in Sonderzeichen in den Log ein und erzeugt eine (maßstabsgetreue) Gleichung für die Dokumentation
        /// </summary>
        /// <param name="TimesFactor">Faktor für Gleichungsbeginn</param>
        /// <param name="V_Ed1">Unter Annahme von ungleich verteilten Lasten: Lasten für p1</param>
        /// <param name="h_p1">Parameter aus L_Nomenclature1Bolting</param>
        /// <param name="V_Ed2">Unter Annahme von ungleich verteilten Lasten: Lasten für p2</param>
        /// <param name="h_p2">Parameter aus L_Nomenclature1Bolting</param>
        /// <param name="h_pmin">Parameter aus L_Nomenclature1Bolting</param>
        /// <param name="Result">Combined shear capacity from local and punching shear</param>
        private static void WriteToLog(
                        double TimesFactor,
                        double V_Ed1,
                        double h_p1,
                        double V_Ed2,
                        double h_p2,
                        double h_pmin,
                        double Result
                )
        {
            // The value strings follow the symbol strings in the same order: V_Ed1, h_p1, V_Ed2,
            // h_p2, h_pmin. Reordering the array without the template would pair symbols with the
            // wrong numbers.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (({8}/{9} + {10}/{11})*{12}) = {7} * (({13}/{14} + {15}/{16})*{17}) = {5}{18}{5}",
                    new string[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(493), DoubleExtension.ToSmartString(TimesFactor, DataType.Factor), Nomenclature.DisplayName(490), Nomenclature.DisplayName(236), Nomenclature.DisplayName(491), Nomenclature.DisplayName(237), Nomenclature.DisplayName(238),DoubleExtension.ToSmartString(V_Ed1, DataType.Force, "{2}[", "]{2}"),DoubleExtension.ToSmartString(h_p1, DataType.Length, "{2}[", "]{2}"),DoubleExtension.ToSmartString(V_Ed2, DataType.Force, "{2}[", "]{2}"),DoubleExtension.ToSmartString(h_p2, DataType.Length, "{2}[", "]{2}"),DoubleExtension.ToSmartString(h_pmin, DataType.Length, "{2}[", "]{2}"),DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")
                    },
                    "SCI P358 p.129", EQuationPriority.Medium);
            }
            else
            {
                // The plain form drops the factor, so each placeholder is one index lower than in
                // the factored template above.
                EqEquation.AddEquationToLog("{6} = ({7}/{8} + {9}/{10})*{11} = ({12}/{13} + {14}/{15})*{16} = {5}{17}{5}",
                    new string[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(493), Nomenclature.DisplayName(490), Nomenclature.DisplayName(236), Nomenclature.DisplayName(491), Nomenclature.DisplayName(237), Nomenclature.DisplayName(238),DoubleExtension.ToSmartString(V_Ed1, DataType.Force, "{2}[", "]{2}"),DoubleExtension.ToSmartString(h_p1, DataType.Length, "{2}[", "]{2}"),DoubleExtension.ToSmartString(V_Ed2, DataType.Force, "{2}[", "]{2}"),DoubleExtension.ToSmartString(h_p2, DataType.Length, "{2}[", "]{2}"),DoubleExtension.ToSmartString(h_pmin, DataType.Length, "{2}[", "]{2}"),DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")
                    },
                    "SCI P358 p.129", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Combined shear capacity from local and punching shear on both sides
        /// </summary>
        /// <param name="TimesFactor">Faktor für Gleichungsbeginn</param>
        /// <param name="V_Ed1">Unter Annahme von ungleich verteilten Lasten: Lasten für p1</param>
        /// <param name="h_p1">Parameter aus L_Nomenclature1Bolting</param>
        /// <param name="V_Ed2">Unter Annahme von ungleich verteilten Lasten: Lasten für p2</param>
        /// <param name="h_p2">Parameter aus L_Nomenclature1Bolting</param>
        /// <param name="h_pmin">Parameter aus L_Nomenclature1Bolting</param>
        /// <returns>Combined shear capacity from local and punching shear</returns>
        public static double Calc(
                        double TimesFactor,
                        double V_Ed1, 
                        double h_p1, 
                        double V_Ed2, 
                        double h_p2, 
                        double h_pmin)
        {            
            // Each load is turned into a load per unit height, and the sum is scaled back to the
            // height h_pmin. Example: V_Ed1 = 100 kN over h_p1 = 200 mm plus V_Ed2 = 60 kN over
            // h_p2 = 150 mm gives 0.5 + 0.4 = 0.9 kN/mm. With h_pmin = 150 mm, the result is 135
            // kN.
            double Result = TimesFactor * ((V_Ed1 / h_p1 + V_Ed2 / h_p2) * h_pmin);
            
            // A zero h_p1 or h_p2 gives infinity or NaN rather than an exception, and that value
            // is what gets logged and returned.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, V_Ed1, h_p1, V_Ed2, h_p2, h_pmin, Result);
            };

            return Result;
        }

        /// <summary>
        /// Combined shear capacity from local and punching shear on both sides
        /// </summary>
        /// <param name="V_Ed1">Unter Annahme von ungleich verteilten Lasten: Lasten für p1</param>
        /// <param name="h_p1">Parameter aus L_Nomenclature1Bolting</param>
        /// <param name="V_Ed2">Unter Annahme von ungleich verteilten Lasten: Lasten für p2</param>
        /// <param name="h_p2">Parameter aus L_Nomenclature1Bolting</param>
        /// <param name="h_pmin">Parameter aus L_Nomenclature1Bolting</param>
        /// <returns>Combined shear capacity from local and punching shear</returns>
        public static double Calc(
                        double V_Ed1, 
                        double h_p1, 
                        double V_Ed2, 
                        double h_p2, 
                        double h_pmin)
        {
            // The terms are added before the multiplication by h_pmin, so both loads are scaled by
            // the same height.
            double Result = (V_Ed1 / h_p1 + V_Ed2 / h_p2) * h_pmin;
            
            if (IsLogginActive())
            {
                // Passing 1.0 keeps the result equal to the unfactored sum times h_pmin.
                WriteToLog(1.0, V_Ed1, h_p1, V_Ed2, h_p2, h_pmin, Result);
            }

            return Result;
        }
    }
}
