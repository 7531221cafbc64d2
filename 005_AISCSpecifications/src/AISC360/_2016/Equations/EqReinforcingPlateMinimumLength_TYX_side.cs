/*
 * Computes a side-case reinforcing-plate minimum length as 1.5*H_b/SinDeg(theta), optionally
 * multiplied by a times factor, and logs the worked equation. Calc evaluates first and calls
 * WriteToLog only while IsLogginActive is true. WriteToLog uses MustApplyTimesFactor to choose
 * between a template that shows the factor and one that does not.
 */
using  ConnectionDesignFramework.Design;
using  MathExtensions;
using  General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqReinforcingPlateMinimumLength_TYX_side : EqEquation
    
    {
        private static void WriteToLog(double TimesFactor, double H_b, double theta, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} is the factor, printed twice. {8} and {9} are the H_b and theta symbols,
                // {10} and {11} their values, and {12} the result.
                AddEquationToLog("{6} = {7} * (1.5*{8}/SinDeg({9})) = {7} * (1.5*{10}/SinDeg({11})) = {5}{12}{5}",
                                    new string[] {
                                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.ReinforcingPlateMinimumLength_K),
                                    TimesFactor.ToSmartString(DataType.NodeForce),
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H_b),
                                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta),
                                    H_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                    theta.ToSmartString(DataType.NodeForce),
                                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                    "[15]", EQuationPriority.Medium);
            }
            else
            {
                // Every index from {7} on is one lower, since no factor is shown.
                AddEquationToLog("{6} = 1.5*{7}/SinDeg({8}) = 1.5*{9}/SinDeg({10}) = {5}{11}{5}",
                                      new string[] {
                                      "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                      EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.ReinforcingPlateMinimumLength_K),
                                      EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H_b),
                                      EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta),
                                      H_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                      theta.ToSmartString(DataType.NodeForce),
                                      Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                      "[15]", EQuationPriority.Medium);
            }

        }


        public static double Calc(double TimesFactor, double H_b, double theta)
        {
            // 1.5*H_b is formed before dividing by SinDeg(theta). Example: H_b = 6 and
            // SinDeg(theta) = 0.75 give 9/0.75 = 12, and a TimesFactor of 2 returns 24. A SinDeg
            // of zero yields an infinite or NaN result, which is returned unchecked.
            double Result = TimesFactor * (1.5 * H_b / MathEx.SinDeg(theta));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, H_b, theta, Result);
            }

            return Result;
        }



        /// <summary>
        /// Same expression without the factor; WriteToLog receives 1.0 in its place.
        /// </summary>
        public static double Calc(double H_b, double theta)
        {
            double Result = 1.5 * H_b / MathEx.SinDeg(theta);

            if (IsLogginActive())
            {
                WriteToLog(1.0, H_b, theta, Result);
            }

            return Result;
        }

    }
}
