using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;
using General.DataRepository;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Effective bending moment at base plate for tensile force due to moment at section
    /// </summary>
    public class EqFlexYTensionPlainEffBending : EqEquation
    {
        /// <summary>
        /// Report entry for moment per unit width. M_strip is formatted as ForceDistribution and
        /// the result as ForceSection. Unlike most steps here, both branches pass an empty
        /// reference and EQuationPriority.High.
        /// </summary>
        private static void WriteToLog(double TimesFactor
                                     , double M_strip
                                     , double B_eff
                                     , double Result
                                     )
        {
            // The multiplier is written only when MustApplyTimesFactor is true.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}"
                                 , new string[] { "~*s~"
                                        , "~*S~"
                                        , "~Unit1~"
                                        , "~symbol~"
                                        , "~*I~"
                                        , "~*B~"
                                        , NomenclatureBasePlate.DisplayName(65)
                                        , DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.RealForSizeAndOptLengthAndFactors)
                                        , NomenclatureBasePlate.DisplayName(67)
                                        , NomenclatureBasePlate.DisplayName(16)
                                        , DoubleExtension.ToSmartString(M_strip, DataType.ForceDistribution, "{2}[", "]{2}")
                                        , DoubleExtension.ToSmartString(B_eff, DataType.Length, "{2}[", "]{2}")
                                        , DoubleExtension.ToSmartString(Result, DataType.ForceSection, "{2}[", "]{2}")
                                 }
                                 , ""
                                 , EQuationPriority.High
                                 );
            else
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}"
                                 , new string[] { "~*s~"
                                        , "~*S~"
                                        , "~Unit1~"
                                        , "~symbol~"
                                        , "~*I~"
                                        , "~*B~"
                                        , NomenclatureBasePlate.DisplayName(65)
                                        , NomenclatureBasePlate.DisplayName(67)
                                        , NomenclatureBasePlate.DisplayName(16)
                                        , DoubleExtension.ToSmartString(M_strip, DataType.ForceDistribution, "{2}[", "]{2}")
                                        , DoubleExtension.ToSmartString(B_eff, DataType.Length, "{2}[", "]{2}")
                                        , DoubleExtension.ToSmartString(Result, DataType.ForceSection, "{2}[", "]{2}")
                                 }
                                 , ""
                                 , EQuationPriority.High
                                 );
        }
        /// <summary>
        /// Effective bending moment at base plate for tensile force due to moment at section
        /// </summary>
        /// <param name="M_strip">[Nmm] - Base plate total bending moment at strip due to bearing at section</param>
        /// <param name="B_eff">[mm] - Effective width for yield bearing on base palte in the major axis</param>
        /// <returns>Effective bending moment at base plate for tensile force due to moment at section</returns>
        public static double Calc(double TimesFactor, double M_strip, double B_eff)
        {
            // Divides the strip moment by the effective width. Example: M_strip = 500 000 Nmm and
            // B_eff = 25 mm give 20 000 Nmm/mm. B_eff = 0 produces infinity, or NaN when M_strip
            // is also 0, without an exception, and that value is both logged and returned.
            double Result = TimesFactor * (M_strip / B_eff);
            if (IsLogginActive())
                WriteToLog(TimesFactor, M_strip, B_eff, Result);
            return Result;
        }
        /// <summary>
        /// Effective bending moment at base plate for tensile force due to moment at section
        /// </summary>
        /// <param name="M_strip">[Nmm] - Base plate total bending moment at strip due to bearing at section</param>
        /// <param name="B_eff">[mm] - Effective width for yield bearing on base palte in the major axis</param>
        /// <returns>Effective bending moment at base plate for tensile force due to moment at section</returns>
        public static double Calc(double M_strip, double B_eff)
        {
            // Logs a factor of 1 so the report shows the plain quotient.
            double Result = M_strip / B_eff;
            if (IsLogginActive())
                WriteToLog(1, M_strip, B_eff, Result);
            return Result;
        }
    }
}
