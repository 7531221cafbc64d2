/*
 * Computes the square root of 235 MPa divided by the yield stress f_y, optionally multiplied by
 * TimesFactor. When logging is active, WriteToLog prints the expression with the fixed 235 MPa
 * term and the result. Symbols come from NomenclatureTubular rather than Nomenclature.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqEpsilonConstantClassification : EqEquation
    {
        /// <summary>
        /// Template index {n} reads array element n. Elements 0 to 5 are fixed tokens. The literal
        /// 235 and its MPa unit are written into the template text, with the unit wrapped in the
        /// {2} token pair like the formatted inputs. The exponent 1/2 is wrapped in the {1} token
        /// pair.
        /// </summary>
        private static void WriteToLog( double TimesFactor,  double f_y,  double Result)
        {
            // With the factor, {7} is TimesFactor, {8} the f_y symbol, {9} its value, and {10} the
            // result. Without the factor, {7}, {8} and {9} hold those three.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ((235 {2}[MPa]{2}/{8}){1}1/2{1}) = {7} * ((235 {2}[MPa]{2}/" +
                                 "{9}){1}1/2{1}) = {5}" +
                                 "{10}" +
                                 "{5}",
                                 new[]
                                 {
                                     "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",                               // 0 NOMENCLATURE
                                     NomenclatureTubular.DisplayName( 76 /*epsilon*/),                                  // 1
                                     TimesFactor.ToSmartString(DataType.FACTOR/*f_1*/),                                 // 2
                                     NomenclatureTubular.DisplayName( 87 /*f_y*/),                                      // 3
                                     f_y.ToSmartString( DataType.STRESS2 /* MPa f_y*/, "{2}[", "]{2}"),                 // 4
                                     Result.ToSmartString( DataType.FACTOR )                                            // 5 VALUES
                                 }, "[EC3-1] Tab. 5.2", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = (235 {2}[MPa]{2}/{7}){1}1/2{1} = (235 {2}[MPa]{2}/" +
                                 "{8}){1}1/2{1} = {5}"+
                                 "{9}"+
                                 "{5}",
                                 new[]
                                 {
                                     "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",                               // 0 NOMENCLATURE
                                     NomenclatureTubular.DisplayName( 76 /*epsilon*/),                                  // 1
                                     NomenclatureTubular.DisplayName( 87 /*f_y*/),                                      // 2
                                     f_y.ToSmartString( DataType.STRESS2 /* MPa f_y*/, "{2}[", "]{2}"),                 // 3
                                     Result.ToSmartString( DataType.FACTOR )                                            // 4 VALUES
                                 }, "[EC3-1] Tab. 5.2", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor,  double f_y)
        {
            // 235 is multiplied by the global unit system's newton factor and divided twice by its
            // millimetre factor. This expresses 235 N/mm² in the same internal units as f_y, so
            // the ratio is dimensionless. Example: f_y = 300 MPa gives √(235/300) ≈ 0.885, and f_y
            // = 235 MPa gives 1.0. The factor is applied outside the square root. f_y = 0 gives
            // Infinity, and a negative f_y gives NaN.
            double sqrt = TimesFactor * System.Math.Sqrt(235 * Bentley.Structural.Units.GlobalUnitSystem.Force.N/Bentley.Structural.Units.GlobalUnitSystem.Length.mm/Bentley.Structural.Units.GlobalUnitSystem.Length.mm / ( f_y ) );
            if (IsLogginActive())
                WriteToLog(TimesFactor, f_y, sqrt);
            return sqrt;
        }
        public static double Calc( double f_y)
        {
            // Same unit-consistent ratio without scaling. The log receives 1.0 as the factor.
            double sqrt = System.Math.Sqrt(235 * Bentley.Structural.Units.GlobalUnitSystem.Force.N/Bentley.Structural.Units.GlobalUnitSystem.Length.mm/Bentley.Structural.Units.GlobalUnitSystem.Length.mm / ( f_y ) );
            if (IsLogginActive())
                WriteToLog(1.0, f_y, sqrt);
            return sqrt;
        }
    }
}
