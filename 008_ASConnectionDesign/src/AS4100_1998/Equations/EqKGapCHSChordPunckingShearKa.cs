/*
 * Computes k_a = (1 + sin θ_i)/(2 sin θ_i) from an angle in degrees, optionally scaled by a
 * multiplier, and logs the working when logging is active. The result is logged under the same
 * nomenclature key as the k_a input of EqKGapCHSChordPunchingShearCap.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using ASConnectionDesign.Design;
using ConnectionDesignFramework;
using MathExtensions;
using Bentley.GeometryNET;
//DESIGN GUIDE 26

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// ECCL9: equation 3.11.4-7
    /// </summary>
    public class EqKGapCHSChordPunckingShearKa : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double theta_i, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                // {8} appears twice as the angle symbol and {9} twice as its value, so one array
                // entry fills both sine terms; {10} is the result. The entry is logged at low
                // priority.
                AddEquationToLog("{6} = {7} * ((1 + SinDeg({8}))/(2*SinDeg({8}))) = {7} * ((1 + SinDeg({9}))/(2*SinDeg({9}))) = {5}{10}{5}",
                            new string[]
                            {
                                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.k_a_AS4100_1998_G26_IPi),
                                TimesFactor.ToSmartString(DataType.Double_Times_Symbol),
                                NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.theta_i_IPi),
                                theta_i.ToSmartString(DataType.Double_Times_Symbol),
                                Result.ToSmartString(DataType.Double_Times_Symbol)
                            }, "DG26 Sec. 3.11.4", EQuationPriority.Low);

            }
            else
            {
                // Without the multiplier the angle symbol is {7}, its value {8} and the result
                // {9}.
                AddEquationToLog("{6} = (1 + SinDeg({7}))/(2*SinDeg({7})) = (1 + SinDeg({8}))/(2*SinDeg({8})) = {5}{9}{5}",
                            new string[]
                            {
                                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.k_a_AS4100_1998_G26_IPi),
                                NomenclatureTubular.DisplayName(NomenclatureTubular.NamesOfNomenclature.theta_i_IPi),
                                theta_i.ToSmartString(DataType.Double_Times_Symbol),
                                Result.ToSmartString(DataType.Double_Times_Symbol)
                            }, "DG26 Sec. 3.11.4", EQuationPriority.Low);

            }

        }

        /// <summary>
        /// It is a times on top!
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="theta_i"></param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double theta_i)
        {
            // Example: θ_i = 90 gives (1 + 1)/2 = 1, and θ_i = 30 gives (1 + 0.5)/(2·0.5) = 1.5,
            // so the factor grows as the angle falls. A sine of zero makes the division infinite
            // rather than throwing.
            double Result = TimesFactor * ((1 + MathEx.SinDeg(theta_i)) / (2 * MathEx.SinDeg(theta_i)));
            if (IsLogginActive())
                WriteToLog(TimesFactor, theta_i, Result);
            return Result;
        }



        public static double Calc(double theta_i)
        {
            // Same expression without the multiplier; keep it identical to the bracket in the
            // overload above.
            double Result = (1 + MathEx.SinDeg(theta_i)) / (2 * MathEx.SinDeg(theta_i));
            if (IsLogginActive())
                WriteToLog(1, theta_i, Result);
            return Result;
        }


    }
}
