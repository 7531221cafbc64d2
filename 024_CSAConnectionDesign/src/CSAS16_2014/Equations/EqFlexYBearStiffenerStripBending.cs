using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;
using General.DataRepository;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Effective combined moment at base plate stiffener [mm]
    /// </summary>
   public class EqFlexYBearStiffenerStripBending : EqEquation
   {
        /// <summary>
        /// Report entry for the governing moment: symbols, then substituted values, then the
        /// result. Both moments and the result are formatted as ForceSection. The first six array
        /// entries are the fixed tokens used by {2} and {5}, so every other index is offset by six.
        /// </summary>
        private static void WriteToLog(double TimesFactor
                                     , double M_1
                                     , double M_2
                                     , double Result
                                     )
        {
            // Shows the factor only when MustApplyTimesFactor says it applies. The max() text in
            // both templates must match the MathEx.Max call below.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (max({8}, {9})) = {7} * (max({10}, {11})) = {5}{12}{5}"
                                 , new string[] {
                                      "~*s~"
                                      , "~*S~"
                                      , "~Unit1~"
                                      , "~symbol~"
                                      , "~*I~"
                                      , "~*B~"
                                      , NomenclatureBasePlate.DisplayName(62)
                                      , DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.RealForSizeAndOptLengthAndFactors)
                                      , NomenclatureBasePlate.DisplayName(55)
                                      , NomenclatureBasePlate.DisplayName(56)
                                      , DoubleExtension.ToSmartString(M_1, DataType.ForceSection, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(M_2, DataType.ForceSection, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(Result, DataType.ForceSection, "{2}[", "]{2}")
                                 }, "", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = max({7}, {8}) = max({9}, {10}) = {5}{11}{5}"
                                 , new string[] {
                                      "~*s~"
                                      , "~*S~"
                                      , "~Unit1~"
                                      , "~symbol~"
                                      , "~*I~"
                                      , "~*B~"
                                      , NomenclatureBasePlate.DisplayName(62)
                                      , NomenclatureBasePlate.DisplayName(55)
                                      , NomenclatureBasePlate.DisplayName(56)
                                      , DoubleExtension.ToSmartString(M_1, DataType.ForceSection, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(M_2, DataType.ForceSection, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(Result, DataType.ForceSection, "{2}[", "]{2}")
                                 }, "", EQuationPriority.Low);
        }
        /// <summary>
        /// Effective combined moment at base plate stiffener [mm]
        /// </summary>
        /// <param name="M_1">[Nmm] - Plastic strength of a linear element perpendicular to max bending span on yield zone at effecetive width limit</param>
        /// <param name="M_2">[Nmm] - Plastic strength of a linear element perpendicular to max bending span on yield zone</param>
        /// <returns>Effective combined moment at base plate stiffener [mm]</returns>
        public static double Calc(double TimesFactor,double M_1, double M_2)
        {
            // Keeps the larger of the two plastic strengths. Example: M_1 = 12 000 Nmm and M_2 =
            // 15 000 Nmm give 15 000 Nmm, and equal inputs return that same value. The factor
            // multiplies the maximum after it is chosen, not each input.
            double Result = TimesFactor * (MathEx.Max(M_1, M_2));
            // Logging follows the calculation, so the report shows the value that is returned.
            if (IsLogginActive())
                WriteToLog(TimesFactor, M_1, M_2, Result);
            return Result;
        }
        /// <summary>
        /// Effective combined moment at base plate stiffener [mm]
        /// </summary>
        /// <param name="M_1">[Nmm] - Plastic strength of a linear element perpendicular to max bending span on yield zone at effecetive width limit</param>
        /// <param name="M_2">[Nmm] - Plastic strength of a linear element perpendicular to max bending span on yield zone</param>
        /// <returns>Effective combined moment at base plate stiffener [mm]</returns>
        public static double Calc(double M_1, double M_2)
        {
            // A factor of 1 is logged so the report leaves out the multiplier.
            double Result = MathEx.Max(M_1, M_2);
            if (IsLogginActive())
                WriteToLog(1, M_1, M_2, Result);
            return Result;
        }
   }
}
