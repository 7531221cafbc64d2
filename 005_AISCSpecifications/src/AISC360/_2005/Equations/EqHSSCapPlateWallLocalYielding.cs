/*
 * Computes the local yielding strength of an HSS wall under a cap plate as PhiOmega times the wall
 * count times the smaller of F_y*t*(5*t_p + N) and B_HSS*F_y*t. One Calc overload also multiplies
 * the result by TimesFactor. Both overloads return the value and, only while logging is active,
 * pass every input and the finished result to WriteToLog. WriteToLog adds one entry tagged "Eq.
 * K1-11" showing the formula in symbols and again with the numbers substituted.
 */
using MathExtensions;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqHSSCapPlateWallLocalYielding : EqEquation
    {
        /// <summary>
        /// Only formats what it is given and never recomputes the value, so Result must already
        /// agree with the other arguments. Each branch's Values list is matched to its format
        /// string by index, so a value added or reordered in one must be matched in the other.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double N_walls, double F_y, double t, double t_p, double N, double B_HSS, double Result)
        {
            // When MustApplyTimesFactor accepts the factor, the logged formula wraps the product
            // in parentheses after the factor. Inserting the factor at index 7 moves the other
            // symbols to 8–14 and the numbers to 15–22.
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog
                                     (EquationFormat: "{6} = {7} * ({8}*{9}*min({10}*{11}*(5*{12} + {13}), {14}*{10}*{11})) = {7} * ({15}*{16}*min({17}*{18}*(5*{19} + {20}), {21}*{17}*{18})) = {5}{22}{5}",
                                      Values: [
                                                  "~*s~", //0
                                                  "~*S~", //1
                                                  "~Unit1~", //2
                                                  "~symbol~", //3
                                                  "~*I~", //4
                                                  "~*B~", //5
                                                  $"{EquationNomenclatureAISC360.DisplayName(578)}",
                                                  TimesFactor.ToSmartString(DataType.Scalar),
                                                  $"{EquationNomenclatureAISC360.DisplayName(564)}",
                                                  $"{EquationNomenclatureAISC360.DisplayName(518)}",
                                                  $"{EquationNomenclatureAISC360.DisplayName(257)}", // 10
                                                  $"{EquationNomenclatureAISC360.DisplayName(693)}",
                                                  $"{EquationNomenclatureAISC360.DisplayName(722)}",
                                                  $"{EquationNomenclatureAISC360.DisplayName(484)}",
                                                  $"{EquationNomenclatureAISC360.DisplayName(75)}",
                                                  PhiOmega.ToSmartString(DataType.Scalar), // 15
                                                  N_walls.ToSmartString(DataType.Scalar),
                                                  F_y.ToSmartString(DataType.ConnectionStress, "{2}[", "]{2}"),
                                                  t.ToSmartString(DataType.ConnectionLength, "{2}[", "]{2}"),
                                                  t_p.ToSmartString(DataType.ConnectionLength, "{2}[", "]{2}"),
                                                  N.ToSmartString(DataType.ConnectionLength, "{2}[", "]{2}"), // 20
                                                  B_HSS.ToSmartString(DataType.ConnectionLength, "{2}[", "]{2}"),
                                                  Result.ToSmartString(DataType.ConnectionForce, "{2}[", "]{2}") ],
                                      Reference: "Eq. K1-11",
                                      Priority: EQuationPriority.High);
                // Returning here keeps each call to a single log entry, so the form without the
                // factor below is not written as well.
                return;
            }

            // Without the factor, the symbols are at indices 7–13 and the substituted values at
            // 14–21, one index lower than in the branch above.
            EqEquation.AddEquationToLog
                                 (EquationFormat: "{6} = {7}*{8}*min({9}*{10}*(5*{11} + {12}), {13}*{9}*{10}) = {14}*{15}*min({16}*{17}*(5*{18} + {19}), {20}*{16}*{17}) = {5}{21}{5}",
                                  Values: [
                                              "~*s~", //0
                                              "~*S~", //1
                                              "~Unit1~", //2
                                              "~symbol~", //3
                                              "~*I~", //4
                                              "~*B~", //5
                                              $"{EquationNomenclatureAISC360.DisplayName(578)}",
                                              $"{EquationNomenclatureAISC360.DisplayName(564)}",
                                              $"{EquationNomenclatureAISC360.DisplayName(518)}",
                                              $"{EquationNomenclatureAISC360.DisplayName(257)}",
                                              $"{EquationNomenclatureAISC360.DisplayName(693)}",
                                              $"{EquationNomenclatureAISC360.DisplayName(722)}",
                                              $"{EquationNomenclatureAISC360.DisplayName(484)}",
                                              $"{EquationNomenclatureAISC360.DisplayName(75)}",
                                              PhiOmega.ToSmartString(DataType.Scalar),
                                              N_walls.ToSmartString(DataType.Scalar), // 15
                                              F_y.ToSmartString(DataType.ConnectionStress, "{2}[", "]{2}"),
                                              t.ToSmartString(DataType.ConnectionLength, "{2}[", "]{2}"),
                                              t_p.ToSmartString(DataType.ConnectionLength, "{2}[", "]{2}"),
                                              N.ToSmartString(DataType.ConnectionLength, "{2}[", "]{2}"),
                                              B_HSS.ToSmartString(DataType.ConnectionLength, "{2}[", "]{2}"),
                                              Result.ToSmartString(DataType.ConnectionForce, "{2}[", "]{2}") ],
                                  Reference: "Eq. K1-11",
                                  Priority: EQuationPriority.High);
        }

        /// <summary>
        /// This equation calculates the local yielding strength of an HSS wall under a cap plate.
        /// </summary>
        /// <param name="F_y">Yield strength of the connection steel.</param>
        public static double Calc(double TimesFactor, double PhiOmega, double N_walls, double F_y, double t, double t_p, double N, double B_HSS)
        {
            // Both terms share F_y*t, so the min takes the smaller of the bearing length 5*t_p + N
            // and the wall width B_HSS. For example, with F_y=50, t=0.5, t_p=1, N=6 and B_HSS=10,
            // the terms are 275 and 250. The min is 250, and with PhiOmega=1 and N_walls=2 the
            // result is 500 before TimesFactor is applied.
            double Result = TimesFactor * (PhiOmega * N_walls * MathEx.Min(F_y * t * (5 * t_p + N), B_HSS * F_y * t));

            // Logging only records the value. The returned result is the same whether or not
            // logging is active.
            if(IsLogginActive())
            {
                WriteToLog(TimesFactor, PhiOmega, N_walls, F_y, t, t_p, N, B_HSS, Result);
            }

            return Result;
        }

        /// <summary>
        /// Returns the same value as the first overload with a factor of 1. Whether the factor
        /// appears in the log entry depends on how MustApplyTimesFactor treats that 1.
        /// </summary>
        public static double Calc(double PhiOmega, double N_walls, double F_y, double t, double t_p, double N, double B_HSS)
        {
            // The same expression as above without the outer multiplication. A change to the
            // formula must be made in both overloads and in both log formats.
            double Result = PhiOmega * N_walls * MathEx.Min(F_y * t * (5 * t_p + N), B_HSS * F_y * t);

            if (IsLogginActive())
            {
                WriteToLog(1, PhiOmega, N_walls, F_y, t, t_p, N, B_HSS, Result);
            }

            return Result;
        }
    }
}
