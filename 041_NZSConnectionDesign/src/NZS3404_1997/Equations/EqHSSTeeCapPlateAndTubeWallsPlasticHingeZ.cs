/*
 * Computes z_hs = (b − t − w_e)/2 from b, the wall thickness t and w_e, optionally scaled, and
 * logs the step. Lambda divides by this value. Capacity divides two of its terms by it and
 * multiplies f_λ by it in the wall term, so this step must run before both.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqHSSTeeCapPlateAndTubeWallsPlasticHingeZ : ConnectionDesignFramework.Design.EqEquation
    {

        private static void WriteToLog(double TimesFactor, double b, double t, double w_e, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factored template puts the whole halved difference in parentheses after the
                // factor. This matches Calc, where the factor multiplies the result after halving.
                AddEquationToLog("{6} = {7} * (({8} - {9} - {10})/2) = {7} * (({11} - {12} - {13})/2) = {5}{14}{5}"
                                    ,
                                    new string[]
                                    {
                                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                                        ,NomenclatureMembers.DisplayName(378)
                                        , TimesFactor.ToSmartString(DataType.Unitless)
                                        , NomenclatureMembers.DisplayName(38)
                                        , NomenclatureMembers.DisplayName(302)
                                        , NomenclatureMembers.DisplayName(356)
                                        , b.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                        , t.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                        , w_e.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                        , Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                    }
                                    , "ASI DG21 Sec. 4.11", EQuationPriority.Low);
            }
            else
            {
                // Factor-free template: symbols are {7} to {9} and values {10} to {12}; the result
                // is wrapped in {5}.
                AddEquationToLog("{6} = ({7} - {8} - {9})/2 = ({10} - {11} - {12})/2 = {5}{13}{5}"
                                    ,
                                    new string[]
                                    {
                                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                                        ,NomenclatureMembers.DisplayName(378)
                                        , NomenclatureMembers.DisplayName(38)
                                        , NomenclatureMembers.DisplayName(302)
                                        , NomenclatureMembers.DisplayName(356)
                                        , b.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                        , t.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                        , w_e.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                        , Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                    }
                                    , "ASI DG21 Sec. 4.11", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Example: b=30, t=4, w_e=6 give (30 − 4 − 6)/2 = 10. The result is not clamped. When b
        /// equals t + w_e it is 0, and Lambda and Capacity then divide by zero. When b is smaller
        /// it is negative, and λ_hs becomes negative.
        /// </summary>
        public static double Calc(double TimesFactor, double b, double t, double w_e)
        {
            // Both subtractions happen before halving. Changing the parentheses would halve only
            // w_e: with the numbers above, 30 − 4 − 3 = 23 instead of 10.
            double Result = TimesFactor * ((b - t - w_e) / 2);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b, t, w_e, Result);
            }
            return Result;
        }
        /// <summary>
        /// Unscaled overload; it passes 1 as the factor to the log so the entry matches the result.
        /// </summary>
        public static double Calc(double b, double t, double w_e)
        {
            double Result = (b - t - w_e) / 2;
            if (IsLogginActive())
            {
                WriteToLog(1, b, t, w_e, Result);
            }
            return Result;
        }
    }
}
