using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Combined shear area for punching shear for the end plate, beam web and flange, and end plate continuous stiffeners
    /// 
    /// SCI P358 p.129
    /// </summary>
    public class EqCombinedShearAreaForPunchingShear : EqEquation
    {
        /// <summary>
        /// In Log schreiben ...
        /// Schreibt alle Parameter in Sonderzeichen in den Log ein und erzeugt eine (maßstabsgetreue) Gleichung für die Dokumentation
        /// </summary>
        /// <param name="TimesFactor">Faktor für Gleichungsbeginn</param>
        /// <param name="h_pmin">Parameter aus L_Nomenclature1Bolting</param>
        /// <param name="t_2">Parameter t_2 aus L_Nomenclature1Bolting</param>
        /// <param name="Result">Combined shear area for punching shear</param>
        private static void WriteToLog(
                        double TimesFactor,
                        double h_pmin,
                        double t_2,
                        double Result
            )
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // DisplayName(238) is the same symbol EqCombinedShearLocalAndPunchingBothSides
                // uses for h_pmin, so both report lines refer to the same height.
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(22), DoubleExtension.ToSmartString(TimesFactor, DataType.Factor), Nomenclature.DisplayName(238), Nomenclature.DisplayName(445),DoubleExtension.ToSmartString(h_pmin, DataType.Length, "{2}[", "]{2}"),DoubleExtension.ToSmartString(t_2, DataType.Length, "{2}[", "]{2}"),DoubleExtension.ToSmartString(Result, DataType.Area, "{2}[", "]{2}")
                    },
                    "SCI P358 p.129", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(22), Nomenclature.DisplayName(238), Nomenclature.DisplayName(445),DoubleExtension.ToSmartString(h_pmin, DataType.Length, "{2}[", "]{2}"),DoubleExtension.ToSmartString(t_2, DataType.Length, "{2}[", "]{2}"),DoubleExtension.ToSmartString(Result, DataType.Area, "{2}[", "]{2}")
                    },
                    "SCI P358 p.129", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Combined shear area for punching shear for the end plate, beam web and flange, and end plate continuous stiffeners
        /// </summary>
        /// <param name="TimesFactor">Faktor für Gleichungsbeginn</param>
        /// <param name="h_pmin">Parameter aus L_Nomenclature1Bolting</param>
        /// <param name="t_2">Parameter t_2 aus L_Nomenclature1Bolting</param>
        /// <returns>Combined shear area for punching shear</returns>
        public static double Calc(
                    double TimesFactor,
                    double h_pmin, 
                    double t_2)
        {           
            // Example: h_pmin = 200 mm and t_2 = 15 mm give 3,000 mm², which is logged as an area.
            // A zero in either input gives zero area; inputs are not checked for sign.
            double Result = TimesFactor * (h_pmin * t_2);
            
            if (IsLogginActive())
            {
                // The log receives the value just computed, so it matches the return value.
                WriteToLog(TimesFactor, h_pmin, t_2, Result);
            }

            return Result;
        }

        /// <summary>
        /// Combined shear area for punching shear for the end plate, beam web and flange, and end plate continuous stiffeners
        /// </summary>
        /// <param name="h_pmin">Parameter aus L_Nomenclature1Bolting</param>
        /// <param name="t_2">Parameter t_2 aus L_Nomenclature1Bolting</param>
        /// <returns>Combined shear area for punching shear</returns>
        public static double Calc(
                    double h_pmin,
                    double t_2)
        {            
            double Result = h_pmin * t_2;

            if (IsLogginActive())
            {
                // Passing 1.0 keeps the result equal to h_pmin * t_2.
                WriteToLog(1.0, h_pmin, t_2, Result);
            }

            return Result;
        }
    }
}
