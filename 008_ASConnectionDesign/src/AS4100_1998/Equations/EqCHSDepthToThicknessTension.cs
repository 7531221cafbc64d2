/*
 * Computes the diameter-to-thickness ratio d_1/t_1 of a circular hollow section branch, optionally
 * multiplied by TimesFactor. When logging is active, it records the substituted formula at high
 * priority against the two listed design-guide tables. The result is formatted as a dimensionless
 * factor, while d_1 and t_1 are formatted as lengths.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqCHSDepthToThicknessTension : EqEquation
    {
        /// <summary>
        /// When MustApplyTimesFactor(TimesFactor) is false, the factor is neither shown nor given a
        /// slot, so the substituted values start at {9} instead of {10}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_1, double t_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(

                "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}"
                    , new[] { "~*s~"
                    , "~*S~"
                    , "~Unit1~"
                    , "~symbol~"
                    , "~*I~"
                    , "~*B~"

                    , Nomenclature.DisplayName(61)
                        , TimesFactor.ToSmartString(DataType.Factor)
                    , Nomenclature.DisplayName(44)
                    , Nomenclature.DisplayName(179)

                , d_1.ToSmartString(DataType.Length, "{2}[", "]{2}")
                , t_1.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    , Result.ToSmartString(DataType.Factor) }
                , "ASI DG25 T.4.1, DG26 T.3.1"
                , EQuationPriority.High
                    );
            }
            else
            {
                AddEquationToLog(

                "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}"
                    , new[] { "~*s~"
                    , "~*S~"
                    , "~Unit1~"
                    , "~symbol~"
                    , "~*I~"
                    , "~*B~"

                    , Nomenclature.DisplayName(61)
                    , Nomenclature.DisplayName(44)
                    , Nomenclature.DisplayName(179)

          , d_1.ToSmartString(DataType.Length, "{2}[", "]{2}")
                , t_1.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    , Result.ToSmartString(DataType.Factor) }
                , "ASI DG25 T.4.1, DG26 T.3.1"
                , EQuationPriority.High
                    );
            }
        }

        public static double Calc(double TimesFactor, double d_1, double t_1)
        {
            // Example: d_1 = 114.3 and t_1 = 4.8 give about 23.8. A t_1 of zero yields infinity
            // under double division, or NaN if d_1 is also zero, and no exception is thrown.
            double result = TimesFactor * (d_1 / t_1);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_1, t_1, result);
            }
            return result;
        }

        public static double Calc(double d_1, double t_1)
        {
            double result = d_1 / t_1;

            if (IsLogginActive())
            {
                WriteToLog(1, d_1, t_1, result);
            }
            return result;
        }

    }
}
