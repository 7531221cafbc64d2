/*
 * Evaluates the combined axial and bending interaction N_xm/N_m + (M_xm/M_m)², optionally scaled,
 * and logs the full substitution when logging is active. Forces are formatted with DataType.Force,
 * moments with DataType.Moment and the result as a factor. Symbol names come from
 * Nomenclature.DisplayName lookups. Both Calc overloads compute the same sum, and the shorter one
 * passes a multiplier of 1 to WriteToLog.
 */
using System;
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
using General.Data;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqCHSCombAxialMomentInteraction : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double N_xm, double N_m, double M_xm, double M_m, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index 6 names the result and 7 is the multiplier. Indices 8 to 11 name the four
                // inputs and 12 to 15 hold their values in the same order, with 16 the result. The
                // unscaled template drops the multiplier and shifts each later index down by one.
                AddEquationToLog(

                              "{6} = {7} * ({8}/{9} + ({10}/{11}){1}2{1}) = {7} * ({12}/{13} + ({14}/{15}){1}2{1}) = {5}{16}{5}"
                              , new[] { "~*s~"
                  , "~*S~"
                  , "~Unit1~"
                  , "~symbol~"
                  , "~*I~"
                  , "~*B~"

                  , Nomenclature.DisplayName(103)
                                , TimesFactor.ToSmartString(DataType.Factor)
                  , Nomenclature.DisplayName(154)
                  , Nomenclature.DisplayName(150)
                  , Nomenclature.DisplayName(135)
                  , Nomenclature.DisplayName(133)

                  , N_xm.ToSmartString(DataType.Force, "{2}[", "]{2}")
                  , N_m.ToSmartString(DataType.Force, "{2}[", "]{2}")
                  , M_xm.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                  , M_m.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                , Result.ToSmartString(DataType.Factor) }
                , "ASI DG25 Sec. 4.11.14"
                        , EQuationPriority.High
                    );
            }
            else
            {
                AddEquationToLog(

  "{6} = {7}/{8} + ({9}/{10}){1}2{1} = {11}/{12} + ({13}/{14}){1}2{1} = {5}{15}{5}"
  , new[] { "~*s~"
                  , "~*S~"
                , "~Unit1~"
                  , "~symbol~"
                  , "~*I~"
                  , "~*B~"

                  , Nomenclature.DisplayName(103)
                  , Nomenclature.DisplayName(154)
                  , Nomenclature.DisplayName(150)
                  , Nomenclature.DisplayName(135)
                  , Nomenclature.DisplayName(133)

                  , N_xm.ToSmartString(DataType.Force, "{2}[", "]{2}")
                  , N_m.ToSmartString(DataType.Force, "{2}[", "]{2}")
                  , M_xm.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                  , M_m.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                , Result.ToSmartString(DataType.Factor) }
                , "ASI DG25 Sec. 4.11.14"
                        , EQuationPriority.High
                    );
            }
        }

        public static double Calc(double TimesFactor, double N_xm, double N_m, double M_xm, double M_m)
        {
            // Example: N_xm 200, N_m 500, M_xm 30 and M_m 60 give 0.4 + 0.5² = 0.65. Only the
            // moment ratio is squared, so its sign drops out, while a negative axial ratio lowers
            // the sum. A zero N_m or M_m divides by zero and yields infinity or NaN instead of
            // throwing.
            double result = TimesFactor * (N_xm / N_m + Math.Pow(M_xm / M_m, 2.0));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, N_xm, N_m, M_xm, M_m, result);
            }
            return result;
        }

        public static double Calc(double N_xm, double N_m, double M_xm, double M_m)
        {
            // This computes the same sum as the scaled overload with a multiplier of 1, so both
            // return the same value for the same inputs.
            double result = N_xm / N_m + Math.Pow(M_xm / M_m, 2.0);

            if (IsLogginActive())
            {
                WriteToLog(1, N_xm, N_m, M_xm, M_m, result);
            }
            return result;
        }

    }
}
