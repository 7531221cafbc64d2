using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;
using General.DataRepository;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Effective width for yield bearing in the base plate [mm] - Minor Axis
    /// </summary>
    public class EqFlexYieldBearEffWidthMinorAxis : EqEquation
    {
        /// <summary>
        /// Report entry for min((N_bp - 0.8·b)/8, Y). The 0.8 is typed literally into both template
        /// halves, so changing it in Calc requires the same change here. Values and names start at
        /// {6} after the six fixed tokens.
        /// </summary>
        private static void WriteToLog(double TimesFactor
                                     , double N_bp
                                     , double b
                                     , double Y
                                     , double Result
                                     )
        {
            // The multiplier is shown only when MustApplyTimesFactor is true; the else branch
            // drops it.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (min(({8} - 0.8*{9})/8, {10})) = {7} * (min(({11} - 0.8*{12})/8, {13})) = {5}{14}{5}"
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
                                      , NomenclatureBasePlate.DisplayName(9)
                                      , NomenclatureBasePlate.DisplayName(101)
                                      , DoubleExtension.ToSmartString(N_bp, DataType.Length, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(b, DataType.Length, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(Y, DataType.Length, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                                 }, "", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = min(({7} - 0.8*{8})/8, {9}) = min(({10} - 0.8*{11})/8, {12}) = {5}{13}{5}"
                                 , new string[] {
                                      "~*s~"
                                      , "~*S~"
                                      , "~Unit1~"
                                      , "~symbol~"
                                      , "~*I~"
                                      , "~*B~"
                                      , NomenclatureBasePlate.DisplayName(16)
                                      , NomenclatureBasePlate.DisplayName(69)
                                      , NomenclatureBasePlate.DisplayName(9)
                                      , NomenclatureBasePlate.DisplayName(101)
                                      , DoubleExtension.ToSmartString(N_bp, DataType.Length, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(b, DataType.Length, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(Y, DataType.Length, "{2}[", "]{2}")
                                      , DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                                 }, "", EQuationPriority.Low);
        }
        /// <summary>
        /// Effective width for yield bearing in the base plate [mm] - Minor Axis
        /// </summary>
        /// <param name="N_bp">[mm] - Base plate lenght</param>
        /// <param name="b">[mm] - Breadth of tube</param>
        /// <param name="Y">[mm] - Base plate thickness calculated in the middle axis based on major axis trapezoidal stress distribution</param>
        /// <returns>Effective width for yield bearing in the base plate [mm] - Minor Axis</returns>
        public static double Calc(double TimesFactor, double N_bp, double b, double Y)//CSAS16-14 clause 10.8.6.2.3&10.8.6.3.2
        {
            // Same form as the major axis width, but 0.8 of the tube breadth is subtracted instead
            // of the full depth. Example: N_bp = 500 mm, b = 250 mm and Y = 30 mm give (500 -
            // 200)/8 = 37.5 mm, capped at 30 mm. The result becomes negative once 0.8·b exceeds
            // N_bp.
            double Result = TimesFactor * (MathEx.Min((N_bp - 0.8 * b) / 8, Y));
            // Logging follows the calculation, so the report shows the returned width.
            if (IsLogginActive())
                WriteToLog(TimesFactor, N_bp, b, Y, Result);
            return Result;
        }
        /// <summary>
        /// Effective width for yield bearing in the base plate [mm] - Minor Axis
        /// </summary>
        /// <param name="N_bp">[mm] - Base plate lenght</param>
        /// <param name="b">[mm] - Breadth of tube</param>
        /// <param name="Y">[mm] - Base plate thickness calculated in the middle axis based on major axis trapezoidal stress distribution</param>
        /// <returns>Effective width for yield bearing in the base plate [mm] - Minor Axis</returns>
        public static double Calc(double N_bp, double b, double Y)//CSAS16-14 clause 10.8.6.2.3&10.8.6.3.2
        {
            // No factor here; 1 is logged so the report uses the plain form.
            double Result = MathEx.Min((N_bp - 0.8 * b) / 8, Y);
            if (IsLogginActive())
                WriteToLog(1, N_bp, b, Y, Result);
            return Result;
        }
    }
}
