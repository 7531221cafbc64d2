using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;
using General.DataRepository;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Strip stress on base plate [N/mm2] - Minor Axis
    /// </summary>
    public class EqFlexYieldBearingStripStress : EqEquation
    {
        /// <summary>
        /// Report entry for the interpolated strip stress. {8} (with the factor) or {7} (without)
        /// appears twice, because f_pmin is both the base value and the subtrahend. Reusing one
        /// index keeps a single array entry for both.
        /// </summary>
        private static void WriteToLog(double TimesFactor
                                     , double f_pmin
                                     , double f_pmax
                                     , double B_eff
                                     , double Y
                                     , double Result
                                     )
        {
            // The factor is shown only when MustApplyTimesFactor is true. The two templates differ
            // in every index after {6}, so edits must renumber each one separately.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} + ({9} - {8})*(1 - {10}/{11})) = {7} * ({12} + ({13} - {12})*(1 - {14}/{15})) = {5}{16}{5}"
                                 , new string[] {
                                      "~*s~"
                                      , "~*S~"
                                      , "~Unit1~"
                                      , "~symbol~"
                                      , "~*I~"
                                      , "~*B~"
                                      , NomenclatureBasePlate.DisplayName(41)
                                      , DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.RealForSizeAndOptLengthAndFactors)
                                      , NomenclatureBasePlate.DisplayName(45)
                                      , NomenclatureBasePlate.DisplayName(43)
                                      , NomenclatureBasePlate.DisplayName(16)
                                      , NomenclatureBasePlate.DisplayName(101)
                                      , DoubleExtension.ToSmartString(f_pmin, DataType.SectionStress, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(f_pmax, DataType.SectionStress, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(B_eff, DataType.Length, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(Y, DataType.Length, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(Result, DataType.SectionStress, "{2}[", "]{2}")
                                 }, "", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7} + ({8} - {7})*(1 - {9}/{10}) = {11} + ({12} - {11})*(1 - {13}/{14}) = {5}{15}{5}"
                                 , new string[] {
                                      "~*s~"
                                      , "~*S~"
                                      , "~Unit1~"
                                      , "~symbol~"
                                      , "~*I~"
                                      , "~*B~"
                                      , NomenclatureBasePlate.DisplayName(41)
                                      , NomenclatureBasePlate.DisplayName(45)
                                      , NomenclatureBasePlate.DisplayName(43)
                                      , NomenclatureBasePlate.DisplayName(16)
                                      , NomenclatureBasePlate.DisplayName(101)
                                      , DoubleExtension.ToSmartString(f_pmin, DataType.SectionStress, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(f_pmax, DataType.SectionStress, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(B_eff, DataType.Length, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(Y, DataType.Length, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(Result, DataType.SectionStress, "{2}[", "]{2}")
                                 }, "", EQuationPriority.Low);
        }
        /// <summary>
        /// Strip stress on base plate [N/mm2] - Minor Axis
        /// </summary>
        /// <param name="f_pmin">[N/mm2] - Minimum base plate stress due to common bending moment.Negative value represents a traction stress</param>
        /// <param name="f_pmax">[N/mm2] - Maximum base plate stress due to  common bending moment</param>
        /// <param name="B_eff">[mm] - Effective width for yield bearing on base palte in the major axis</param>
        /// <param name="Y">[mm] - Base plate thickness calculated in the middle axis based on major axis trapezoidal stress distribution</param>
        /// <returns>Strip stress on base plate [N/mm2] - Minor Axis</returns>
        public static double Calc(double TimesFactor, double f_pmin, double f_pmax, double B_eff, double Y)//CSAS16-14 clause 10.8.62.2.3[10.8.6.2.2]
        {
            // Linear interpolation between the two stresses: B_eff = 0 gives f_pmax and B_eff = Y
            // gives f_pmin. Example: f_pmin = 2 N/mm², f_pmax = 10 N/mm², B_eff = 25 mm and Y =
            // 100 mm give 2 + 8 × 0.75 = 8 N/mm². A B_eff larger than Y takes the result below
            // f_pmin. Y = 0 is a floating-point division that yields infinity or NaN rather than
            // an exception.
            double Result = TimesFactor * (f_pmin + (f_pmax - f_pmin) * (1 - B_eff / Y));
            if (IsLogginActive())
                WriteToLog(TimesFactor, f_pmin, f_pmax, B_eff, Y, Result);
            return Result;
        }
        /// <summary>
        /// Strip stress on base plate [N/mm2] - Minor Axis
        /// </summary>
        /// <param name="f_pmin">[N/mm2] - Minimum base plate stress due to common bending moment.Negative value represents a traction stress</param>
        /// <param name="f_pmax">[N/mm2] - Maximum base plate stress due to  common bending moment</param>
        /// <param name="B_eff">[mm] - Effective width for yield bearing on base palte in the major axis</param>
        /// <param name="Y">[mm] - Base plate thickness calculated in the middle axis based on major axis trapezoidal stress distribution</param>
        /// <returns>Strip stress on base plate [N/mm2] - Minor Axis</returns>
        public static double Calc(double f_pmin, double f_pmax, double B_eff, double Y)//CSAS16-14 clause 10.8.62.2.3[10.8.6.2.2]
        {
            // Same interpolation without a factor; 1 is logged so the report uses the plain form.
            double Result = f_pmin + (f_pmax - f_pmin) * (1 - B_eff / Y);
            if (IsLogginActive())
                WriteToLog(1, f_pmin, f_pmax, B_eff, Y, Result);
            return Result;
        }
   }
}
