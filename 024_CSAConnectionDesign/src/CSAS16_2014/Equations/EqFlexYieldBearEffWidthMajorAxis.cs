using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;
using General.DataRepository;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Effective width for yield bearing on base plate [mm] - Major Axis
    /// </summary>
    public class EqFlexYieldBearEffWidthMajorAxis : EqEquation
    {
        /// <summary>
        /// Writes min((N_bp - depth_c)/8, Y) with symbols and then with values. The first six array
        /// entries are fixed tokens for {2} and {5}, and names and values start at {6}. Adding an
        /// argument means renumbering both the symbolic half and the substituted half of each
        /// template.
        /// </summary>
        private static void WriteToLog(double TimesFactor
                                     , double N_bp
                                     , double depth_c
                                     , double Y
                                     , double Result
                                     )
        {
            // The factor text appears only when MustApplyTimesFactor is true. The else branch is
            // the same formula without it.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (min(({8} - {9})/8, {10})) = {7} * (min(({11} - {12})/8, {13})) = {5}{14}{5}"
                                 , new string[] {
                                      "~*s~"
                                      , "~*S~"
                                      , "~Unit1~"
                                      , "~symbol~"
                                      , "~*I~"
                                      , "~*B~"
                                      , NomenclatureBasePlate.DisplayName(16)
                                      , DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.RealForSizeAndOptLengthAndFactors)
                                      , NomenclatureBasePlate.DisplayName(69)
                                      , NomenclatureBasePlate.DisplayName(35)
                                      , NomenclatureBasePlate.DisplayName(101)
                                      , DoubleExtension.ToSmartString(N_bp, DataType.Length, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(depth_c, DataType.Length, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(Y, DataType.Length, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                                 }, "", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = min(({7} - {8})/8, {9}) = min(({10} - {11})/8, {12}) = {5}{13}{5}"
                                 , new string[] {
                                      "~*s~"
                                      , "~*S~"
                                      , "~Unit1~"
                                      , "~symbol~"
                                      , "~*I~"
                                      , "~*B~"
                                      , NomenclatureBasePlate.DisplayName(16)
                                      , NomenclatureBasePlate.DisplayName(69)
                                      , NomenclatureBasePlate.DisplayName(35)
                                      , NomenclatureBasePlate.DisplayName(101)
                                      , DoubleExtension.ToSmartString(N_bp, DataType.Length, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(depth_c, DataType.Length, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(Y, DataType.Length, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                                 }, "", EQuationPriority.Low);
        }
        /// <summary>
        /// Effective width for yield bearing on base plate [mm] - Major Axis
        /// </summary>
        /// <param name="N_bp">[mm] - Base plate lenght</param>
        /// <param name="depth_c">[mm] - Depth of tube</param>
        /// <param name="Y">[mm] - Base plate thickness calculated in the middle axis based on major axis trapezoidal stress distribution</param>
        /// <returns>Effective width for yield bearing on base plate [mm] - Major Axis</returns>
        public static double Calc(double TimesFactor, double N_bp, double depth_c, double Y)//CSAS16-14 clause 10.8.6.2.3&10.8.6.3.2
        {
            // One eighth of the plate length beyond the tube depth, capped at Y. Example: N_bp =
            // 500 mm, depth_c = 300 mm and Y = 40 mm give min(200/8, 40) = 25 mm; with Y = 20 mm
            // the result is 20 mm. A tube deeper than the plate makes the first term negative, and
            // the minimum keeps that negative value.
            double Result = TimesFactor * (MathEx.Min((N_bp - depth_c) / 8, Y));
            // The value logged is the value returned.
            if (IsLogginActive())
                WriteToLog(TimesFactor, N_bp, depth_c, Y, Result);
            return Result;
        }
        /// <summary>
        /// Effective width for yield bearing on base plate [mm] - Major Axis
        /// </summary>
        /// <param name="N_bp">[mm] - Base plate lenght</param>
        /// <param name="depth_c">[mm] - Depth of tube</param>
        /// <param name="Y">[mm] - Base plate thickness calculated in the middle axis based on major axis trapezoidal stress distribution</param>
        /// <returns>Effective width for yield bearing on base plate [mm] - Major Axis</returns>
        public static double Calc(double N_bp, double depth_c, double Y)//CSAS16-14 clause 10.8.6.2.3&10.8.6.3.2
        {
            // Same width without a factor; logs 1 so the report omits the multiplier.
            double Result = MathEx.Min((N_bp - depth_c) / 8, Y);
            if (IsLogginActive())
                WriteToLog(1, N_bp, depth_c, Y, Result);
            return Result;
        }
    }
}
