/*
 * Computes λ_hs as the ratio y_hs/z_hs, optionally scaled, and logs the step. Its inputs are
 * logged under the nomenclature indices that Y and Z use for their results. Its own result index
 * is the one LambdaFunction reads, and Capacity takes that result as lambda_hs. So this step must
 * run after Y and Z and before LambdaFunction.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqHSSTeeCapPlateAndTubeWallsPlasticHingeLambda : ConnectionDesignFramework.Design.EqEquation
    {

        /// <summary>
        /// Logs at Low priority. The factored template repeats {7} in both halves, so its later
        /// placeholders run one higher than those in the else branch.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double y_hs, double z_hs, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}"
                                    ,
                                    new string[]
                                    {
                                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                                        , NomenclatureMembers.DisplayName(172)
                                        , TimesFactor.ToSmartString(DataType.Unitless)
                                        , NomenclatureMembers.DisplayName(362)
                                        , NomenclatureMembers.DisplayName(378)
                                        , y_hs.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                        , z_hs.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                        , Result.ToSmartString(DataType.Unitless)
                                    }
                                    , "ASI DG21 Sec. 4.11", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}"
                                    ,
                                    new string[]
                                    {
                                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                                        , NomenclatureMembers.DisplayName(172)
                                        , NomenclatureMembers.DisplayName(362)
                                        , NomenclatureMembers.DisplayName(378)
                                        , y_hs.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                        , z_hs.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                        , Result.ToSmartString(DataType.Unitless)
                                    }
                                    , "ASI DG21 Sec. 4.11", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Example: y_hs=5 and z_hs=10 give 0.5; with TimesFactor=2 the result is 1.0.
        /// </summary>
        public static double Calc(double TimesFactor, double y_hs, double z_hs)
        {
            // z_hs has no guard. Zero gives infinity or NaN, and a negative z_hs (which Z returns
            // when b < t + w_e) makes the ratio negative. LambdaFunction then returns NaN.
            double Result = TimesFactor * (y_hs / z_hs);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, y_hs, z_hs, Result);
            }
            return Result;
        }
        /// <summary>
        /// Unscaled overload; it passes 1 as the factor so the log entry matches the returned
        /// value.
        /// </summary>
        public static double Calc(double y_hs, double z_hs)
        {
            double Result = (y_hs / z_hs);
            if (IsLogginActive())
            {
                WriteToLog(1, y_hs, z_hs, Result);
            }
            return Result;
        }
    }
}
