/*
 * Computes a projected depth by dividing h_0 by the cosine of an angle, optionally scaled, and can
 * log the working. The angle goes straight to Math.Cos, so it must be in radians. It is logged as
 * a plain number under the symbol named Teta. Both overloads compute first and then call
 * WriteToLog when IsLogginActive is true.
 */
using System;
using Bentley.Structural.Units;
using General.Core;
using ConnectionDesignFramework.Design;
#region DG25 3.11.5 equation 
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    /// <remarks>
    /// *S* hprj *S*, h_0 , alpha
    /// </remarks>
    public class EqProjectedDepth : EqEquation
    {
        /// <summary>
        /// No guard exists near 90 degrees: the cosine approaches zero and the result grows without
        /// bound.
        /// </summary>
        public static double Calc(double TimesFactor, double h_0, double alphaAngle)
        {
            // Example: h_0 = 300, alphaAngle = π/6 gives cos ≈ 0.866 and a result ≈ 346.4. At
            // alphaAngle = 0 the result equals h_0. At π/2 the cosine is about 6e-17, which gives
            // an enormous value rather than infinity.
            double result = TimesFactor * (h_0 / Math.Cos(alphaAngle));
            if (IsLogginActive())
                WriteToLog(TimesFactor, h_0, alphaAngle, result);
            return result;
        }
        public static double Calc(double h_0, double alphaAngle)
        {
            double result = h_0 / Math.Cos(alphaAngle);
            // The unscaled value is logged with a factor of 1.
            if (IsLogginActive())
                WriteToLog(1, h_0, alphaAngle, result);
            return result;
        }
        /// <summary>
        /// The angle is formatted as a plain factor, not an angle type, so the log shows the radian
        /// number as it stands.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h_0, double alphaAngle, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index 8 is the h_0 symbol, 9 the angle symbol, 10 and 11 their values, and 12
                // the result length.
                AddEquationToLog(
@"{6} = {7} * ({8}/cos({9})) = {7} * ({10}/cos({11})) = {5}{12}{5}",
new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.ProjectedDepth),TimesFactor.ToSmartString(DataType.RadioIntegerFactor),NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.h_0),
NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.Teta),h_0.ToSmartString(DataType.Length , "{2}[", "]{2}"),alphaAngle.ToSmartString(DataType.RadioIntegerFactor),Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
"ASI DG25 Sec. 3.11.5", EQuationPriority.Low);
            }

            else
            {
                // The plain template removes the factor, and every later index moves down by one.
                AddEquationToLog(
 @"{6} = {7}/cos({8}) = {9}/cos({10}) = {5}{11}{5}",
  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.ProjectedDepth),NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.h_0),
NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.Teta),h_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
alphaAngle.ToSmartString(DataType.RadioIntegerFactor),Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
 "ASI DG25 Sec. 3.11.5", EQuationPriority.Low);
            }


        }
    }
}
#endregion
