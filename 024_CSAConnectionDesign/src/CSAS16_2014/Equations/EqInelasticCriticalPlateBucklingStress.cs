using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;

using Bentley.Structural.Units;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Elastic critical plate buckling stress for a flange or a web due to bending
    /// </summary>
    public class EqInelasticCriticalPlateBucklingStress : EqEquation
    {
        private static void WriteToLog(double TimesFactor
                                     , double F_y
                                     , double k_v
                                     , double h
                                     , double w
                                     , double Result
                                     )
        {
            // The multiplier is shown only when MustApplyTimesFactor says it applies. Otherwise
            // the formula is written without it.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ((290 {2}[MPa]{2})*({8}*{9})/({10}/{11})) = {7} * ((290 {2}[MPa]{2})*({12}*{13})/({14}/{15})) = {5}{16}{5}"
                                 , new string[] {
                                      "~*s~"
                                      , "~*S~"
                                      , "~Unit1~"
                                      , "~symbol~"
                                      , "~*I~"
                                      , "~*B~"
                                      , NomenclatureColumnPanel.DisplayName(10)
                                      , DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.RealForSizeAndOptLengthAndFactors)
                                      , NomenclatureColumnPanel.DisplayName(12)
                                      , NomenclatureColumnPanel.DisplayName(17)
                                      , NomenclatureColumnPanel.DisplayName(14)
                                      , NomenclatureColumnPanel.DisplayName(37)
                                      , DoubleExtension.ToSmartString(F_y, DataType.SectionStress, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(k_v, DataType.RealForSizeAndOptLengthAndFactors)
                                      , DoubleExtension.ToSmartString(h, DataType.Length, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(w, DataType.Length, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(Result, DataType.SectionStress, "{2}[", "]{2}")
                                 }
                                 , "Cl. 13.4.1.1"
                                 , EQuationPriority.Medium
                                 );
            else
                AddEquationToLog("{6} = (290 {2}[MPa]{2})*({7}*{8})/({9}/{10}) = (290 {2}[MPa]{2})*({11}*{12})/({13}/{14}) = {5}{15}{5}"
                                 , new string[] {
                                      "~*s~"
                                      , "~*S~"
                                      , "~Unit1~"
                                      , "~symbol~"
                                      , "~*I~"
                                      , "~*B~"
                                      , NomenclatureColumnPanel.DisplayName(10)
                                      , NomenclatureColumnPanel.DisplayName(12)
                                      , NomenclatureColumnPanel.DisplayName(17)
                                      , NomenclatureColumnPanel.DisplayName(14)
                                      , NomenclatureColumnPanel.DisplayName(37)
                                      , DoubleExtension.ToSmartString(F_y, DataType.SectionStress, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(k_v, DataType.RealForSizeAndOptLengthAndFactors)
                                      , DoubleExtension.ToSmartString(h, DataType.Length, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(w, DataType.Length, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(Result, DataType.SectionStress, "{2}[", "]{2}")
                                 }
                                 , "Cl. 13.4.1.1"
                                 , EQuationPriority.Medium
                                 );
        }
        /// <summary>
        /// Elastic critical plate buckling stress for a flange or a web due to bending
        /// </summary>
        /// <param name="F_y">[MPa] - Yield strength</param>
        /// <param name="k_v">[-] - Plate buckling coefficient</param>
        /// <param name="h">[mm] - Clear height of web between panel-zone stiffeners at column ends of beams</param>
        /// <param name="w">[mm] - Web thickness for panel-zone panel</param>
        /// <returns>Elastic critical plate buckling stress for a flange or a web due to bending [MPa]</returns>
        public static double Calc(double TimesFactor, double F_y, double k_v, double h, double w)
        {
            // 290 is multiplied by the GlobalUnitSystem N/mm² unit, which expresses the constant
            // in the internal stress units rather than as a bare number. The product 290·√(F_y·k_v)
            // is then divided by the web slenderness h/w. Example: h = 600 mm and w = 10 mm give
            // h/w = 60, so the result is 290·√(F_y·k_v)/60. w = 0 makes the ratio infinite and the
            // result 0; h = 0 makes it infinite. Neither case throws.
            double Result = TimesFactor * ((290 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm) * System.Math.Sqrt(F_y * k_v / (GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm)) / (h / w));
            // Logging comes after the calculation, so the report shows the returned stress.
            if (IsLogginActive())
                WriteToLog(TimesFactor, F_y, k_v, h, w, Result);
            return Result;
        }
        /// <summary>
        /// Elastic critical plate buckling stress for a flange or a web due to bending
        /// </summary>
        /// <param name="F_y">[MPa] - Yield strength</param>
        /// <param name="k_v">[-] - Plate buckling coefficient</param>
        /// <param name="h">[mm] - Clear height of web between panel-zone stiffeners at column ends of beams</param>
        /// <param name="w">[mm] - Web thickness for panel-zone panel</param>
        /// <returns>Elastic critical plate buckling stress for a flange or a web due to bending [MPa]</returns>
        public static double Calc(double F_y, double k_v, double h, double w)
        {
            // Same stress without a factor; 1 is logged so the report omits the multiplier.
            double Result = (290 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm) * System.Math.Sqrt(F_y * k_v / (GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm)) / (h / w);
            if (IsLogginActive())
                WriteToLog(1, F_y, k_v, h, w, Result);
            return Result;
        }
    }
}
