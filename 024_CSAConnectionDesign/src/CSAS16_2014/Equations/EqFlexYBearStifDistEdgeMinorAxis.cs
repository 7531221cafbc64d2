using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;
using General.DataRepository;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Distance from the edge of base plate to the centerline of the stiffener [mm] - Minor Axis
    /// </summary>
    public class EqFlexYBearStifDistEdgeMinorAxis : EqEquation
    {
        /// <summary>
        /// Writes the step to the report twice, first with symbols and then with the substituted
        /// values, followed by the result. Array entries 0 to 5 are fixed tokens: {2} wraps each
        /// value and {5} wraps the result. Display names and values therefore start at {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor
                                     , double B_bp
                                     , double depth_c
                                     , double Result
                                     )
        {
            // The factor is written only when MustApplyTimesFactor returns true. Otherwise the
            // plain formula is used, so a factor of 1 reads the same as the two-argument overload.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8} - {9})/2) = {7} * (({10} - {11})/2) = {5}{12}{5}"
                                 , new string[] {
                                      "~*s~"
                                      , "~*S~"
                                      , "~Unit1~"
                                      , "~symbol~"
                                      , "~*I~"
                                      , "~*B~"
                                      , NomenclatureBasePlate.DisplayName(72)
                                      , DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.RealForSizeAndOptLengthAndFactors)
                                      , NomenclatureBasePlate.DisplayName(10)
                                      , NomenclatureBasePlate.DisplayName(35)
                                      , DoubleExtension.ToSmartString(B_bp, DataType.Length, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(depth_c, DataType.Length, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                                 }, "", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = ({7} - {8})/2 = ({9} - {10})/2 = {5}{11}{5}"
                                 , new string[] {
                                      "~*s~"
                                      , "~*S~"
                                      , "~Unit1~"
                                      , "~symbol~"
                                      , "~*I~"
                                      , "~*B~"
                                      , NomenclatureBasePlate.DisplayName(72)
                                      , NomenclatureBasePlate.DisplayName(10)
                                      , NomenclatureBasePlate.DisplayName(35)
                                      , DoubleExtension.ToSmartString(B_bp, DataType.Length, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(depth_c, DataType.Length, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                                 }, "", EQuationPriority.Low);
        }
        /// <summary>
        /// Distance from the edge of base plate to the centerline of the stiffener [mm] - Minor Axis
        /// </summary>
        /// <param name="B_bp">[mm] - Breadth of base plate</param>
        /// <param name="depth_c">[mm] - Depth of tube</param>
        /// <returns>Distance from the edge of base plate to the centerline of the stiffener [mm] - Minor Axis</returns>
        public static double Calc(double TimesFactor, double B_bp, double depth_c)
        {
            // Half of the plate breadth left over beside the tube. Example: B_bp = 400 mm and
            // depth_c = 250 mm give (400 - 250)/2 = 75 mm. Nothing clamps the value, so a tube
            // deeper than the plate gives a negative distance.
            double Result = TimesFactor * ((B_bp - depth_c) / 2);
            // Result is computed before logging, so the report shows exactly the returned value.
            if (IsLogginActive())
                WriteToLog(TimesFactor, B_bp, depth_c, Result);
            return Result;
        }
        /// <summary>
        /// Distance from the edge of base plate to the centerline of the stiffener [mm] - Minor Axis
        /// </summary>
        /// <param name="B_bp">[mm] - Breadth of base plate</param>
        /// <param name="depth_c">[mm] - Depth of tube</param>
        /// <returns>Distance from the edge of base plate to the centerline of the stiffener [mm] - Minor Axis</returns>
        public static double Calc(double B_bp, double depth_c)
        {
            // Logs a factor of 1 so the report uses the form without the multiplier.
            double Result = (B_bp - depth_c) / 2;
            if (IsLogginActive())
                WriteToLog(1, B_bp, depth_c, Result);
            return Result;
        }
    }
}
